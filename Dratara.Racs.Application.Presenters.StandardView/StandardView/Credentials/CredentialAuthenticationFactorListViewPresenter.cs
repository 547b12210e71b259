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
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The authentication factors of an access credential (or, opened as a collection, those in the card box):
    /// add, edit, delete, and read or write card numbers in batches.
    /// </summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorListViewPresenter
        : EntityListViewPresenter<ICredentialAuthenticationFactorListView, CredentialAuthenticationFactor>, ICredentialAuthenticationFactorListViewEvents
    {
        public CredentialAuthenticationFactorListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        private IAccessCredentialProxyService Credentials => Services.Data<IAccessCredentialProxyService>();

        /// <summary>
        /// The card box (the factors lying in it), opened under its name: Collection is the value of Id, which a
        /// credential's factors tab is given too.
        /// </summary>
        private bool IsCardBox => MasterDetailsViewParameters?.ParametersType == MasterDetailsViewParametersType.Collection
            && MasterDetailsViewParameters.Caption != null && MasterDetailsViewParameters.Caption == SystemObjectNames.CardBox;

        /// <summary>The credential the factors are added to: in the card box, the card box's own (the credential template).</summary>
        protected override int OwnerId => IsCardBox ? Credentials.GetTemplate()?.ID ?? 0 : base.OwnerId;

        protected override IEnumerable<CredentialAuthenticationFactor> GetEntities() =>
            IsCardBox ? Credentials.GetAuthenticationFactorsFromCardBox() : Credentials.GetAuthenticationFactors(OwnerId);

        protected override CredentialAuthenticationFactor GetEntity(int id) => Credentials.GetCredentialAuthenticationFactorById(id);

        protected override void FillControls(CredentialAuthenticationFactor[] items)
        {
            ListView.FillFactorTypes(CredentialAuthenticationFactorTypes.All(Services));
            ListView.FillControls(items, new List<ListItem>());
        }

        protected override void DeleteEntity(CredentialAuthenticationFactor entity) => Credentials.DeleteAuthenticationFactor(entity.ID, true);

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = OwnerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => new CredentialAuthenticationFactorAddViewPresenter(Services, null);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new CredentialAuthenticationFactorEditViewPresenter(Services, null);

        /// <summary>Reads card numbers at a desktop reader and adds them as factors of the credential.</summary>
        public void OnShowBatchCardReadingViewCommand()
        {
            if (Equals(new BatchCredentialAuthenticationFactorCardNumberReadViewPresenter(Services, null)
                    .ShowModal(new EditViewParameters { Id = OwnerId }, View), EditViewDialogResult.Success))
            {
                RefreshView();
            }
        }

        /// <summary>Writes card numbers to cards at a desktop reader.</summary>
        public void OnShowBatchCardWritingViewCommand() => new BatchCardNumberWriteViewPresenter(Services, null).ShowModal(new AddViewParameters { Id = OwnerId }, View);

        /// <summary>Moves the factors chosen among those lying in the card box into the credential (the card box has none to take).</summary>
        public void OnAssignFactorFromCardBoxViewCommand()
        {
            if (OwnerId == 0 || IsCardBox)
            {
                return;
            }
            object result = null;
            new AccessCredentialFactorAssignViewPresenter(Services, null).ShowDialog(r => result = r, new AssignViewParameters { Id = OwnerId }, View);
            if (Equals(result, AssignViewDialogResult.Success))
            {
                RefreshView();
            }
        }

        public void OnShowMobileFactorQRCode()
        {
        }

        public void OnProvideFactorDataToDeviceCommand()
        {
        }

        public void OnSendMobileFactorPinViaSmsClickCommand()
        {
        }

        public void OnSendMobileFactorPinViaMailClickCommand()
        {
        }

        public void OnSendPinFactorViaMailCommand()
        {
        }

        /// <summary>
        /// Sends the selected PIN factors' values to their owners' stored phones through the first stored SMS gate, as the
        /// gate's dialog sends its test message.
        /// </summary>
        public void OnSendPinFactorViaSmsCommand()
        {
            var gate = Services.Data<IRacsSmsGateProxyService>().GetAll().FirstOrDefault();
            var pinTypes = Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAllListItems()
                .Where(t => t.Type == (short)FactorFormatTypes.Pin).Select(t => t.ID).ToList();
            foreach (var factor in ListView.GetSelectedRows().Where(f => gate != null && pinTypes.Contains(f.FactorTypeID)))
            {
                var phone = (Owner(factor) as AccessUserPerson)?.Phone;
                if (!string.IsNullOrEmpty(phone))
                {
                    SmsGateEditViewPresenter.SendTestSms(Services, ViewLoader, (byte)gate.Provider, gate.Parameters.ToList(), factor.Value, phone);
                }
            }
        }

        /// <summary>Shows the focused factor's value as a bar code, with the factor's name, owner and description.</summary>
        public void OnShowBarCode()
        {
            var factor = SelectedRowId == null ? null : GetEntity(System.Convert.ToInt32(SelectedRowId));
            if (factor != null)
            {
                ListView.ShowBarCode(0, factor.Value, factor.Name, Owner(factor)?.Name, factor.Description, true, false);
            }
        }

        /// <summary>The person or asset the factor's credential belongs to, or null.</summary>
        private NamedEntityBase Owner(CredentialAuthenticationFactor factor) =>
            factor.AccessCredentialID == null ? null : AccessCredentialOwners.Find(Services, Credentials.GetListItemById(factor.AccessCredentialID.Value)?.AccessUserGlobalID);

        public void OnSendBarCode()
        {
        }

        public void UpdateDefaultBarCodeTypeViewSettingsIfNeccessary(int codeType)
        {
        }
    }
}
