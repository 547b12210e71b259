/*
 * Declares the view contract for issuing a remote control command. The view shows the logged-in
 * operator, the linked person and the target object's name, lets the user pick an access
 * credential from a list, and returns the choice through CredentialID.
 */
#region Using directives

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    #region RemoteControlCommandView

    public interface IRemoteControlCommandViewLocalizableElements
    {
        #region Properties

        string LabelInformation { set; }
        string LabelLoggedUser { set; }
        string LabelLinkedPerson { set; }
        string LabelAccessCredential { set; }
        string LabelObjectName { set; }
        string ComboBoxCredentialNullText { set; }

        #endregion
    }

    /// <summary>
    /// Edit-view notifications; beyond the shared events it adds only OnTestCommand.
    /// </summary>
    public interface IRemoteControlCommandViewEvents : IEditViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    public interface IRemoteControlCommandView : IEditView, IEditViewLocalizableElements, IRemoteControlCommandViewLocalizableElements
    {
        #region Properties

        IRemoteControlCommandViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Nullable, so the view can report that no credential has been chosen.
        /// </summary>
        int? CredentialID { get; }

        #endregion

        #region Methods

        void FillCredentials(System.Collections.Generic.IList<AccessCredential> credentials);
        /// <summary>
        /// Preselects a credential by id; this works only after FillCredentials has loaded the
        /// list.
        /// </summary>
        void SetLastSelectedCredential(int lastSelectedCredentialId);
        /// <summary>
        /// Shows the operator login and the linked person's name in one call.
        /// </summary>
        void SetAuthorizationData(string operatorLogin, string linkedPersonName);
        void SetObjectInformation(string objectName);

        #endregion
    }

    #endregion
}
