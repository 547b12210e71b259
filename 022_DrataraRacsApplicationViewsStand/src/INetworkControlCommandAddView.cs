using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network ControlCommand add view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkControlCommandAddView : IAddView<INetworkControlCommandAddViewEvents>, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Fill the lookup lists before reading ControlCommandID or FunctionCode, since both come
        /// from the current selections.
        /// </summary>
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
        /// These four flags are read back when saving; Enable and DisableAuthorizationSettings
        /// control whether the user may change them.
        /// </summary>
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
    }

    /// <summary>
    /// Defines signals (events) that Network ControlCommand add view can raise.
    /// </summary>
    public interface INetworkControlCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when a selection changes so the presenter can refresh dependent controls.
        /// </summary>
        void OnControlCommandChanged();

        void OnFunctionChanged();
    }
}
