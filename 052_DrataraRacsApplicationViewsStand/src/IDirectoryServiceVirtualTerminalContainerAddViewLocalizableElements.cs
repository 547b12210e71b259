/*
 * Setter-only caption slots for the container add form, grouped into the container section and the
 * access user group section.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalContainerAddViewLocalizableElements
    {
        string GroupContainerText { set; }

        string LabelDisable { set; }

        string LabelDomainName { set; }

        string LabelContainerName { set; }
        
        string LabelDistinguishedName { set; }
    
        string GroupAccessUserGroupText { set; }

        /// <summary>
        /// Three slots feed the access user group combo box: its text for an empty selection, its
        /// column caption and its clear button.
        /// </summary>
        string ComboBoxAccessUserGroupNullText { set; }

        string ComboBoxAccessUserGroupColumnNameCaption { set; }

        string ComboBoxAccessUserGroupClearButtonText { set; }

        string LabelGroupName { set; }
        
        string ButtonGetContainerText { set; }
    }
}
