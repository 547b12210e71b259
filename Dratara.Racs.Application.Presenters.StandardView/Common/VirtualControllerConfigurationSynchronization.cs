using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The configuration synchronization dialog of a virtual controller, by its type (key depositor, PORT, KONE), as a
    /// virtual controller's tree node and the virtual controllers' list open it.
    /// </summary>
    public static class VirtualControllerConfigurationSynchronization
    {
        public const string NotSupportedMessage = "Selected controller not support synchronization functionality";

        /// <summary>Opens the dialog of the controller's type; false for a type with none.</summary>
        public static bool ShowDialog(IViewPresenterManager presenters, int id, int type, DialogResultCallback callback, IBaseView parentView = null)
        {
            switch (type)
            {
                case VirtualControllerTypes.KEY_DEPOSITOR_VIRTUAL_CONTROLLER:
                    presenters.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>().ShowDialog(callback,
                        new SynchronizationMasterDetailsViewParameters
                        {
                            ParametersType = ConfigSynchronizationViewParameterType.WhereObjectType,
                            ObjectType = (short)SystemObjects.VIRTUAL_CONTROLLER,
                            Id = id
                        }, parentView);
                    return true;
                case VirtualControllerTypes.PORT_VIRTUAL_CONTROLLER:
                    presenters.CreatePresenterInstance<IPortDatabaseSynchronizationViewPresenter>().ShowDialog(callback,
                        new PortDatabaseSynchronizationViewParameters(id), parentView);
                    return true;
                case VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER:
                    presenters.CreatePresenterInstance<IKoneDatabaseSynchronizationViewPresenter>().ShowDialog(callback,
                        new KoneDatabaseSynchronizationViewParameters(id), parentView);
                    return true;
                default:
                    return false;
            }
        }
    }
}
