/*
 * Adds a remote command to a composite command through a dialog whose choices cascade: object
 * type, then object, then function, then parameter values. The lists come from
 * CompositeCommandRemoteCommandChoices and are limited to the controllers of the communication
 * server given in the add parameters. On saving, Validate requires an object and a function,
 * ReadView copies the choices into the new entity, and InsertEntity adds it under OwnerId.
 */
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds a remote command (a function run on an object of the communication server) to the composite
    /// command of the add parameters' ID.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandRemoteCommandAddViewPresenter
        : DefaultsAddViewPresenter<ICompositeCommandRemoteCommandAddView, CompositeCommandRemoteCommand>,
          ICompositeCommandRemoteCommandAddViewPresenter, ICompositeCommandRemoteCommandAddViewEvents
    {
        public CompositeCommandRemoteCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 2010 is bound to OK and is always enabled.
            BindCommand(2010, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        private int CommunicationServerId
        {
            // Any other parameter type, or none, gives 0.
            get { return (ViewParameters as CompositeCommandsRemoteCommandAddViewParameters)?.CommunicationServerId ?? 0; }
        }

        /// <summary>
        /// Set by OnFunctionChanged, and ReadView stores a parameter only while it is true. It
        /// therefore stays false, meaning no parameter, until a function with values is chosen.
        /// </summary>
        private bool _hasParameterValues;

        protected override CompositeCommandRemoteCommand CreateEntity()
        {
            // The owner is set on the entity here and is also passed separately to
            // AddRemoteCommand.
            return new CompositeCommandRemoteCommand { CompositeCommandID = OwnerId };
        }

        protected override void FillControls(CompositeCommandRemoteCommand entity)
        {
            // Only the type list is filled at first; objects and functions follow from the change
            // events.
            DialogView.FillObjectTypes(CompositeCommandRemoteCommandChoices.ObjectTypes());
        }

        public void OnObjectTypeChanged()
        {
            // A new type makes the chosen object meaningless, so the function list is emptied
            // until an object is picked again.
            DialogView.ClearFunctions();
            DialogView.FillObjectInstances(CompositeCommandRemoteCommandChoices.Objects(Services, DialogView.ObjectType, CommunicationServerId));
        }

        public void OnObjectChanged()
        {
            // Every function is offered, whatever the object.
            DialogView.FillFunctions(CompositeCommandRemoteCommandChoices.Functions(Services));
        }

        public void OnFunctionChanged()
        {
            var code = DialogView.FunctionCode;
            // With no function chosen this is null, which ParameterValues answers with an empty
            // list.
            var function = code == null ? null : CompositeCommandRemoteCommandChoices.Functions(Services).FirstOrDefault(f => f.Code == code);
            var values = CompositeCommandRemoteCommandChoices.ParameterValues(Services, function, CommunicationServerId);
            _hasParameterValues = values.Count > 0;
            if (!_hasParameterValues)
            {
                DialogView.HideParameterValueOption();
                return;
            }
            DialogView.FillParameterValues(values);
            // function is not null here, since a null function yields no values and returns above.
            if (CompositeCommandRemoteCommandChoices.TakesTwoValues(function.Code))
            {
                DialogView.FillParameter2Values(values);
                DialogView.ShowParameterTwoValueOption();
            }
            else
            {
                DialogView.ShowParameterOneValueOption();
            }
        }

        protected override ValidationResult Validate()
        {
            base.Validate();
            return CompositeCommandRemoteCommandChoices.Validate(DialogView.ObjectID, DialogView.FunctionCode);
        }

        protected override void ReadView(CompositeCommandRemoteCommand entity)
        {
            entity.ObjectType = DialogView.ObjectType;
            // An unchosen object or function is stored as 0.
            entity.ObjectID = DialogView.ObjectID ?? 0;
            entity.FunctionCode = DialogView.FunctionCode ?? 0;
            // For example, function 167 with values 5 and 3 stores "196613"; without values, null
            // is stored.
            entity.FunctionParameter = CompositeCommandRemoteCommandChoices.Parameter(entity.FunctionCode, _hasParameterValues,
                DialogView.FunctionParameterValue, DialogView.FunctionParameter2Value);
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.CheckAuthorizationForObject = DialogView.CheckAuthorizationForObject;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAuthorizationForFunctionParameter;
        }

        protected override int InsertEntity(CompositeCommandRemoteCommand entity)
        {
            return this.DataService<ICompositeCommandProxyService>().AddRemoteCommand(OwnerId, entity);
        }
    }
}
