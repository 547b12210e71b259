// The plainest working form of the access controller's license view, which no file holds (the access controller
// master-details view shows it in its license tab, under this namespace): the license's text below the toolbar, read-only.
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// A controller's license, shown as plain text.
    /// </summary>
    public class AccessControllerLicenseView : DetailsView, IAccessControllerLicenseView
    {
        private readonly MemoEdit memoLicense = new MemoEdit { Name = "memoLicense" };

        public AccessControllerLicenseView()
        {
            memoLicense.Properties.ReadOnly = true;
            layoutControl1.Controls.Add(memoLicense);
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemLicense", Control = memoLicense, TextVisible = false, Location = new Point(0, 31), Size = new Size(400, 269) });
        }

        public new IAccessControllerLicenseViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessControllerLicenseViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(string licenseText)
        {
            memoLicense.Text = licenseText;
        }

        public override void ClearControls()
        {
            memoLicense.Text = string.Empty;
        }
    }
}
