/*
 * Base for named commands: it stores an optional name and leaves Run to each subclass.
 */
namespace Miming.Util
{
    public abstract class AbstractCommand: ICommand
    {
        private string name;

        /// <summary>
        /// This leaves Name null until it is set.
        /// </summary>
        public AbstractCommand()
        {
        }
        public AbstractCommand(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public abstract void Run();
    }
}
