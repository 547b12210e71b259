using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines members to be included in the Network Input edit view in order to comply with required MVP pattern.
    /// </summary>
    public interface INetworkInputEditView : IEditView<INetworkInputEditViewEvents>, IInputAssignViewLocalizableElements
    {
        /// <summary>
        /// Loads the stored assignment; lookup lists are filled through the other Fill methods.
        /// </summary>
        void FillControls(NetworkInput networkInput);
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
    /// Defines signals (events) that Network Input edit view can raise.
    /// </summary>
    public interface INetworkInputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when a selection changes so the presenter can refresh dependent controls.
        /// </summary>
        void OnInputChanged();

        void OnFunctionChanged();
    }
}
