namespace Miming.Model
{
    /// <summary>
    /// A name that is neither a customer, a vendor nor an employee. Members are virtual so the
    /// mapping layer can proxy the class.
    /// </summary>
    public class OtherName
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
