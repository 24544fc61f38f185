namespace Miming.Model
{
    /// <summary>
    /// Credit card details of a customer. It holds no members yet and is not persisted.
    /// </summary>
    public class CreditCardInfo
    {
    }
}
