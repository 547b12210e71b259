/*
 * Closes forms that host a CctvDeviceChannelsMonitorView: first the first floating document of the
 * tabbed view holding one, then the first MDI child holding one.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class MainView
		: RibbonForm
			, IMainView
	{
		private void CloseCctvDeviceChannelsMonitorViews()
		{
			// Null when the manager's view is not tabbed, which skips the floating search.
			var tabbedView = DocumentManager.View as TabbedView;

			// Only a form's direct child controls are checked, not nested ones.
			var floatForm = tabbedView?.FloatDocuments
				.FirstOrDefault(fd => fd.Form.Controls.OfType<CctvDeviceChannelsMonitorView>().Any())?
				.Form;

			if (floatForm != null)
			{
				floatForm.Close();
				// Blocks the calling thread for 100 ms after the close.
				Thread.Sleep(100);
			}

			var childForm = MdiChildren
				.FirstOrDefault(form => form.Controls.OfType<CctvDeviceChannelsMonitorView>().Any());

			if (childForm != null)
			{
				childForm.Close();
				Thread.Sleep(100);
			}
		}
	}
}
