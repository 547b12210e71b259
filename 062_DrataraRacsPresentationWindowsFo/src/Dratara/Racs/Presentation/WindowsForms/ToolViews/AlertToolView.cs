/*
 * Builds the alert tool pane on the main view's UI thread with the operator's culture applied to
 * that thread. The view is wrapped in a sizable MDI child container form of the main view, and the
 * panel itself comes from AlertDockPanel.Create.
 */
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;

using Dratara.Application.Views.Core;

using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.CustomControls;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.ToolViews;

internal class AlertToolView : ToolView
{
    internal AlertToolView(MainView mainView, IBaseViewPresenter viewPresenter) : base(mainView, viewPresenter)
    {
    }

    public override void Create()
    {
        // The cast throws if the presenter is not an AlertMasterDetailsViewPresenter, and the
        // culture is read on the calling thread before marshalling to the UI thread.
        var presenter = (AlertMasterDetailsViewPresenter)ViewPresenter;
        var currentCulture = presenter.GetCurrentOperatorCulture();
        MainView.Invoke(() =>
        {
            // Both cultures are set on the UI thread before base.Create, so controls built there
            // format values and look up resources for the operator.
            System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = currentCulture;
            base.Create();
            // The pane's view is never shown in its container form, so it is told loaded here: its list then
            // gets the states of its commands (Confirm and Confirm all follow the alerts).
            View.OnLoaded();
        });
    }

    protected override BaseView GetView()
    {
        // The new view goes into its container form before it is returned as the pane's view.
        var view = new AlertMasterDetailsView();
        PutViewInsideContainer(view);

        return view;
    }

    protected override void CreatePanel()
        => AlertDockPanel.Create(MainView, (AlertMasterDetailsView)View, (AlertMasterDetailsViewPresenter)ViewPresenter);

    private void PutViewInsideContainer(UserControl control)
    {
        // BeginUpdate and EndUpdate bracket the form creation so the document manager takes in the
        // new MDI child as one batched change.
        MainView.DocumentManager.BeginUpdate();
        Form documentPanel = new BaseControlContainer(control, false)
        {
            FormBorderStyle = FormBorderStyle.Sizable,
            MdiParent = MainView
        };
        MainView.DocumentManager.EndUpdate();
    }
}
