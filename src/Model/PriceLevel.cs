namespace Miming.Model
{
    /// <summary>
    /// Price level given to a customer. Members are virtual so the mapping layer can proxy the
    /// class.
    /// </summary>
    public class PriceLevel
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
