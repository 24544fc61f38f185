namespace Miming.Model
{
    /// <summary>
    /// Address of an employee. It holds no members yet and is not persisted.
    /// </summary>
    public class Address
    {
    }
}
