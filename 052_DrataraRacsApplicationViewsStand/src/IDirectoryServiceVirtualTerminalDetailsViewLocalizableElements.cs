/*
 * Setter-only captions for the read-only details form of a directory service virtual terminal,
 * split into general and connection parameter groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalDetailsViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelDisable { set; }

        string LabelName { set; }

        string LabelDescription { set; }

        string LabelIntervalTime { set; }

        /// <summary>
        /// The interval's unit abbreviations come separately from its label, as in the add and edit
        /// sets.
        /// </summary>
        string AbbreviationMinuteText { set; }

        string AbbreviationHourText { set; }

        string GroupParametersText { set; }

        string LabelHostname { set; }

        string LabelSsl { set; }

        string LabelPort { set; }

        string LabelLogin { set; }

        string LabelPassword { set; }
    }
}
