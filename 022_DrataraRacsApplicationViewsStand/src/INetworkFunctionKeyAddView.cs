using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network FunctionKey add view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkFunctionKeyAddView : IAddView<INetworkFunctionKeyAddViewEvents>, IFunctionKeyAssignViewLocalizableElements
    {
        /// <summary>
        /// Fill both lookup lists before reading FunctionKeyID or FunctionCode, since both come
        /// from the current selections.
        /// </summary>
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// A null functionID is allowed by the nullable type and leaves no function selected.
        /// </summary>
        void SetFunction(int? functionID);
        int FunctionKeyID { get; }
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
    /// Defines signals (events) that Network FunctionKey add view can raise.
    /// </summary>
    public interface INetworkFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when a selection changes so the presenter can refresh dependent controls.
        /// </summary>
        void OnFunctionKeyChanged();

        void OnFunctionChanged();
    }
}
