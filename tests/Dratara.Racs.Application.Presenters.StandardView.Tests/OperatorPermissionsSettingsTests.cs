/*
 * Drives the administration tree as the main window hosts it. The administrator adds an operator
 * through the operators folder's add command, then renames it through the operator node's edit
 * command, and the test reads the tree's operator captions after each step. Login, the control
 * search by name and the collected error messages come from the rest of this partial class.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    public partial class OperatorPermissionsTests
    {
        /// <summary>
        /// The operator add dialog tells of the operator it added as an operator now (the administration tree's operators
        /// folder observes operators and adds the node) while the folder that opened it adds the node too: one node; renamed
        /// from its node, the node shows the new name.
        /// </summary>
        [Fact]
        public void An_operator_added_and_renamed_from_the_administration_tree_shows_there_once_under_its_new_name()
        {
            LogIn("Admin", "Admin");
            var tree = new Dratara.Presentation.WindowsForms.Common.AdministrationTreeView();
            var presenter = Presenters.CreatePresenterInstance<IAdministrationTreeViewPresenter>(null);
            presenter.View = tree;
            var form = new Form();
            form.Controls.Add(tree);
            form.Show();
            ScreensHost.Pump();
            var list = ScreensHost.Find<TreeList>(tree);
            // The operators folder is picked from the top-level nodes by the view type in its tag;
            // Single fails the test unless the tree shows exactly one such folder. The focus is
            // set before the folder's add command runs.
            list.FocusedNode = list.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => ((TreeNodeData)n.Tag).ViewType == typeof(IRootOperatorsTreeNodeView));
            ScreensHost.Pump();
            ScreensHost.RunDialog(presenter.GetTreeNodeViewPresenter<IRootOperatorsTreeNodeViewPresenter>().OnAddCommand, dialog =>
            {
                foreach (var (field, text) in new[] { ("txtLogin", "zed"), ("txtName", "Zed"), ("txtPassword", "pw"), ("txtPasswordConfirmation", "pw") })
                {
                    Find<TextEdit>(dialog, field).Text = text;
                }
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            // Reads the captions of every operator node at any depth; the null-conditional tag
            // skips nodes that carry none. It runs once after the add and again after the rename,
            // so a node added twice shows up as two matching captions.
            System.Func<System.Collections.Generic.List<string>> captions = () => list.NodesIterator.All.Where(n => ((TreeNodeData)n.Tag)?.ViewType == typeof(IOperatorTreeNodeView))
                .Select(n => ((TreeNodeData)n.Tag).Caption).ToList();
            var added = captions();
            // The added operator's node is picked by the name typed in the add dialog, which its
            // caption ends with.
            list.FocusedNode = list.NodesIterator.All.First(n => ((TreeNodeData)n.Tag)?.ViewType == typeof(IOperatorTreeNodeView) && ((TreeNodeData)n.Tag).Caption.EndsWith(" - Zed"));
            ScreensHost.Pump();
            ScreensHost.RunDialog(presenter.GetTreeNodeViewPresenter<IOperatorTreeNodeViewPresenter>().OnEditCommand, dialog =>
            {
                Find<TextEdit>(dialog, "txtName").Text = "Zara";
                Find<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            ScreensHost.Pump();
            var edited = captions();
            form.Close();

            // Single with a predicate fails on zero or on two matches, so a node added by both the
            // folder and the observer would fail here.
            Assert.Single(added, c => c.EndsWith(" - Zed"));
            Assert.Single(edited, c => c.EndsWith(" - Zara"));
            Assert.Empty(_loader.Errors);
        }
    }
}
