/*
 * Resolves the object named by the run parameters to its controller, fills the view with the
 * credentials and the function catalogue, refreshes the parameter choices whenever the function
 * changes, and on save sends the remote command through AccessControllerCommands.Send. FillView
 * must return true first: it sets _accessController and _functions, which ReadParameterValues,
 * OnFunctionChanged and UpdateDataInDatasource rely on. _error carries Send's message from the
 * save to SavingErrorText.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Runs a function of the catalogue on the object AccessControllerRemoteCommandViewParameters names (a door, point,
    /// zone, alarm zone, automation point or group, power supply, main board, door group or control command), for the credential chosen,
    /// through the communication server of its controller's network. A function whose parameter is an object of a kind
    /// listed here offers the objects of that kind on the same controller. Defaults are not kept: no store holds them.
    /// </summary>
    [ViewPresenter]
    public class AccessControllerRemoteCommandViewPresenter : EditViewPresenter<IAccessControllerRemoteCommandView>,
        IAccessControllerRemoteCommandViewPresenter, IAccessControllerRemoteCommandViewEvents
    {
        /// <summary>
        /// Set by FillView; the parameter filter and the command sending both read its ID, address
        /// and key.
        /// </summary>
        private AccessController _accessController;
        /// <summary>
        /// Null until FillView; OnFunctionChanged reads it with ?. so an early call finds no
        /// function and offers no values.
        /// </summary>
        private IList<Function> _functions;
        /// <summary>
        /// Null after an acknowledged command, else the message Send returned.
        /// </summary>
        private string _error;

        public AccessControllerRemoteCommandViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private AccessControllerRemoteCommandViewParameters Parameters
        {
            get { return ViewParameters as AccessControllerRemoteCommandViewParameters; }
        }

        private T Get<T>() where T : class
        {
            // Each call asks the server proxy for the service anew.
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>The object's name and its controller, or null when no object of that kind and id stands.</summary>
        private (string Name, int? AccessControllerId)? ReadObject(short systemObjectCode, int id)
        {
            switch ((RacsSystemObjectCodes)systemObjectCode)
            {
                case RacsSystemObjectCodes.AccessDoor:
                    // The type pattern yields null when GetById returns no AccessDoor, e.g. null;
                    // each case below works the same way for its kind.
                    return Get<IAccessDoorProxyService>().GetById(id) is AccessDoor door ? (door.Name, door.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AccessPoint:
                    return Get<IAccessPointProxyService>().GetById(id) is AccessPoint point ? (point.Name, point.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AccessZone:
                    return Get<IAccessZoneProxyService>().GetById(id) is AccessZone zone ? (zone.Name, zone.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AlarmZone:
                    return Get<IAlarmZoneProxyService>().GetById(id) is AlarmZone alarmZone ? (alarmZone.Name, alarmZone.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AutomationPoint:
                    return Get<IAutomationPointProxyService>().GetById(id) is AutomationPoint automationPoint
                        ? (automationPoint.Name, automationPoint.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AutomationPointGroup:
                    return Get<IAutomationPointGroupProxyService>().GetById(id) is AutomationPointGroup group ? (group.Name, group.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.PowerSupply:
                    return Get<IPowerSupplyProxyService>().GetById(id) is PowerSupply powerSupply ? (powerSupply.Name, powerSupply.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.MainBoard:
                    return Get<IMainBoardProxyService>().GetById(id) is MainBoard mainBoard ? (mainBoard.Name, mainBoard.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.AccessDoorGroup:
                    return Get<IAccessDoorGroupProxyService>().GetById(id) is AccessDoorGroup doorGroup ? (doorGroup.Name, doorGroup.AccessControllerID) : ((string, int?)?)null;
                case RacsSystemObjectCodes.ControlCommand:
                    // Control commands are read through the controller service rather than a
                    // service of their own.
                    return Get<IAccessControllerProxyService>().GetControlCommandById(id) is ControlCommand command ? (command.Name, command.AccessControllerID) : ((string, int?)?)null;
                default:
                    // Any other code gives null, which makes FillView return false.
                    return null;
            }
        }

        /// <summary>The objects of the parameter's kind on the controller (none for a kind not listed here).</summary>
        private List<ParameterValue> ReadParameterValues(ParameterType parameterType)
        {
            // Tuples give the four entity kinds one shape for the shared filter below.
            IEnumerable<(int ID, string Name, int? AccessControllerID)> objects;
            switch (parameterType)
            {
                case ParameterType.AccessDoor:
                    objects = Get<IAccessDoorProxyService>().GetAll().Select(o => (o.ID, o.Name, o.AccessControllerID));
                    break;
                case ParameterType.AccessDoorGroup:
                    objects = Get<IAccessDoorGroupProxyService>().GetAll().Select(o => (o.ID, o.Name, o.AccessControllerID));
                    break;
                case ParameterType.AlarmZone:
                    objects = Get<IAlarmZoneProxyService>().GetAll().Select(o => (o.ID, o.Name, o.AccessControllerID));
                    break;
                case ParameterType.AutomationPoint:
                    objects = Get<IAutomationPointProxyService>().GetAll().Select(o => (o.ID, o.Name, o.AccessControllerID));
                    break;
                default:
                    // Any other parameter type gives an empty list, which clears the parameter
                    // editor.
                    return new List<ParameterValue>();
            }
            // Keeps only objects on the target's controller; an object with a null
            // AccessControllerID never equals the int ID and is dropped.
            return objects.Where(o => o.AccessControllerID == _accessController.ID)
                .Select(o => new ParameterValue { Name = o.Name, Value = o.ID })
                .ToList();
        }

        protected override bool FillView()
        {
            var parameters = Parameters;
            // Null when there are no parameters or no object of that kind and id.
            var target = parameters == null ? null : ReadObject(parameters.SystemObjectCode, parameters.Id);
            // An object without a controller, or whose controller is gone, leaves
            // _accessController null and the view unfilled.
            _accessController = target?.AccessControllerId == null ? null : Get<IAccessControllerProxyService>().GetById(target.Value.AccessControllerId.Value);
            if (_accessController == null)
            {
                return false;
            }
            // parameters and target are non-null here, because _accessController was found only
            // through them.
            DialogView.SetObjectInformation(SystemObjectNames.GetSystemObjectName(parameters.SystemObjectCode), target.Value.Name);
            DialogView.SetAuthorizationData(CurrentOperator?.Login, CurrentOperator?.UserFriendlyName);
            DialogView.FillCredentials(Get<IAccessCredentialProxyService>().GetAll());
            _functions = Get<IFunctionService>().GetAll();
            DialogView.FillControls(_functions);
            DialogView.DisableButtonForSavingOrClearingDefaultCommand();
            // Called once so the parameter editor matches the function selected at start.
            OnFunctionChanged();
            return true;
        }

        public void OnFunctionChanged()
        {
            // The function is matched by Code; with no match no values are offered.
            var function = _functions?.FirstOrDefault(f => f.Code == DialogView.FunctionCode);
            var values = function == null ? new List<ParameterValue>() : ReadParameterValues(function.ParameterType);
            // The view is sized for one parameter row when there are values, else for none.
            DialogView.MatchViewHeightForGivenNumberOfParameters(values.Count == 0 ? 0 : 1);
            if (values.Count == 0)
            {
                DialogView.ClearParameterOneValue();
                return;
            }
            DialogView.FillParameterValues(values);
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var parameters = Parameters;
            var view = DialogView;
            ViewLoader.ShowWaitDialog(View, StandardWaitDialogMessages.PleaseWaitTitle, StandardWaitDialogMessages.PleaseWaitTitle);
            try
            {
                // Send returns null only when the controller acknowledged; the view values are
                // read into the lambda through the local view.
                _error = AccessControllerCommands.Send(Services.GetService<IServerProxy>(), CurrentSessionToken, _accessController,
                    adapter => adapter.ExecuteRemoteCommand(_accessController.AddressWithPort, _accessController.CommunicationKey, parameters.SystemObjectCode,
                        parameters.Id, view.FunctionCode, view.FunctionParameterValue, view.CredentialID, view.RaiseEvents, CurrentOperator?.ID ?? 0));
            }
            finally
            {
                // Closed in finally, so an exception from Send other than the one it catches still
                // removes the wait dialog.
                ViewLoader.CloseWaitDialog();
            }
            return _error == null ? EditViewDialogResult.Success : EditViewDialogResult.Error;
        }

        /// <summary>
        /// Shows the controller's or communication's own message in place of the generic saving
        /// text.
        /// </summary>
        protected override string SavingErrorText => _error ?? base.SavingErrorText;

        public void OnTestCommand()
        {
        }

        public void OnUseAsDefaultClicked()
        {
        }

        public void OnClearAsDefaultClicked()
        {
        }

        public void OnOneOfSettingsThatInfluenceDefaultCommandChanged()
        {
        }
    }
}
