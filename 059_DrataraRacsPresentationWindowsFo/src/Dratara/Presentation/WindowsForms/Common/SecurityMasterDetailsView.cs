/*
 * Places a list control above a details control in a vertical split, each filling its own panel,
 * and exposes them through the master-details interfaces. Both are kept as plain Controls and cast
 * on every read of ListView or DetailsView. A control lacking IListView or IDetailsView therefore
 * fails with an InvalidCastException only at that read.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Base of the plain operators' and roles' documents: the list above the details of its focused row.
    /// </summary>
    public class SecurityMasterDetailsView : MasterDetailsView
    {
        private readonly Control _list;
        private readonly Control _details;
        private readonly SplitContainerControl _split = new SplitContainerControl { Name = "splitContainer", Dock = DockStyle.Fill, Horizontal = false };

        protected SecurityMasterDetailsView(Control list, Control details)
        {
            _list = list;
            _details = details;
            list.Dock = details.Dock = DockStyle.Fill;
            _split.Panel1.Controls.Add(list);
            _split.Panel2.Controls.Add(details);
            Controls.Add(_split);
        }

        public override IListView ListView => (IListView)_list;

        public override IDetailsView DetailsView => (IDetailsView)_details;

        /// <summary>
        /// Hides only the list; the details control and the split stay.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            _list.Visible = visible;
        }
    }
}
