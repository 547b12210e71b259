/*
 * Extends the core controller actions with alert, event-log monitoring and lite-database
 * operations that the state classes call during their transitions.
 */
using Dratara.Application.Process.Core;
using Dratara.Domain.EventLog;

namespace Dratara.Racs.Application.Process.Common
{
    public interface IVisoApplicationControllerActions: IApplicationControllerActions
    {

        void InitNotificationTimers();
        void InitEventLogFlagMonitor();
        
        void RegisterEventLogFlagMonitorObserver();
        
        void StartEventActionsMonitor();

        /// <summary>
        /// Признак того, что база данных была загружена в light режиме
        /// </summary>
        bool IsLiteDatabase { get; }

        /// <summary>
        /// A true result lets the schema-checking state mark the database and proceed; false sends
        /// it back to server configuration.
        /// </summary>
        bool ShowLiteDatabaseLoadingWarning();
        void MarkDatabaseAsOpenInStandardVersion();

        void ShowRecentAlerts();
        void ClearListOfRecentAlertsToShow();
    }
}
