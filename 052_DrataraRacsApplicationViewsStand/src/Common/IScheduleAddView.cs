/*
 * Add-view contract for a schedule: FillControls loads the schedule modes and their values, and
 * FillDefaultScheduleValues and SetDefaultValues preset the form. The entered name, type byte,
 * optional start and end dates, default value and description are read back through getters.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IScheduleAddView : IAddView, IScheduleAddViewLocalizableElements
    {
        IScheduleAddViewEvents EventsHandler { get; set; }

        void FillControls(IList<BaseScheduleMode> scheduleModes, IList<ScheduleModeValue> scheduleModeValues);

        void FillDefaultScheduleValues(IList<ScheduleModeValue> scheduleModeValues);
        void SetDefaultValues(Schedule schedule);

        string ScheduleName { get; }
        byte ScheduleType { get; }
        DateTime? StartDate { get; }
        DateTime? EndDate { get; }
        int ScheduleDefault { get; }
        string Description { get; }

    }
}
