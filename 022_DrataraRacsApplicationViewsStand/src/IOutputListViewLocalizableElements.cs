namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to list output. Includes all localized strings.
    /// </summary>
    public interface IOutputListViewLocalizableElements
    {
        /// <summary>
        /// Column captions for the output list grid.
        /// </summary>
        string GridColumnDeviceObjectCaption { get; set; }

        string GridColumnActivityScheduleCaption { get; set; }

        string GridColumnResetScheduleCaption { get; set; }

        string GridColumnFunctionLimitCaption { get; set; }

        string GridColumnIsMultifunctionCaption { get; set; }

        string GridColumnUsagesCaption { get; set; }
    }
}
