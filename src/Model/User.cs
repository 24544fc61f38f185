namespace Miming.Model
{
    /// <summary>
    /// A user who logs in by name and password. Members are virtual so the mapping layer can
    /// proxy the class.
    /// </summary>
    public class User
    {
        private int id;
        private string name;
        private string pass;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Stored as entered.
        /// </summary>
        public virtual string Pass
        {
            get { return pass; }
            set { pass = value; }
        }
    }
}
