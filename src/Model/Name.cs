namespace Miming.Model
{
    /// <summary>
    /// Legal name of a customer, vendor or employee. It holds no members yet and is not persisted.
    /// </summary>
    public class Name
    {
    }
}
