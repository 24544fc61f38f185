/*
 * Models one privilege: a name, a command string and a reference to the Module that owns it.
 * Module.AddPrivilege sets that reference; neither constructor does.
 */
namespace Miming.Model
{
    public class Privilege
    {
        private Module module;
        /// <summary>
        /// Key attribute
        /// </summary>
        private int id;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string name;

        private string command;

        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual Module Module
        {
            get { return module; }
            set { module = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        public virtual string Command
        {
            get { return command; }
            set { command = value; }
        }

        /// <summary>
        /// Leaves every field null or zero.
        /// </summary>
        public Privilege()
        {
        }

        /// <summary>
        /// Sets only name and command; Id stays 0 and Module stays null until assigned.
        /// </summary>
        public Privilege(string name, string command)
        {
            this.name = name;
            this.command = command;
        }
    }
}
