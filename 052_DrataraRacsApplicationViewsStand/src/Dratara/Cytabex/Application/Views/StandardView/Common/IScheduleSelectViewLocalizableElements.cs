/*
 * Captions and one input for the schedule selection screen. Most members are text setters, and the
 * grid captions, null texts and NoneDefaultValueText have getters too. SchedulePreviewDateTime is
 * the only get-only member and is the reason System is imported.
 */
using System;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleSelectViewLocalizableElements
    {
        string ButtonDetailedViewText
        {
            set;
        }

        string ButtonGeneralViewText
        {
            set;
        }

        string GridColumnStartDateCaption
        {
            get;
            set;
        }

        string GridColumnEndDateCaption
        {
            get;
            set;
        }

        string GridColumnPriorityForWritingCaption
        {
            get; set;
        }

        string GridColumnScheduleDefaultCaption
        {
            get; set;
        }

        string GridColumnStartDateNullText
        {
            get;
            set;
        }

        string GridColumnEndDateNullText
        {
            get;
            set;
        }

        string GroupSchedulePreview
        {
            set;
        }

        /// <summary>
        /// The only member here with no setter: the view supplies this DateTime and the caller
        /// reads it.
        /// </summary>
        DateTime SchedulePreviewDateTime
        {
            get;
        }

        string ButtonGoToDateViewText
        { set; }

        string SchedulePreviewDatetimeViewText
        {
            set;
        }

        /// <summary>
        /// Unlike the other plain texts, this one is readable as well as writable, so code can
        /// fetch it back after setting it.
        /// </summary>
        string NoneDefaultValueText { get; set; }
    }
}
