/*
 * Setter-only captions for the container edit form, mirroring the add form's container and access
 * user group sections.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IDirectoryServiceVirtualTerminalContainerEditViewLocalizableElements
	{
		string GroupContainerText { set; }

		string LabelDisable { set; }

		string LabelDomainName { set; }

        string LabelContainerName { set; }
        
        string LabelDistinguishedName { set; }

        string GroupAccessUserGroupText { set; }

        /// <summary>
        /// Unlike the add set, only the combo box column caption is localized here, with no null or
        /// clear button text.
        /// </summary>
        string ComboBoxAccessUserGroupColumnNameCaption { set; }

        string LabelGroupName { set; }

        string ButtonGetContainerText { set; }
	}
}
