namespace Miming.Model
{
    /// <summary>
    /// A vehicle of the company. Members are virtual so the mapping layer can proxy the class.
    /// </summary>
    public class Vehicle
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
