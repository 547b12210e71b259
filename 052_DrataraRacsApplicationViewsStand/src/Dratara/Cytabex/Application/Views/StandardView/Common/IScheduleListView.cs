/*
 * Schedule list contract: the caller pushes an array of schedules and the mode list, and reads
 * back whether the current selection includes a removable row.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleListView : IListView, IScheduleListViewLocalizableElements
    {
        IScheduleListViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Takes an array here, while the other schedule views take IList inputs.
        /// </summary>
        void FillControls(Schedule[] schedules);
        void FillScheduleModes(IList<BaseScheduleMode> scheduleModes);
        bool IsSelectionContainsRemovableRow { get; }
    }
}
