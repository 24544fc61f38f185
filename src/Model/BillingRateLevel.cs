namespace Miming.Model
{
    /// <summary>
    /// Billing rate level of a vendor or an employee. Members are virtual so the mapping layer can
    /// proxy the class.
    /// </summary>
    public class BillingRateLevel
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
