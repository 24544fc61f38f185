namespace Miming.Model
{
    /// <summary>
    /// Type that a customer's jobs are grouped by. Members are virtual so the mapping layer can
    /// proxy the class.
    /// </summary>
    public class JobType
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
