using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Defines the view for assigning authentication factors to an access credential
    /// </summary>
    public interface IAccessCredentialFactorAssignView : IAssignView, IAccessCredentialFactorAssignViewLocalizableElements {
        /// <summary>
        /// View's events handler
        /// </summary>
        IAccessCredentialFactorAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the view's controls
        /// </summary>
        /// <param name="factors">Actual factors of credential</param>
        /// <param name="authenticationFactorsDisableItems">Enum items of authentication factors</param>
        void FillControls(IList<CredentialAuthenticationFactor> factors, IList<ListItem> authenticationFactorsDisableItems);

        /// <summary>
        /// Fill factor type list
        /// </summary>
        /// <param name="factorTypes">Factor types</param>
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
    }

    /// <summary>
    /// Defines the view's events handler
    /// </summary>
    public interface IAccessCredentialFactorAssignViewEvents : IAssignViewEvents {
        /// <summary>
        /// Called on the view's test command
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Provides the methods & properties for setup the localizable elements of the view
    /// </summary>
    public interface IAccessCredentialFactorAssignViewLocalizableElements {
        /// <summary>
        /// Gets or sets localizable caption of grid column Status
        /// </summary>
        string GridColumnStatusCaption { get; set; }

        /// <summary>
        /// Gets or sets localizable caption of grid column FormatType
        /// </summary>
        string GridColumnFormatTypeCaption { get; set; }

        /// <summary>
        /// Gets or sets localizable caption of grid column Value
        /// </summary>
        string GridColumnValueCaption { get; set; }
    }
}
