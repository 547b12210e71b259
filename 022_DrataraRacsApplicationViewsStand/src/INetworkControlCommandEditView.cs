using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network ControlCommand edit view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkControlCommandEditView : IEditView<INetworkControlCommandEditViewEvents>, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Loads the stored assignment into the controls; the lookup lists it points at are filled
        /// through the other Fill methods.
        /// </summary>
        void FillControls(NetworkControlCommand networkControlCommand);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// A null functionID is allowed by the nullable type and leaves no function selected.
        /// </summary>
        void SetFunction(int? functionID);

        /// <summary>
        /// Plain int rather than nullable, so a value is expected whenever the presenter reads it.
        /// </summary>
        int ControlCommandID { get; }
        int FunctionCode { get; }

        /// <summary>
        /// Read back when saving; whether the user may edit them is switched by the two methods
        /// below.
        /// </summary>
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
    }

    /// <summary>
    /// Defines signals (events) that Network ControlCommand edit view can raise.
    /// </summary>
    public interface INetworkControlCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when a selection changes so the presenter can refresh dependent controls.
        /// </summary>
        void OnControlCommandChanged();

        void OnFunctionChanged();
    }
}
