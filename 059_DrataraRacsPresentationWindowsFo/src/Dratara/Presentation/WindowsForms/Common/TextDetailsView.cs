using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Base of the plain details panes of operators and roles: the object's fields as lines of text below the toolbar.
    /// </summary>
    public class TextDetailsView : DetailsView
    {
        private readonly LabelControl lblDetails = new LabelControl { Name = "lblDetails" };

        public TextDetailsView()
        {
            layoutControl1.Controls.Add(lblDetails);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemDetails", Control = lblDetails, TextVisible = false, Location = new Point(0, 31), Size = new Size(400, 120) });
        }

        protected void ShowLines(params string[] lines)
        {
            lblDetails.Text = string.Join("\n", lines);
        }

        public override void ClearControls()
        {
            lblDetails.Text = string.Empty;
        }
    }
}
