/*
 * Tree node view for a device, built on TreeNodeView. Each of its three command methods passes the
 * call to the handler that the retyped EventsHandler returns and does no work itself.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DeviceTreeNodeView : TreeNodeView, IDeviceTreeNodeView, IDeviceTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public DeviceTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IDeviceTreeNodeView Members
        /// <summary>
        /// Reads cast the base handler to the device events interface; null passes through the
        /// casts unchanged.
        /// </summary>
        public new IDeviceTreeNodeViewEvents EventsHandler
        {
            get { return (IDeviceTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
      
        /// <summary>
        /// A handler must be set first, or calling this throws NullReferenceException.
        /// </summary>
        public void OnReplaceCommand()
        {
            EventsHandler.OnReplaceCommand();
        }
        
        public void OnInputReadStateCommand()
        {
            EventsHandler.OnInputReadStateCommand();
        }

        public void OnDeviceStatusCommand()
        {
            EventsHandler.OnDeviceStatusCommand();
        }
        #endregion        
    }
}
