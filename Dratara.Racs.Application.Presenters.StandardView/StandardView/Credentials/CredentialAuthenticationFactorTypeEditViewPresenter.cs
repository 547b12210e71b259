/*
 * Backs the dialog that edits a stored credential authentication factor type. GetEntity loads the
 * type by id. FillControls fills the format list, the entity's values, the supported classes and
 * then the entity's own classes. ReadControls writes the dialog's fields back onto the entity, and
 * UpdateEntity sends the original and the modified copies to the data service. When stored data
 * has changed in the meantime, CreateOptimisticConcurrencyViewPresenter supplies the conflict
 * dialog. The format and "None" handlers work the same way as on the add dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a credential authentication factor type: its name, format and the factor classes it accepts.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeEditViewPresenter
        : EntityEditViewPresenter<ICredentialAuthenticationFactorTypeEditView, CredentialAuthenticationFactorType>,
        ICredentialAuthenticationFactorTypeEditViewPresenter, ICredentialAuthenticationFactorTypeEditViewEvents
    {
        public CredentialAuthenticationFactorTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        /// <summary>
        /// The service is looked up through Services.Data on every use, and the presenter keeps no
        /// reference to it.
        /// </summary>
        private ICredentialAuthenticationFactorTypeProxyService Types => Services.Data<ICredentialAuthenticationFactorTypeProxyService>();

        protected override CredentialAuthenticationFactorType GetEntity(int id) => Types.GetById(id);

        protected override void FillControls(CredentialAuthenticationFactorType entity)
        {
            // Each list is filled before the values that are chosen from it: formats before the
            // entity's fields, and supported classes before the entity's own classes.
            DialogView.FillFactorFormats(CredentialAuthenticationFactorFormats.All());
            DialogView.FillControls(entity);
            DialogView.FillFormatSupportedClasses(Types.GetFactorClasses());
            // An entity with null Classes is shown as having no classes.
            DialogView.FillFormatTypeClasses((entity.Classes ?? new List<CredentialAuthenticationFactorClass>()).ToList());
        }

        protected override void ReadControls(CredentialAuthenticationFactorType entity)
        {
            entity.Name = DialogView.TypeName;
            entity.FormatCode = DialogView.FormatCode;
            // Type is set from FormatCode here, as on add, so the PIN check in ValueOf sees the
            // edited format.
            entity.Type = (short)DialogView.FormatCode;
            entity.Description = DialogView.Description;
            // Changes the entity passed in rather than building a new one. A null selection
            // becomes an empty list.
            entity.Classes = (DialogView.SelectedClasses ?? new List<CredentialAuthenticationFactorClass>()).ToList();
        }

        /// <summary>
        /// clientWins is passed through unchanged. The conflict dialog's Overwrite calls Update
        /// with true.
        /// </summary>
        protected override void UpdateEntity(CredentialAuthenticationFactorType original, CredentialAuthenticationFactorType modified, bool clientWins) =>
            Types.Update(original, modified, clientWins);

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new CredentialAuthenticationFactorTypeOptimisticConcurrencyViewPresenter(Services, null);

        public void OnFactorFormatChanged()
        {
            DialogView.ClearFormatSupportedClasses();
            DialogView.FillFormatSupportedClasses(Types.GetFactorClasses());
        }

        /// <summary>"None" excludes every other class.</summary>
        public void OnNoneClassChecked()
        {
            DialogView.UnselectAllClasses();
            DialogView.DisableClassessSelection();
        }

        public void OnNoneClassUnchecked() => DialogView.EnableClassessSelection();
    }
}
