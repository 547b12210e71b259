namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Events of a view that must prepare itself before the program goes on after the computer
    /// resumed from sleep.
    /// </summary>
    public interface IViewEventsForViewWithAdditionalPreparingBeforePowerResumedState
    {
        void OnPrepareViewBeforeAppGoIntoPowerResumedState();
    }
}
