/*
 * Backs the dialog that adds a credential authentication factor type. FillDefaults loads every
 * factor format into the view, sets an empty name and then runs the format-change handler, so the
 * class list is filled before the operator does anything. ReadEntity builds a new entity from the
 * dialog's fields, and InsertEntity passes it to the factor-type data service. The "None" class
 * handlers clear and lock the class selection while "None" is checked, and unlock it when "None"
 * is unchecked.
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
    /// <summary>Adds a credential authentication factor type: its name, format and the factor classes it accepts.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorTypeAddViewPresenter
        : EntityAddViewPresenter<ICredentialAuthenticationFactorTypeAddView, CredentialAuthenticationFactorType>,
        ICredentialAuthenticationFactorTypeAddViewPresenter, ICredentialAuthenticationFactorTypeAddViewEvents
    {
        public CredentialAuthenticationFactorTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactorType;

        protected override void FillDefaults()
        {
            DialogView.FillFactorFormats(CredentialAuthenticationFactorFormats.All());
            DialogView.SetDefaultValues(new CredentialAuthenticationFactorType { Name = string.Empty });
            // Runs once on open so the supported classes are listed before the operator first
            // changes the format.
            OnFactorFormatChanged();
        }

        protected override CredentialAuthenticationFactorType ReadEntity() => new CredentialAuthenticationFactorType
        {
            Name = DialogView.TypeName,
            FormatCode = DialogView.FormatCode,
            Type = (short)DialogView.FormatCode,
            Description = DialogView.Description,
            Classes = (DialogView.SelectedClasses ?? new List<CredentialAuthenticationFactorClass>()).ToList()
        };

        protected override int InsertEntity(CredentialAuthenticationFactorType entity) =>
            Services.Data<ICredentialAuthenticationFactorTypeProxyService>().Insert(entity);

        public void OnFactorFormatChanged()
        {
            // Clearing first keeps repeated format changes from adding the same classes again.
            // GetFactorClasses takes no format, so the refill is the same whichever format is
            // chosen.
            DialogView.ClearFormatSupportedClasses();
            DialogView.FillFormatSupportedClasses(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetFactorClasses());
        }

        /// <summary>"None" excludes every other class.</summary>
        public void OnNoneClassChecked()
        {
            // Classes are unselected before the selection is disabled, so no class stays selected
            // behind the locked control.
            DialogView.UnselectAllClasses();
            DialogView.DisableClassessSelection();
        }

        public void OnNoneClassUnchecked() => DialogView.EnableClassessSelection();
    }
}
