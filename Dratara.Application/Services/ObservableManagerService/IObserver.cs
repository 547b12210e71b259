namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// Told when an object of a system object code it observes was added, updated or deleted.
    /// </summary>
    public interface IObserver
    {
        void Update(int key, ObservableEventType observableEventType);
    }
}
