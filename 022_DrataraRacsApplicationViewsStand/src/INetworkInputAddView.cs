using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Input add view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkInputAddView : IAddView<INetworkInputAddViewEvents>, IInputAssignViewLocalizableElements
    {
        /// <summary>
        /// Fill both lookup lists before reading InputID or FunctionCode, since both come from the
        /// current selections.
        /// </summary>
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// A null functionID is allowed by the nullable type and leaves no function selected.
        /// </summary>
        void SetFunction(int? functionID);

        int InputID { get; }
        int FunctionCode { get; }

        /// <summary>
        /// Read back when saving; Enable and DisableAuthorizationSettings control whether the user
        /// may change them.
        /// </summary>
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
    }

    /// <summary>
    /// Defines signals (events) that Network Input add view can raise.
    /// </summary>
    public interface INetworkInputAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when a selection changes so the presenter can refresh dependent controls.
        /// </summary>
        void OnInputChanged();

        void OnFunctionChanged();
    }
}
