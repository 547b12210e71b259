/*
 * Schedule edit contract: the caller fills it from a Schedule, its mode list and its mode values,
 * can switch it to default value editing, and reads the entered values back through the get-only
 * properties.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleEditView : IEditView, IScheduleEditViewLocalizableElements
    {
        IScheduleEditViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the details view, one call delivers the schedule, its mode list and its mode
        /// values together.
        /// </summary>
        void FillControls(Schedule schedule, IList<BaseScheduleMode> scheduleModes, IList<ScheduleModeValue> scheduleModeValues);
        void FillDefaultScheduleValues(IList<ScheduleModeValue> scheduleModeValues);
        void PrepareControlsToDefaultValueEditMode();
        string ScheduleName { get; }
        /// <summary>
        /// StartDate and EndDate are nullable, so reading code must handle an absent date; the
        /// other getters return plain string, int or byte values.
        /// </summary>
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        int ScheduleDefault { get; }
        string Description { get; }
        byte ScheduleType { get; }
    }
}
