/*
 * Builds the dialog that assigns a control command to one main board, the board whose id is
 * OwnerId. CreateEntity loads that board into _owner and starts a MainBoardControlCommand bound to
 * it. The base class then calls the view-facing overrides to fill the command and function lists,
 * add or rename a command, and apply the chosen function's settings. On OK, ReadView copies the
 * dialog into the entity and InsertEntity passes it, with the loaded board, to the main board
 * service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that assigns a control command to a main board (the add parameters' ID).
    /// </summary>
    [ViewPresenter]
    public class MainBoardControlCommandAddViewPresenter : ControlCommandAssignAddViewPresenter<IMainBoardControlCommandAddView, MainBoardControlCommand>,
        IMainBoardControlCommandAddViewPresenter, IMainBoardControlCommandAddViewEvents
    {
        /// <summary>
        /// Set only in CreateEntity and read by AccessControllerId and InsertEntity, so both need
        /// CreateEntity to have run first.
        /// </summary>
        private MainBoard _owner;

        public MainBoardControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override int? AccessControllerId
        {
            get { return _owner.AccessControllerID; }
        }

        protected override MainBoardControlCommand CreateEntity()
        {
            // The board is fetched when the entity is created. The same object is later handed
            // back to the service in InsertEntity.
            _owner = this.DataService<IMainBoardProxyService>().GetById(OwnerId);
            return new MainBoardControlCommand { MainBoardID = OwnerId };
        }

        protected override IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers)
        {
            // Offers only the commands the controllers service lists for this board id, not every
            // command.
            return controllers.GetControlCommandsAvaliableForMainBoard(OwnerId);
        }

        protected override int SelectedControlCommandId
        {
            get { return DialogView.ControlCommandID; }
        }

        protected override void FillControls(List<ControlCommand> controlCommands, List<Function> functions)
        {
            DialogView.FillControlCommands(controlCommands);
            DialogView.FillFunctions(functions);
        }

        protected override void AddControlCommandAndSelectIt(ControlCommand controlCommand)
        {
            DialogView.AddControlCommandAndSelectIt(controlCommand);
        }

        protected override void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            DialogView.SetControlCommandName(controlCommandId, controlCommandName);
        }

        protected override void ApplyFunction(IList<Function> functions)
        {
            // A new FunctionAssignSettings is built on each call from six of the view's methods,
            // so nothing is kept between function changes. Apply gets the functions, the code now
            // chosen in DialogView.FunctionCode and the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        protected override void ReadView(MainBoardControlCommand entity)
        {
            entity.ControlCommandID = DialogView.ControlCommandID;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.AuthenticationRequired = DialogView.AuthenticationRequired;
            // The view and entity names differ here. AuthorizationRequired feeds the access point
            // check, and the next two lines map the requested-action and controlled-object boxes
            // to the function parameter and object checks.
            entity.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            entity.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            entity.ParameterValue = DialogView.ParameterValue;
        }

        protected override int InsertEntity(MainBoardControlCommand entity)
        {
            // Passes the board loaded in CreateEntity along with the entity. The id returned is
            // whatever entity.ID holds once the assign call returns.
            this.DataService<IMainBoardProxyService>().AssignMainBoardControlCommand(_owner, entity);
            return entity.ID;
        }
    }
}
