namespace Miming.Model
{
    /// <summary>
    /// A class that bills, orders and receipt lines are tracked under. Members are virtual so the
    /// mapping layer can proxy the class.
    /// </summary>
    public class Class
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
