/*
 * Holds one exercise; FitRaho.insertExercise writes these five properties as table columns in
 * declared order.
 */
namespace FittRaho.Models
{
    public class Exercise
    {
        public string muscle { get; set; }
        public string name { get; set; }
        public string image1 { get; set; }
        public string image2 { get; set; }
        public string video { get; set; }
    }
}
