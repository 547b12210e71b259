using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView;

/// <summary>
/// Access configuration tree view, with methods to move focus to root nodes and the popup menu
/// texts.
/// </summary>
public interface IAccessConfigurationTreeView : ITreeView,
	IAccessConfigurationTreeViewLocalizableElements
{
	/// <summary>
	/// Hides the base handler with the access configuration events type.
	/// </summary>
	new IAccessConfigurationTreeViewEvents EventsHandler { get; set; }

	void ChangeFocusedNodeToRootAccessUser();
	/// <summary>
	/// The controller id chooses which controller's branch gets focus.
	/// </summary>
	void ChangeFocusedNodeToRootAccessDoor(int accessControllerId);
	void ChangeFocusedNodeToRootAutomationPoint(int accessControllerId);
	void ChangeFocusedNodeToRootAlarmZone(int accessControllerId);
	void ChangeFocusedNodeToRootAccessRights();
	/// <summary>
	/// Returns the chosen folder path; the result on cancel is set by the implementation.
	/// </summary>
	string ShowOpenFolderDialog();
	/// <summary>
	/// The images of the virtual controllers' configuration dump and initialization commands, which
	/// depend on the focused controller's type.
	/// </summary>
	void SetVirtualControllerDumpConfigurationImage(System.Drawing.Image image);
	void SetVirtualControllerInitializationImage(System.Drawing.Image image);
}
