/*
 * Reads an operator by ID through the server's operator proxy service and shows its login, name
 * and description in the dialog. ReadControls copies the edited values back, and UpdateEntity
 * sends the original and modified pair to the server's Update. ReadControls writes only those
 * three properties, so the entity's other fields, Salt and Password among them, are left as
 * ReadControls receives them.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an operator's login, name and description; the password keeps its hash and salt
    /// (its own dialog changes it).
    /// </summary>
    [ViewPresenter]
    public class RacsOperatorEditViewPresenter : EntityEditViewPresenter<IOperatorEditView, Operator>, IOperatorEditViewPresenter
    {
        public RacsOperatorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Operator;

        private IOperatorProxyService OperatorService
        {
            get { return Services.GetService<IServerProxy>().GetService<IOperatorProxyService>(); }
        }

        protected override Operator GetEntity(int id)
        {
            return OperatorService.GetById(id);
        }

        protected override void FillControls(Operator entity)
        {
            // Only login, name and description reach the dialog; nothing about the password is
            // shown or offered for editing.
            DialogView.FillOperator(entity.Login, entity.Name, entity.Description);
        }

        /// <summary>
        /// All three values are overwritten from the dialog even when unchanged; no check on them
        /// is made here.
        /// </summary>
        protected override void ReadControls(Operator entity)
        {
            entity.Login = DialogView.Login;
            entity.Name = DialogView.OperatorName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(Operator original, Operator modified, bool clientWins)
        {
            // Both versions and clientWins go to the server as given; this presenter resolves
            // nothing itself.
            OperatorService.Update(original, modified, clientWins);
        }
    }
}
