/*
 * Lets the user pick a camera driver in a dialog. FillView loads the view with every driver that
 * CctvProviders.All reports, which is an empty list when the drivers cannot be read. The OK
 * command runs the base dialog's OK handling, where Save copies the view's selection into
 * SelectedProvider. Callers read SelectedProvider once the dialog is done; a null selection makes
 * Save return null rather than the Ok result.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses the camera driver of a new CCTV device among the drivers installed; OK ends with the driver
    /// chosen (none chosen keeps the dialog open).
    /// </summary>
    [ViewPresenter]
    public class CctvProviderListViewPresenter : DialogViewPresenter<ICctvProviderListView>, ICctvProviderListViewEvents
    {
        public CctvProviderListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        /// <summary>The driver chosen.</summary>
        public ICameraProviderInfo SelectedProvider { get; private set; }

        protected override bool FillView()
        {
            DialogView.FillControls(CctvProviders.All());
            return true;
        }

        protected override object Save()
        {
            // The selection is stored before the null check, so after a save with no row selected,
            // SelectedProvider reads null.
            SelectedProvider = DialogView.SelectedProviderInfo;
            return SelectedProvider == null ? null : (object)StandardDialogResult.Ok;
        }

        public void OnOKCommand()
        {
            // The view's event name differs in casing from the base handler, so this method
            // bridges the two.
            OnOkCommand();
        }

        /// <summary>
        /// Left empty on purpose: Save reads only the selected driver, so there are no validation
        /// errors to show.
        /// </summary>
        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override object CanceledDialogResult => StandardDialogResult.Cancel;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
