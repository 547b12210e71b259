/*
 * Setter-only caption slots through which a presenter pushes localized text into the add form of a
 * directory service virtual terminal; the form cannot read them back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalAddViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelDisable { set; }

        string LabelName { set; }
        
        string LabelDescription { set; }

        string LabelIntervalTime { set; }

        /// <summary>
        /// Minute and hour abbreviations are set as two separate slots, apart from the interval
        /// label.
        /// </summary>
        string AbbreviationMinuteText { set; }

        string AbbreviationHourText { set; }

        string GroupParametersText { set; }

        string LabelDomainName { set; }

        string LabelSsl { set; }

        string LabelPort { set; }

        string LabelLogin { set; }

        string LabelPassword { set; }

        string ButtonTestConnectText { set; }
    }
}
