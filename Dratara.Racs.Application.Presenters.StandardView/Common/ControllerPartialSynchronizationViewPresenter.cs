using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The partial synchronization after credentials changed (ControllerPartialSynchronizationViewParameters): it lists the
    /// access controllers, not synchronized, as the ones that may hold the credentials (nothing stored tells which controller
    /// holds which credential). No partial configuration format or command is in the program, so Synchronize is disabled
    /// and nothing is sent; Close ends the dialog.
    /// </summary>
    [ViewPresenter]
    public class ControllerPartialSynchronizationViewPresenter : BaseViewPresenter<IControllerPartialSynchronizationView>,
        IControllerPartialSynchronizationViewPresenter, IControllerPartialSynchronizationViewEvents
    {
        public ControllerPartialSynchronizationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private IControllerPartialSynchronizationView SynchronizationView
        {
            get { return View as IControllerPartialSynchronizationView; }
        }

        public override void OnLoaded()
        {
            var parser = new AccessControllerConfigurationParser();
            SynchronizationView.FillControls(Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().GetAll()
                .Select(c => new PartialConfiguration(parser) { ControllerName = c.Name, ControllerAddress = c.Address,
                    Status = (int)ControllerSynchronizationStatus.NotSynchronized }).ToList());
            SynchronizationView.DisableSynchronizeButton();
            ApplyCommandStatesToCommandSource();
        }

        /// <summary>No script is read from a controller, so there are no script items to show.</summary>
        public void OnFocusedRowChanged()
        {
        }

        public void OnSynchronizeCommand()
        {
        }

        public void OnOkCommand()
        {
            OnCancelCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(CanceledDialogResult);
        }
    }
}
