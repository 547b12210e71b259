/*
 * Opens the control command add or edit dialog over a parent view. When the dialog ends in
 * success, it reads the command back from the access controller service, so the caller gets the
 * command as stored, with its ID and name.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The control command dialogs an assign dialog opens from its command box: a new command of the owner's
    /// controller, or the selected one changed. Each answers the command as stored, or null when canceled.
    /// </summary>
    internal static class ControlCommandDialogs
    {
        /// <summary>
        /// The presenter gets no run parameters; the controller ID reaches it as
        /// AddViewParameters.Id, which the add presenter uses as OwnerId. AddedRowId then
        /// identifies the inserted row to read back.
        /// </summary>
        public static ControlCommand Add(IServiceProvider services, int accessControllerId, IBaseView parentView)
        {
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandAddViewPresenter>(null);
            return Equals(Dialogs.Show(presenter, new AddViewParameters { Id = accessControllerId }, parentView), AddViewDialogResult.Success)
                ? Controllers(services).GetControlCommandById(presenter.AddedRowId)
                : null;
        }

        /// <summary>
        /// The command ID goes both into the run parameters string and into EditViewParameters.Id.
        /// The command is read again after success so that a changed name reaches the caller.
        /// </summary>
        public static ControlCommand Edit(IServiceProvider services, int controlCommandId, IBaseView parentView)
        {
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<IControlCommandEditViewPresenter>(controlCommandId.ToString());
            return Equals(Dialogs.Show(presenter, new EditViewParameters { Id = controlCommandId }, parentView), EditViewDialogResult.Success)
                ? Controllers(services).GetControlCommandById(controlCommandId)
                : null;
        }

        /// <summary>
        /// Reaches the service through the server proxy, since this static class has no presenter
        /// DataService to call.
        /// </summary>
        private static IAccessControllerProxyService Controllers(IServiceProvider services)
        {
            return services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>();
        }
    }
}
