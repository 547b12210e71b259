/*
 * Exercises the TreeView base through a tree with one kind of node view, whose handler builds
 * children on expand: node n gets children 10n+1 and 10n+2. The tests cover reading children on
 * expand, selection events, adding a node under a folder not yet read, and removing the current
 * node while the handler refuses selection. They also cover focusing a node inside a collapsed
 * folder without expanding it, and updating a node from a worker thread, which is expected to take
 * effect only after the message loop runs. Each test shows the view in a BaseControlContainer and
 * pumps messages before adding root nodes.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.Core;
using Xunit;


namespace Dratara.Presentation.WindowsForms.Tests
{
    public class TreeViewTests
    {
        private class ZoneTreeNodeView : TreeNodeView
        {
            public ZoneTreeNodeView(ITreeView treeView) : base(treeView)
            {
            }
        }

        private class ZoneTreeNodes : TreeNodes
        {
            public ZoneTreeNodes(ITreeView treeView)
            {
                Zone = new ZoneTreeNodeView(treeView);
            }

            public ZoneTreeNodeView Zone { get; }

            /// <summary>
            /// The node views this tree knows; every TreeNodeData built here names ZoneTreeNodeView
            /// as its ViewType.
            /// </summary>
            protected override IBaseTreeNodeView[] Nodes => new IBaseTreeNodeView[] { Zone };
        }

        /// <summary>A tree view as the screens write them: the node views of its kinds of nodes.</summary>
        private class ZoneTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView
        {
            public readonly ZoneTreeNodes TreeNodes;

            public ZoneTreeView()
            {
                TreeNodes = new ZoneTreeNodes(this);
            }

            /// <summary>
            /// Returns the instance built in the constructor, the same one the tests reach through
            /// the TreeNodes field.
            /// </summary>
            protected override TreeNodes GetTreeNodes() => TreeNodes;

            public TreeListNodes RootNodes => treeList.Nodes;
        }

        /// <summary>What a zone node's presenter does: on expand, reads the current node's children.</summary>
        private class ZoneNodeEvents : ITreeNodeViewEvents
        {
            public ZoneTreeNodeView NodeView;
            public readonly List<string> Calls = new List<string>();
            /// <summary>
            /// Replaces the current node's children with two new nodes; for node 1 these are 11 and
            /// 12.
            /// </summary>
            public void OnExpand()
            {
                // GetNodeId returns an object, and the ids set through Zone are ints, hence the
                // cast.
                var id = (int)NodeView.GetNodeId();
                Calls.Add("Expand " + id);
                // Existing children are cleared before adding, so reading the same node again
                // leaves just the two new ones.
                NodeView.RemoveChildNodes();
                NodeView.AddChildNodes(new[] { Zone(id * 10 + 1, 0), Zone(id * 10 + 2, 0) });
            }
            /// <summary>Set while the presenter deletes: a node event then is one its state can't take.</summary>
            public bool Deleting;
            public void OnCollapse() => Calls.Add("Collapse " + NodeView.GetNodeId());
            public void OnSelect()
            {
                // A selection raised while Deleting is set throws, so the removal test fails if
                // that exception reaches it during RemoveCurrentNode.
                if (Deleting)
                {
                    throw new System.InvalidOperationException("The command can't be run in the state DeletingState.");
                }
                Calls.Add("Select " + NodeView.GetNodeId());
            }
            public void OnContextMenu() => Calls.Add("Menu");
            public void OnOpenDocumentCommand() => Calls.Add("Open " + NodeView.GetNodeId());
            public void OnAddCommand() => Calls.Add("Add");
            public void OnEditCommand() => Calls.Add("Edit");
            public void OnDeleteCommand() => Calls.Add("Delete");
        }

        private static TreeNodeData Zone(int id, int children)
        {
            // ChildNodesCount only marks a node as having children; the actual children come from
            // OnExpand whatever the count is. For example, Zone(1, 1) still expands to 11 and 12.
            return new TreeNodeData { Id = id, Caption = "Zone " + id, ChildNodesCount = children, ViewType = typeof(ZoneTreeNodeView), Entity = id };
        }

        [Fact]
        public void ANodeExpandedInTheTreeBecomesTheCurrentNodeOfItsNodeViewWhoseChildrenGoUnderIt()
        {
            var view = new ZoneTreeView();
            var events = new ZoneNodeEvents { NodeView = view.TreeNodes.Zone };
            view.TreeNodes.Zone.EventsHandler = events;
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                ListViewTests.Pump();
                view.AddRootNodes(new[] { Zone(1, 2), Zone(2, 0) });

                var first = view.RootNodes[0];
                var second = view.RootNodes[1];
                // Before any expand, HasChildren follows ChildNodesCount: 2 gives true and 0 gives
                // false.
                Assert.True(first.HasChildren);
                Assert.False(second.HasChildren);

                first.Expanded = true;
                ListViewTests.Pump();
                // The children are read through each node's Tag, which holds the TreeNodeData the
                // handler passed in.
                Assert.Equal(new[] { "Zone 11", "Zone 12" }, first.Nodes.Select(n => ((TreeNodeData)n.Tag).Caption));
                Assert.Contains("Expand 1", events.Calls);

                // Focusing node 2 makes it the current node, so the handler's Select entry shows
                // 2.
                second.TreeList.FocusedNode = second;
                Assert.Equal("Select 2", events.Calls.Last());
                // Node 12 is looked up by entity type int and id after the expand added it.
                Assert.True(view.IsNodeExist(typeof(int), 12));
                form.Close();
            }
        }

        /// <summary>
        /// The users' groups folder, collapsed, reads its children (the added group among them) and expands before it adds
        /// the group's node; a subgroup deleted from its group (a node of the same node view, whose presenter still
        /// deletes) goes, its group then the current node.
        /// </summary>
        [Fact]
        public void AGroupAddedUnderAFolderNotReadShowsOnceAndASubgroupDeletedGoes()
        {
            var view = new ZoneTreeView();
            var events = new ZoneNodeEvents { NodeView = view.TreeNodes.Zone };
            view.TreeNodes.Zone.EventsHandler = events;
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                ListViewTests.Pump();
                // The folder announces one child, yet expanding it reads two, 11 and 12.
                view.AddRootNodes(new[] { Zone(1, 1) });
                var folder = view.RootNodes[0];
                folder.TreeList.FocusedNode = folder;

                // Expanding reads the folder's children, 12 among them. The add that follows must
                // then not leave a second node 12.
                view.ExpandCurrentNode();
                view.AddChildNodeAndSelectIt(Zone(12, 0));

                Assert.Equal(new[] { "Zone 11", "Zone 12" }, folder.Nodes.Select(n => ((TreeNodeData)n.Tag).Caption));
                // The added node becomes the current node.
                Assert.Equal(12, view.GetCurrentNodeId());

                // Deleting is set only around the removal, so the selection events before and
                // after it are recorded as usual.
                events.Deleting = true;
                view.RemoveCurrentNode();
                events.Deleting = false;

                Assert.Equal(new[] { "Zone 11" }, folder.Nodes.Select(n => ((TreeNodeData)n.Tag).Caption));
                // Once 12 is removed, its parent folder, node 1, is expected to be current.
                Assert.Equal(1, view.GetCurrentNodeId());
                form.Close();
            }
        }

        /// <summary>
        /// A server edited from its list: the tree focuses the server's node, inside its folder collapsed after it was read,
        /// and then the node focused before. The folder stays collapsed (expanding it reads its children anew, taking the
        /// node out of the tree: the focus failed and the edit dialog stayed open).
        /// </summary>
        [Fact]
        public void ANodeInACollapsedFolderIsFocusedWithoutExpandingTheFolder()
        {
            var view = new ZoneTreeView();
            var events = new ZoneNodeEvents { NodeView = view.TreeNodes.Zone };
            view.TreeNodes.Zone.EventsHandler = events;
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                ListViewTests.Pump();
                view.AddRootNodes(new[] { Zone(1, 2), Zone(2, 0) });
                var folder = view.RootNodes[0];
                // Expanding and then collapsing reads the children once; they stay in the tree
                // while the folder is collapsed.
                folder.Expanded = true;
                folder.Expanded = false;
                // Focus is put on node 2 first, so the second call has a node to return to.
                folder.TreeList.FocusedNode = view.RootNodes[1];

                // Node 12 exists only inside the collapsed folder. Focusing it must not expand the
                // folder, because that would run OnExpand again and replace the node.
                view.ChangeFocusedNodeToSpecifiedView(typeof(ZoneTreeNodeView), 12);
                Assert.Equal(12, view.GetCurrentNodeId());
                view.ChangeFocusedNodeToSpecifiedView(typeof(ZoneTreeNodeView), 2);

                Assert.Equal(2, view.GetCurrentNodeId());
                Assert.False(folder.Expanded);
                // Single with a value requires exactly one "Expand 1" entry, the one from the
                // explicit expand above.
                Assert.Single(events.Calls, "Expand 1");
                form.Close();
            }
        }

        [Fact]
        public void ANodeUpdatedOnATimersThreadAsTheSystemMonitorsTellChangesOnTheTreesOwnThread()
        {
            var view = new ZoneTreeView();
            using (var form = new BaseControlContainer(view))
            {
                form.Show();
                ListViewTests.Pump();
                view.AddRootNodes(new[] { Zone(1, 0) });
                var renamed = Zone(1, 0);
                renamed.Caption = "Zone one";

                // The update runs on a thread-pool thread, and Wait blocks until it returns.
                System.Threading.Tasks.Task.Run(() => view.UpdateNodeData(typeof(int), 1, renamed)).Wait();
                // Before pumping, the old caption is still shown, so the update was posted to the
                // tree's thread rather than applied on the worker.
                Assert.Equal("Zone 1", ((TreeNodeData)view.RootNodes[0].Tag).Caption);
                ListViewTests.Pump();
                // After pumping, the posted update has run and the new caption is in place.
                Assert.Equal("Zone one", ((TreeNodeData)view.RootNodes[0].Tag).Caption);
                form.Close();
            }
        }
    }
}
