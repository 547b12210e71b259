using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Defines the view for assigning an access user to an access credential
    /// </summary>
    public interface IAccessCredentialAssignAccessUserView : IAssignView, IAccessCredentialAssignAccessUserViewLocalizableElements  {
        /// <summary>
        /// View's events handler
        /// </summary>
        IAccessCredentialAssignAccessUserViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the view's controls
        /// </summary>
        /// <param name="users">Access users to select from</param>
        void FillControls(IList<AssignableAccessUser> users);

        /// <summary>
        /// Fill user type list
        /// </summary>
        /// <param name="userTypes">User type list</param>
        void FillTypes(IList<ListItem> userTypes);

        /// <summary>
        /// Gets selected grid row
        /// </summary>
        AssignableAccessUser GetSelectedRow();
    }

    /// <summary>
    /// Defines the view's events handler
    /// </summary>
    public interface IAccessCredentialAssignAccessUserViewEvents : IAssignViewEvents {
        /// <summary>
        /// Called on the view's test command
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Provides the methods & properties for setup the localizable elements of the view
    /// </summary>
    public interface IAccessCredentialAssignAccessUserViewLocalizableElements {
        /// <summary>
        /// Gets or sets localizable caption of grid column Type
        /// </summary>
        string GridColumnTypeCaption { get; set; }
    }
}
