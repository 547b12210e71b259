/*
 * Tree node view for a fingerprint device: its two commands are forwarded to the handler held by
 * the base class, which is read through the typed EventsHandler below.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// Node of a fingerprint device: sends its configuration dump and shows its configuration.
    /// </summary>
    public class FingerprintDeviceTreeNodeView : TreeNodeView, IFingerprintDeviceTreeNodeView, IFingerprintDeviceTreeNodeViewEvents
    {
        public FingerprintDeviceTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IFingerprintDeviceTreeNodeViewEvents EventsHandler
        {
            // Throws if the base handler was set to another type; a null handler passes through.
            get => (IFingerprintDeviceTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = (ITreeNodeViewEvents)value;
        }

        public void OnSendConfigurationDumpCommand()
        {
            // When no handler is set, this command and the next one do nothing.
            EventsHandler?.OnSendConfigurationDumpCommand();
        }

        public void OnShowDeviceConfigurationViewCommand()
        {
            EventsHandler?.OnShowDeviceConfigurationViewCommand();
        }
    }
}
