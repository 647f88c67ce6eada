/*
 * Holds an integer key paired with a double value to sort it by.
 */
namespace commons
{
    public class ScoredInt
    {
        public int key;
        public double sortBy;

        public ScoredInt(int key, double sortBy)
        {
            this.key = key;
            this.sortBy = sortBy;
        }
    }
}
