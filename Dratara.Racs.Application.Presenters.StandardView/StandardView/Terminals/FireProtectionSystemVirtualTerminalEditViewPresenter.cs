/*
 * Base for editing fire protection system terminals. FillControls builds the parameters editor for
 * the entity's kind and hands it a copy made by the base. The overridden CopyOf then returns the
 * terminal the dialog holds, so the copy the editor changed becomes the modified entity passed to
 * UpdateEntity along with the original. PickFile and ProviderOf are static and shared with the add
 * and details presenters.
 */
using System.Windows.Forms;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a fire protection system terminal: its name, description and the parameters of its kind. The dialog's
    /// parameters editor writes into the copy it is given, which is the copy stored.
    /// </summary>
    public abstract class FireProtectionSystemVirtualTerminalEditViewPresenter : EntityEditViewPresenter<IFireProtectionSystemVirtualTerminalEditView, FireProtectionSystemVirtualTerminal>,
        IFireProtectionSystemVirtualTerminalEditViewEvents
    {
        protected FireProtectionSystemVirtualTerminalEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal;

        private IFireProtectionSystemVirtualTerminalProxyService Terminals => GetProxyService<IFireProtectionSystemVirtualTerminalProxyService>();

        protected override FireProtectionSystemVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(FireProtectionSystemVirtualTerminal entity)
        {
            DialogView.BuildParametersEditControl(ProviderOf(entity));
            // base.CopyOf is called explicitly because the override below returns the dialog's
            // terminal, not a new copy of the entity.
            DialogView.FillControls(base.CopyOf(entity));
        }

        /// <summary>
        /// This returns whatever the dialog holds, edits included, which is why ReadControls has
        /// nothing to copy.
        /// </summary>
        protected override FireProtectionSystemVirtualTerminal CopyOf(FireProtectionSystemVirtualTerminal entity) => DialogView.ModifiedFireProtectionSystemVirtualTerminal();

        protected override void ReadControls(FireProtectionSystemVirtualTerminal entity)
        {
        }

        /// <summary>
        /// The original and the dialog's terminal go to the service together with clientWins.
        /// </summary>
        protected override void UpdateEntity(FireProtectionSystemVirtualTerminal original, FireProtectionSystemVirtualTerminal modified, bool clientWins) => Terminals.Update(original, modified, clientWins);

        /// <summary>Finding the system's terminals needs a channel to the fire protection system, which the tree does not hold.</summary>
        public void OnDiscoverTerminalCommand()
        {
        }

        public void OnOpenFileExplorerCommand()
        {
            // Cancelling the picker leaves the current path in the dialog unchanged.
            var path = PickFile();
            if (path != null)
            {
                DialogView.FillFilePath(path);
            }
        }

        /// <summary>The file the operator picks; null when none is picked.</summary>
        internal static string PickFile()
        {
            // The dialog is disposed when the method returns, after the file name has been read.
            using (var dialog = new OpenFileDialog())
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>The parameters editor of the terminal's kind.</summary>
        internal static FireProtectionSystemProvider ProviderOf(FireProtectionSystemVirtualTerminal terminal)
        {
            // The first matching case wins. A null terminal matches no type pattern, so like any
            // unlisted kind it gets Ixdalin.
            switch (terminal)
            {
                case FpsSiemensVirtualTerminal _:
                    return FireProtectionSystemProvider.SiemensSinteso;
                case FpsEsserVirtualTerminal _:
                    return FireProtectionSystemProvider.Esser;
                case FpsSchrackVirtualTerminal _:
                    return FireProtectionSystemProvider.Schrack;
                case FpsPolon6000VirtualTerminal _:
                    return FireProtectionSystemProvider.Polon6000;
                case FpsPolon4000VirtualTerminal _:
                    return FireProtectionSystemProvider.Polon4000;
                default:
                    return FireProtectionSystemProvider.Ixdalin;
            }
        }
    }
}
