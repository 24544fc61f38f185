namespace Miming.Model
{
    /// <summary>
    /// Message printed for the customer on a sales document. Members are virtual so the mapping
    /// layer can proxy the class.
    /// </summary>
    public class CustomerMessage
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
