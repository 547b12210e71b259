/*
 * Backs the zone occupancy dialog of one access controller. FillView reads the occupancy of that
 * controller's zones from the access zone data service into the view, both at open and on refresh.
 * A failed read is kept in LastException and, on refresh, reported to the operator.
 * SelectedRowChanged and SelectedRowId let other code follow the view's selection.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The occupancy of the access zones of the controller whose ID the presenter is run with: how many persons are in
    /// each zone and how many more its limit lets in; refresh reads it again, the report prints it.
    /// </summary>
    [ViewPresenter]
    public class AccessZoneOccupancyListViewPresenter : DialogViewPresenter<IAccessZoneOccupancyListView>,
        IAccessZoneOccupancyListViewPresenter, IAccessZoneOccupancyListViewEvents
    {
        public AccessZoneOccupancyListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AccessZone; }
        }

        /// <summary>
        /// Raised after each refresh, failed or not, so listeners can read SelectedRowId again.
        /// </summary>
        public event EventHandler SelectedRowChanged;

        public object SelectedRowId
        {
            // Null when there is no dialog view yet.
            get { return DialogView?.GetSelectedRowId(); }
        }

        private int AccessControllerId
        {
            // A parameter that is not an integer gives 0, which is still passed to GetOccupancy
            // and GetById.
            get { return int.TryParse(ViewRunParameters, out var id) ? id : 0; }
        }

        protected override bool FillView()
        {
            try
            {
                DialogView.FillControls(this.DataService<IAccessZoneProxyService>().GetOccupancy(AccessControllerId));
                return true;
            }
            catch (Exception e)
            {
                // Any exception is kept in LastException and turned into false instead of being
                // thrown.
                LastException = e;
                return false;
            }
        }

        public void OnRefreshCommand()
        {
            if (!FillView())
            {
                // Only refresh shows an error box, and nothing is shown when no ViewLoader is set.
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        public void OnShowReportCommand()
        {
            var controller = this.DataService<IAccessControllerProxyService>().GetById(AccessControllerId);
            // The report title is the controller's name, or null when the controller is not found.
            DialogView.ShowReport(controller?.Name, null, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        public void OnCloseCommand()
        {
            // Close ends the dialog with the cancel result, as OK does.
            CloseDialog(CanceledDialogResult);
        }

        public void OnTestCommand()
        {
        }

        public void OnAssignCommand()
        {
        }

        public void OnSelectAllCommand()
        {
            DialogView.SelectAllRows();
        }

        public void OnDeselectAllCommand()
        {
            DialogView.DeselectAllRows();
        }

        public void OnSelectedRowChanged()
        {
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        /// <summary>The list stores nothing: OK ends it as close does.</summary>
        protected override object Save()
        {
            return CanceledDialogResult;
        }

        /// <summary>
        /// Success and error also give the cancel result.
        /// </summary>
        protected override object SuccessDialogResult => CanceledDialogResult;

        protected override object ErrorDialogResult => CanceledDialogResult;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
