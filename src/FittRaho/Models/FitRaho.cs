/*
 * Saves an Exercise as a new row in the SQLite Exercise table, opening and disposing a fresh
 * connection for each insert.
 */
using Mono.Data.Sqlite;
namespace FittRaho.Models
{
    public class FitRaho : IFitRaho
    {
        public void insertExercise(Exercise e)
        {
            using (var con = new SqliteConnection("Data Source=|DataDirectory|FitRaho.db"))
            {
                con.Open();
                var cmd = con.CreateCommand();
                cmd.CommandText = "insert into Exercise values (?, ?, ?, ?, ?)";
                // Positional ? parameters bind in the order they are added, so this array must
                // match the table's column order.
                foreach (var value in new[] { e.muscle, e.name, e.image1, e.image2, e.video })
                {
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}
