namespace Miming.Util
{
    /// <summary>
    /// A named command that the main window's menu runs.
    /// </summary>
    public interface ICommand
    {
        string Name { get; }
        void Run();
    }
}
