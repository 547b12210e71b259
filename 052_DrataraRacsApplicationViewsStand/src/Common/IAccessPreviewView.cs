/*
 * Contract for a screen that previews access for a chosen location over a date range. The
 * presenter fills the object-type, time-range, access-point and zone lists. The view exposes the
 * chosen location type, location id and optional start and end dates as read-only values, and
 * shows or clears validation errors from a ValidationResult.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPreviewView : IView, IAccessPreviewViewLocalizableElements
    {
        new IAccessPreviewViewEvents EventsHandler { get; set; }

        void FillObjectTypes(IList<ListItem> objectTypes);

        void FillTimeRanges(IList<ScheduleTimeRange> timeRanges);

        void FillPoints(IList<AccessPoint> points);

        void FillZones(IList<AccessZone> zones);

        short LocationObjectType { get; }

        int LocationId { get; }

        DateTime? StartDate { get; }

        DateTime? EndDate { get; }

        void ShowValidatingErrors(ValidationResult validationResult);

        void ClearValidatingErrors();
    }
}
