namespace Miming.Model
{
    /// <summary>
    /// The company whose books are kept; CompanySingleton holds the one in use. Members are virtual
    /// so the mapping layer can proxy the class.
    /// </summary>
    public class Company
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
