using System;
using System.Globalization;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The alerts pane docked in the main window: the alerts raised for the operator and the
    /// focused one's details. The pane can't be closed while an alert waits for its confirmation.
    /// </summary>
    [ViewPresenter]
    public class AlertMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAlertMasterDetailsView>, IAlertMasterDetailsViewEvents
    {
        private const string NotConfirmedAlertsExistText = "Some alerts are not confirmed yet: confirm them before closing the alerts.";

        private AlertListViewPresenter _alertListPresenter;

        public AlertMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>Raised when an alert arrives in the list.</summary>
        public event EventHandler AlertArrived;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            _alertListPresenter = new AlertListViewPresenter(Services, ViewRunParameters);
            _alertListPresenter.AlertAdded += (sender, e) => AlertArrived?.Invoke(this, EventArgs.Empty);
            return _alertListPresenter;
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AlertDetailsViewPresenter(Services, ViewRunParameters, _alertListPresenter);
        }

        /// <summary>The culture the operator works in: the calling thread's.</summary>
        public CultureInfo GetCurrentOperatorCulture()
        {
            return CultureInfo.CurrentUICulture;
        }

        public bool IsAnyNotConfirmedAlert()
        {
            return _alertListPresenter != null && _alertListPresenter.IsAnyNotConfirmedAlert();
        }

        public void ShowNotConfirmedAlertsExistMessage()
        {
            ViewLoader.ShowWarning(NotConfirmedAlertsExistText, StandardMessageBoxTitles.Warning);
        }

        public void OnTestCommand()
        {
        }
    }
}
