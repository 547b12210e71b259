/*
 * Adds a lite-database check to the schema-checking state. A database loaded in the lite version
 * needs the user's confirmation before the usual success path runs, while any other database goes
 * straight to that path.
 */
using Dratara.Application.Process.Core;

namespace Dratara.Racs.Application.Process.Common
{
    public class VisoApplicationCheckingDatabaseSchemaState : ApplicationCheckingDatabaseSchemaState,
                                                              IVisoApplicationState
    {
        private readonly IVisoApplicationControllerActions _actions;
        public VisoApplicationCheckingDatabaseSchemaState(IApplicationControllerFSM controllerFSM, IVisoApplicationControllerActions actions) : base(controllerFSM, actions)
        {
            _actions=actions;
        }

        public override void Success()
        {
            if (_actions.IsLiteDatabase)
            {
                // The splash screen is closed before the confirmation prompt is shown.
                _actions.CloseSplashScreen();
                if (_actions.ShowLiteDatabaseLoadingWarning())
                {
                    //Записать в базу данных информацию о том, что база данных была открыта в стандартной версии
                    _actions.MarkDatabaseAsOpenInStandardVersion();
                    // The database is marked before base.Success runs, so the flag is written
                    // before the base completion takes over.
                    base.Success();
                }
                else //операция была отменена
                {
                    // Declining skips base.Success and sets the current state directly, so the
                    // database stays unmarked and loading returns to server configuration.
                    ControllerFSM.CurrentState = ControllerFSM.StateServerConfigurationInitializing;
                }
            }
            else
            {
                base.Success();
            }
        }

        /// <summary>
        /// Does nothing: alerts are not shown while the schema is being checked.
        /// </summary>
        public void OnShowAlert()
        {
        }
    }
}
