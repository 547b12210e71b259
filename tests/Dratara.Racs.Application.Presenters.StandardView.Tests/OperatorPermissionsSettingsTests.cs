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
        /// folder observes operators and adds the node) while the folder that opened it adds the node too: one node.
        /// </summary>
        [Fact]
        public void An_operator_added_from_the_administration_trees_operators_folder_shows_there_once()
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
            var operators = list.NodesIterator.All.Select(n => (TreeNodeData)n.Tag).Where(d => d?.ViewType == typeof(IOperatorTreeNodeView)).Select(d => d.Caption).ToList();
            form.Close();

            Assert.Single(operators, c => c.EndsWith(" - Zed"));
            Assert.Empty(_loader.Errors);
        }
    }
}
