namespace Miming.Model
{
    /// <summary>
    /// Payment terms of a customer, vendor or bill. Members are virtual so the mapping layer can
    /// proxy the class.
    /// </summary>
    public class Terms
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
