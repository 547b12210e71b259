namespace Dratara.Application.Services.ObservableManagerService
{
    /// <summary>
    /// Maps system object codes to the observers of those objects and passes notifications on.
    /// </summary>
    public interface IObservableMappingManager
    {
        void Register(short systemObjectCode, IObserver observer);

        void Unregister(IObserver observer);

        /// <summary>
        /// Tells every observer of the code, except the sender, what happened to the object.
        /// </summary>
        void Notify(short systemObjectCode, int key, ObservableEventType observableEventType, IObserver sender);
    }
}
