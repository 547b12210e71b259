/*
 * Describes the control that defines an event log filter. It inherits the IEventLogFilterFilling
 * loaders that supply selectable items, offers Customize methods for the scope partition and for
 * whether virtual controllers, fire protection system inputs or alarm system inputs exist or were
 * deleted, and exposes the user's choices as properties. Most choices come back as strings. The
 * exceptions are TimeRangeType as a byte, the range bounds as nullable DateTime values, and
 * ResultLimit as an int.
 */
using System;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterDefiningControl : IEventLogFilterFilling
    {
        void CustomizeForScopePartition();
        void CustomizeIfThereIsExistingOrDeletedVirtualControllerInSystem();
        void CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem();
        void CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem();

        /// <summary>
        /// Every property here is get-only, so through this interface the control only reports its
        /// state. Data goes into it only through the inherited Fill methods.
        /// </summary>
        string FilterName { get; }
        byte TimeRangeType { get; }
        /// <summary>
        /// Both bounds are nullable, so a filter may have no bound, one bound or both.
        /// </summary>
        DateTime? TimeRangeStart { get; }
        DateTime? TimeRangeEnd { get; }
        string Locations { get; }
        string Sources { get; }
        string Users { get; }
        string Events { get; }
        string ActionStatuses { get; }
        string Severities { get; }
        string Categories { get; }
        string Details { get; }
        int ResultLimit { get; }
        string NotifyLevels { get; }
        string Points { get; }
        string Doors { get; }
        string AccessZones { get; }
        string AlarmZones { get; }
        string AutomationPoints { get; }
        string VirtualTerminals { get; }
        string PointSources { get; }
        string Inputs { get; }
        string FireProtectionSystemInputs { get; }
        string AlarmSystemInputs { get; }
        string FunctionKeys { get; }
        string Persons { get; }
        string Assets { get; }
        string Groups { get; }
        string CommunicationServers { get; }
        string Networks { get; }
        string Controllers { get; }
        string VirtualControllers { get; }
    }
}
