/*
 * Runs the filling step of the alarm-stack navigation view's state machine. On entry it announces
 * filling, refreshes every panel view through the actions object, then reports success or error;
 * either outcome announces the result and returns the presenter to its idle state.
 */
namespace Dratara.Racs.Application.Presenters.NavigationView
{
    using Dratara.Application.Presenters.NavigationView.Core;

    public class AlarmStackNavigationViewFillingViewState : NavigationViewState
    {
        /// <summary>
        /// Kept under the alarm-stack actions type because the base class only gets the general
        /// actions interface, and this state needs UpdatePanelsViewsFromDatasource.
        /// </summary>
        private readonly IAlarmStackNavigationViewPresenterActions _actions;

        public AlarmStackNavigationViewFillingViewState(INavigationViewPresenterFSM presenterFSM, 
                                                        IAlarmStackNavigationViewPresenterActions actions,
                                                        INavigationViewPresenterCommandStates commandStates)
            : base(presenterFSM, 
                    actions,
                    commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            try
            {
                _actions.NotifyViewFilling();

                _actions.UpdatePanelsViewsFromDatasource();

                // Success sits inside the try, so an exception from NotifyViewFilled or from the
                // state change also ends up in Error.
                Success();
            }
            catch
            {
                Error();
            }
        }

        public override void Success()
        {
            _actions.NotifyViewFilled();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.NotifyViewFillingError();

            _actions.ShowViewFillingError();

            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
