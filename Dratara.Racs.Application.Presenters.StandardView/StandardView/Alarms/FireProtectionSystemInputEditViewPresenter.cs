/*
 * Edits a fire protection system input through the virtual terminal proxy service. GetEntity loads
 * the input by ID. FillControls copies it into a FireProtectionSystemObject, the shape the dialog
 * takes. ReadControls writes back only the name and description, and UpdateEntity sends original
 * and modified with clientWins.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the name and description of an input read from a fire protection system terminal.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemInputEditViewPresenter : EntityEditViewPresenter<IFireProtectionSystemInputEditView, FireProtectionSystemInput>, IFireProtectionSystemInputEditViewPresenter,
        IFireProtectionSystemObjectEditViewEvents
    {
        public FireProtectionSystemInputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemInput;

        /// <summary>
        /// Reached through IServerProxy on every access, not through Services.Data.
        /// </summary>
        private IFireProtectionSystemVirtualTerminalProxyService Terminals
        {
            get { return Services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>(); }
        }

        protected override FireProtectionSystemInput GetEntity(int id)
        {
            return Terminals.GetInputById(id);
        }

        protected override void FillControls(FireProtectionSystemInput entity)
        {
            // The FPS object ID and name are shown, but ReadControls never reads them back.
            DialogView.FillControls(new FireProtectionSystemObject
            {
                ID = entity.ID, Name = entity.Name, Description = entity.Description, FpsObjectID = entity.FpsObjectID, FpsObjectName = entity.FpsObjectName
            });
        }

        protected override void ReadControls(FireProtectionSystemInput entity)
        {
            // Every other field keeps the value loaded by GetEntity.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(FireProtectionSystemInput original, FireProtectionSystemInput modified, bool clientWins)
        {
            // clientWins passes through unchanged to the terminal service.
            Terminals.UpdateFireProtectionSystemInput(original, modified, clientWins);
        }
    }
}
