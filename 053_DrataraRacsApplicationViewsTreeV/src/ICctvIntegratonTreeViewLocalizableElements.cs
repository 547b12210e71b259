/*
 * ICctvIntegrationTreeView inherits these five set-only caption properties, so texts can be
 * written into the view but never read back through them.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
	public interface ICctvIntegratonTreeViewLocalizableElements
	{
		string PopupMenuItemOpenText{ set; }
		
		string PopupMenuItemEditText{ set; }
		
		string PopupMenuItemDeleteText{ set; }

    string PopupMenuItemInitializeDeviceText { set; }

    string PopupMenuItemAddCctvDeviceText{ set; }
	}
}
