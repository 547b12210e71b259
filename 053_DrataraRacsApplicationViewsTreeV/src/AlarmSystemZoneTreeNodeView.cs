/*
 * Alarm-system node view built on AlarmSystemObjectTreeNodeView. Its one addition is a handler
 * property typed for this node.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using global::Dratara.Application.Views.TreeView.Core;

    public class AlarmSystemZoneTreeNodeView : AlarmSystemObjectTreeNodeView, IAlarmSystemZoneTreeNodeView, IAlarmSystemZoneTreeNodeViewEvents
    {
        public AlarmSystemZoneTreeNodeView(ITreeView treeView) : base(treeView) { }

        /// <summary>
        /// The getter goes through the parent getter and then casts to this interface. The setter
        /// hands the value to the parent setter unchanged.
        /// </summary>
        public new IAlarmSystemZoneTreeNodeViewEvents EventsHandler
        {
            get { return (IAlarmSystemZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
