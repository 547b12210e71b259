/*
 * Setter-only captions for the edit form of a directory service virtual terminal, covering its
 * general and parameter groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IDirectoryServiceVirtualTerminalEditViewLocalizableElements
	{
		string GroupGeneralText { set; }

		string LabelDisable { set; }

		string LabelName { set; }

        string LabelDescription { set; }

		string LabelIntervalTime { set; }

		string AbbreviationMinuteText { set; }

		string AbbreviationHourText { set; }

		string GroupParametersText { set; }

		string LabelPort { set; }

		string LabelHostname { set; }

		string LabelSsl { set; }

		string LabelLogin { set; }

		string LabelPassword { set; }

        /// <summary>
        /// This set and the add set have a test connect button caption, while the details set does
        /// not.
        /// </summary>
        string ButtonTestConnectText { set; }
    }
}
