namespace Miming.Model
{
    /// <summary>
    /// Type that vendors are grouped by. Members are virtual so the mapping layer can proxy the
    /// class.
    /// </summary>
    public class VendorType
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
