/*
 * Edits a fire protection system output the same way the input dialog edits inputs. The terminal
 * proxy loads the output and later saves it. The dialog sees the output as a
 * FireProtectionSystemObject, and only the name and description come back from it.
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
    /// Edits the name and description of an output read from a fire protection system terminal.
    /// </summary>
    [ViewPresenter]
    public class FireProtectionSystemOutputEditViewPresenter : EntityEditViewPresenter<IFireProtectionSystemOutputEditView, FireProtectionSystemOutput>, IFireProtectionSystemOutputEditViewPresenter,
        IFireProtectionSystemObjectEditViewEvents
    {
        public FireProtectionSystemOutputEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemOutput;

        /// <summary>
        /// Fetched from IServerProxy each time the property is read.
        /// </summary>
        private IFireProtectionSystemVirtualTerminalProxyService Terminals
        {
            get { return Services.GetService<IServerProxy>().GetService<IFireProtectionSystemVirtualTerminalProxyService>(); }
        }

        protected override FireProtectionSystemOutput GetEntity(int id)
        {
            return Terminals.GetOutputById(id);
        }

        protected override void FillControls(FireProtectionSystemOutput entity)
        {
            // FpsObjectID and FpsObjectName are displayed only; they are not copied back in
            // ReadControls.
            DialogView.FillControls(new FireProtectionSystemObject
            {
                ID = entity.ID, Name = entity.Name, Description = entity.Description, FpsObjectID = entity.FpsObjectID, FpsObjectName = entity.FpsObjectName
            });
        }

        protected override void ReadControls(FireProtectionSystemOutput entity)
        {
            // Fields other than these two stay as GetEntity loaded them.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(FireProtectionSystemOutput original, FireProtectionSystemOutput modified, bool clientWins)
        {
            // Original, modified and clientWins go to the terminal service as given.
            Terminals.UpdateFireProtectionSystemOutput(original, modified, clientWins);
        }
    }
}
