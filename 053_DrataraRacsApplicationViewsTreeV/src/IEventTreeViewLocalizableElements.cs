/*
 * IEventTreeView inherits these four set-only popup menu captions, and none of them can be read
 * through this interface.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IEventTreeViewLocalizableElements
	{
		string PopupMenuItemOpenText{ set; }
		
		string PopupMenuItemEditText{ set; }
		
		string PopupMenuItemDeleteText{ set; }
		
		string PopupMenuItemAddNewFilterText{ set; }
	}
}
