/*
 * Dialog that runs an OCR reader while it is open. FillView creates and starts the reader, and
 * each person the reader reports is shown in the dialog as it arrives. Save copies the last name
 * and first name from the dialog into ReadData. Save and cancel both shut the reader down and drop
 * it.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Infrastructure.Device.OCRReader.Service;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Microsoft.Practices.Unity;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Reads an identity document at the OCR reader (the reader factory the application registers under the OCR
    /// reader's type code) and shows the holder's names; OK takes them as the operator left them (ReadData).
    /// </summary>
    [ViewPresenter]
    public class OcrDataReadViewPresenter : DialogViewPresenter<IOcrDataReadView>, IOcrDataReadViewEvents
    {
        /// <summary>
        /// Set in FillView and cleared by ShutDown; it is null before startup and after shutdown.
        /// </summary>
        private IOCRReader _reader;

        public OcrDataReadViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        /// <summary>The names taken (after OK).</summary>
        public OcrPersonData ReadData { get; private set; }

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                // the server proxy resolves from the application's container, which gives itself
                _reader = Services.GetService<IServerProxy>().GetService<IUnityContainer>()
                    .Resolve<IOcrReaderDeviceFactory>(((short)TypeCodes.OcrReaderDevice).ToString()).Create();
                // The handler is attached before StartUp so data reported as soon as the reader
                // starts reaches the dialog.
                _reader.PersonReaded += (sender, data) => DialogView.ShowReadData(data);
                _reader.StartUp();
            });
        }

        private void ShutDown()
        {
            // The null-conditional call does nothing when FillView never created a reader or
            // ShutDown has already run.
            _reader?.ShutDown();
            _reader = null;
        }

        protected override object Save()
        {
            // The names are taken from the dialog fields, not straight from the reader, so any
            // changes the operator made are kept.
            ReadData = new OcrPersonData { LastName = DialogView.LastName, FirstName = DialogView.FirstName };
            ShutDown();
            return SuccessDialogResult;
        }

        public override void OnCancelCommand()
        {
            // Shuts the reader down before the base cancel handling runs.
            ShutDown();
            base.OnCancelCommand();
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        /// <summary>
        /// The dialog reports the edit dialogs' result values for success, error and cancel.
        /// </summary>
        protected override object SuccessDialogResult => EditViewDialogResult.Success;

        protected override object ErrorDialogResult => EditViewDialogResult.Error;

        protected override object CanceledDialogResult => EditViewDialogResult.Canceled;

        /// <summary>
        /// A failing save is reported with the getting-data error text.
        /// </summary>
        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
