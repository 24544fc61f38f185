/*
 * Holds one process-wide Company, created when the type loads, which any caller can replace
 * through the static setter.
 */
namespace Miming.Model
{
    public class CompanySingleton
    {
        static Company instance = new Company();

        public static Company Instance
        {
            get { return CompanySingleton.instance; }
            set { CompanySingleton.instance = value; }
        }

        private CompanySingleton()
        {

        }
    }
}
