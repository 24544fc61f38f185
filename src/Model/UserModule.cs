/*
 * Links one User to one Module under its own Id. It is a plain record with no logic; both
 * references start null and the key starts at 0.
 */
namespace Miming.Model
{
    public class UserModule
    {
        /// <summary>
        /// Key attribute
        /// </summary>
        private int id;

        private Module module;

        private User user;

        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        public virtual Module Module
        {
            get { return module; }
            set { module = value; }
        }

        public virtual User User
        {
            get { return user; }
            set { user = value; }
        }
    }
}
