/*
 * Root node view for access controllers. It hides the base EventsHandler with a typed one and
 * forwards the wizard and configuration-dump commands. With no handler assigned, both commands do
 * nothing.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootAccessControllersTreeNodeView : RootTreeNodeView, IRootAccessControllersTreeNodeView
{
    public RootAccessControllersTreeNodeView(ITreeView treeView)
        : base(treeView)
        {
        }

	/// <summary>
	/// The getter casts the base handler. A stored handler of another type throws
	/// InvalidCastException, while null passes through as null.
	/// </summary>
	public new IRootAccessControllersTreeNodeViewEvents EventsHandler
	{
		get { return (IRootAccessControllersTreeNodeViewEvents) base.EventsHandler; }
		set { base.EventsHandler = value; }
	}

    /// <summary>
    /// The null-conditional call makes this a no-op when no handler is assigned.
    /// </summary>
    public void OnShowAccessControllerWizardCommand()
    {
	    EventsHandler?.OnShowAccessControllerWizardCommand();
    }

    public void OnSendConfigurationDumpCommand()
    {
	    EventsHandler?.OnSendConfigurationDumpCommand();
    }
}
