namespace Miming.Model
{
    /// <summary>
    /// Unit that a line's quantity is counted in. Members are virtual so the mapping layer can
    /// proxy the class.
    /// </summary>
    public class UnitOfMeasure
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
