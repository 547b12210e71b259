/*
 * Tree node view for a device object, built on TreeNodeView. It exposes two commands and forwards
 * each one unchanged to its retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class DeviceObjectTreeNodeView : TreeNodeView, IDeviceObjectTreeNodeView, IDeviceObjectTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public DeviceObjectTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IDeviceObjectTreeNodeView Members
        /// <summary>
        /// The handler is stored in the base class; this property only casts to and from the device
        /// object events interface.
        /// </summary>
        public new IDeviceObjectTreeNodeViewEvents EventsHandler
        {
            get { return (IDeviceObjectTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (ITreeNodeViewEvents)value; }
        }
        
        /// <summary>
        /// Calls the handler directly; if no handler is set, this throws NullReferenceException.
        /// </summary>
        public void OnSetOutputPatternCommand()
        {
            EventsHandler.OnSetOutputPatternCommand();
        }
                
        public void OnRefreshOutputCommand()
        {
            EventsHandler.OnRefreshOutputCommand();
        }
        #endregion
    }
}
