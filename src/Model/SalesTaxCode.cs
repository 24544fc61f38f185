namespace Miming.Model
{
    /// <summary>
    /// Sales tax code of a customer or a sales document. Members are virtual so the mapping layer
    /// can proxy the class.
    /// </summary>
    public class SalesTaxCode
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
