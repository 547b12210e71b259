/*
 * Finds PIN factor values that occur more than once among the factors tied to a credential. It
 * shows those factors, with a list of their credentials' owners, in a dialog that can print a
 * report. FillView does all the reading, and the dialog saves nothing; OK just returns the Ok
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Lists the PIN factors whose value another credential's PIN factor shares, with their credentials and the
    /// credentials' owners; the report prints the list.
    /// </summary>
    [ViewPresenter]
    public class NonUniquePinFactorListViewPresenter : DialogViewPresenter<INonUniquePinFactorListView>, INonUniquePinFactorListViewEvents
    {
        public NonUniquePinFactorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessCredential;

        protected override bool FillView()
        {
            var credentials = Services.Data<IAccessCredentialProxyService>();
            // Holds the ids of the factor types whose format is PIN. Using a set makes the
            // Contains test below a hash lookup for each factor.
            var pinTypes = new HashSet<int>(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems()
                .Where(t => t.Type == (short)FactorFormatTypes.Pin).Select(t => t.ID));
            // Keeps factors that have a credential, a PIN type and a non-empty value, then only
            // values shared by two or more of them. Values are compared exactly and across all PIN
            // types. For example, "1234" on credentials 5 and 7 and "9999" on credential 8 alone
            // leave just the two "1234" factors.
            var factors = credentials.GetAllAuthenticationFactors()
                .Where(f => f.AccessCredentialID != null && pinTypes.Contains(f.FactorTypeID) && !string.IsNullOrEmpty(f.Value))
                .GroupBy(f => f.Value).Where(g => g.Count() > 1).SelectMany(g => g).ToList();
            var owners = new List<ListItem>();
            // Runs once per distinct credential. The looked-up list item is set on every factor of
            // that credential, and the owner list gets one row keyed by the credential id; the
            // row's name is null when no owner is found.
            foreach (var credentialId in factors.Select(f => f.AccessCredentialID.Value).Distinct())
            {
                var credential = credentials.GetListItemById(credentialId);
                factors.Where(f => f.AccessCredentialID == credentialId).ToList().ForEach(f => f.AccessCredential = credential);
                var owner = AccessCredentialOwners.Find(Services, credential?.AccessUserGlobalID);
                owners.Add(new ListItem { ID = credentialId, Name = owner?.Name, Value = credentialId.ToString() });
            }
            DialogView.FillControls(factors);
            DialogView.FillCredentialsOwnerList(owners);
            return true;
        }

        public void OnReportCommand()
        {
            // The time uses the current culture's short date and time pattern.
            DialogView.ShowReport(Caption, string.Empty, CurrentOperator?.Name, DateTime.Now.ToString("g"));
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object Save()
        {
            return SuccessDialogResult;
        }

        protected override object SuccessDialogResult => StandardDialogResult.Ok;

        protected override object ErrorDialogResult => StandardDialogResult.Error;

        protected override object CanceledDialogResult => StandardDialogResult.Cancel;

        protected override string SavingErrorText => StandardErrorMessages.GettingDataErrorText;
    }
}
