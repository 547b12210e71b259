/*
 * Looks up an existing factor by type and value, reusing the add-dialog flow but storing nothing.
 * FillView loads the types, preselects the first one and aligns the value editor. On OK,
 * AddDataToDatasource loads every factor and takes the first whose type ID and value both match.
 * It sets FoundFactor and reports the factor's ID as addedRowId. A miss shows a warning and
 * returns Canceled, and an exception inside Try returns Error.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Finds the authentication factor of a type with a value; AddedRowId holds the factor found.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorFindViewPresenter : AddViewPresenter<ICredentialAuthenticationFactorFindView>, ICredentialAuthenticationFactorFindViewEvents
    {
        public CredentialAuthenticationFactorFindViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        /// <summary>The factor found (after OK).</summary>
        public CredentialAuthenticationFactor FoundFactor { get; private set; }

        /// <summary>
        /// The result of Try becomes FillView's result.
        /// </summary>
        protected override bool FillView() => this.Try(() =>
        {
            var types = CredentialAuthenticationFactorTypes.All(Services);
            // FirstOrDefault yields the first type's ID, or 0 when there are no types.
            DialogView.FillFactorTypes(types, types.Select(t => t.ID).FirstOrDefault());
            OnSelectedFormatTypeChanged();
        });

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // The out value starts at 0, so it stays 0 on every path except a match.
            addedRowId = 0;
            var typeId = DialogView.FactorType?.ID;
            var value = DialogView.Value;
            CredentialAuthenticationFactor found = null;
            // All factors are fetched and filtered in memory. Value must equal the entered string
            // exactly, and with duplicates only the first match counts.
            if (!this.Try(() => found = Services.Data<IAccessCredentialProxyService>().GetAllAuthenticationFactors()
                    .FirstOrDefault(f => f.FactorTypeID == typeId && f.Value == value)))
            {
                return AddViewDialogResult.Error;
            }
            if (found == null)
            {
                // With a null ViewLoader no warning is shown, but the result is still Canceled.
                // The text is the general data-getting error message.
                ViewLoader?.ShowWarning(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Warning);
                return AddViewDialogResult.Canceled;
            }
            FoundFactor = found;
            // The caller receives the found factor's own ID as the "added" row.
            addedRowId = found.ID;
            return AddViewDialogResult.Success;
        }

        public void OnSelectedFormatTypeChanged()
        {
            var type = DialogView.FactorType;
            if (type != null)
            {
                // Called without the false argument that the add and edit dialogs pass.
                DialogView.SetFactorTypeEditControl(type);
            }
        }

        public void OnReadFromReaderCommand()
        {
        }

        /// <summary>The value is the template of the finger read at the fingerprint reader.</summary>
        public void OnReadFromFingerprintReaderCommand()
        {
            var value = FingerprintReading.Read(Services, ViewLoader);
            if (value != null)
            {
                DialogView.FillValue(value);
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
