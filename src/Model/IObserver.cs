namespace Miming.Model
{
    /// <summary>
    /// Told by Observable.NotifyObservers that the observable has changed.
    /// </summary>
    public interface IObserver
    {
        void Update(Observable o);
    }
}
