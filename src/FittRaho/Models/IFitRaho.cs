/*
 * Declares the exercise-saving operation that FitRaho implements against SQLite.
 */
namespace FittRaho.Models
{
    public interface IFitRaho
    {
        void insertExercise(Exercise e);
    }
}
