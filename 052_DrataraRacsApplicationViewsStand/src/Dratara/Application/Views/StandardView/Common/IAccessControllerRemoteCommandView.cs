using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// Dialog that runs a function (a remote command) on one object of a controller, for a credential if one is chosen;
    /// the presenter drives it through EventsHandler.
    /// </summary>
    public interface IAccessControllerRemoteCommandView : IEditView, IDialog
    {
        IAccessControllerRemoteCommandViewEvents EventsHandler { get; set; }

        void FillControls(IList<Function> functions);

        void FillCredentials(IList<AccessCredential> credentials);

        void SetAuthorizationData(string operatorLogin, string linkedPersonName);

        void SetObjectInformation(string objectTypeName, string objectName);

        /// <summary>
        /// The values offered for the function's parameter.
        /// </summary>
        void FillParameterValues(List<ParameterValue> values);

        /// <summary>
        /// Shows as many parameter rows as the function takes (0 to 2).
        /// </summary>
        void MatchViewHeightForGivenNumberOfParameters(int parametersNumber);

        void ClearParameterOneValue();

        void DisableButtonForSavingOrClearingDefaultCommand();

        int? CredentialID { get; }

        short FunctionCode { get; }

        int FunctionParameterValue { get; }

        bool RaiseEvents { get; }
    }
}
