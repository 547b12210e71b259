/*
 * Root node view for an organization's visit zones that narrows the base events handler and relays
 * the assign visit zones command to it.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationVisitZonesTreeNodeView : RootTreeNodeView, IRootOrganizationVisitZonesTreeNodeView, IRootOrganizationVisitZonesTreeNodeViewEvents
    {
        public RootOrganizationVisitZonesTreeNodeView(ITreeView treeView) : base(treeView) { }
        public new IRootOrganizationVisitZonesTreeNodeViewEvents EventsHandler
        {
            get => (IRootOrganizationVisitZonesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// With no handler set, the call is skipped without error.
        /// </summary>
        public void OnAssignVisitZonesCommand() => EventsHandler?.OnAssignVisitZonesCommand();
    }
}
