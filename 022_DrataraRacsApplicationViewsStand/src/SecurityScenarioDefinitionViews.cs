/*
 * Declares the view contracts for security scenario definitions: an add view, a details view, and
 * two views for assigning communication servers and listing the assigned ones. The add and details
 * views are loaded with alarm types and communication servers, can hide the communication server
 * field, and return the entered values through getters. Each view exposes an EventsHandler that
 * receives its notifications, and inherits caption interfaces whose set-only or get/set strings
 * supply the texts shown.
 */
#region Using directives

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    #region SecurityScenarioDefinitionAddView

    /// <summary>
    /// Set-only captions for the add view, one for each field plus the general group box.
    /// </summary>
    public interface ISecurityScenarioDefinitionAddViewLocalizableElements
    {
        #region Properties

        string GroupGeneralCaption { set; }
        string LabelID { set; }
        string LabelEnable { set; }
        string LabelName { set; }
        string LabelAlarmType { set; }
        string LabelDescription { set; }
        string LabelCommunicationServer { set; }
        string LabelAutoShow { set; }

        #endregion
    }

    public interface ISecurityScenarioDefinitionAddViewEvents : IAddViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Add view for a security scenario definition. SetDefaultValues fills the initial state,
    /// FillAlarmTypes and FillCommunicationServers load the lookup lists, and the getters return
    /// the entered values.
    /// </summary>
    public interface ISecurityScenarioDefinitionAddView : IAddView, IAddViewLocalizableElements, ISecurityScenarioDefinitionAddViewLocalizableElements
    {
        #region Properties

        ISecurityScenarioDefinitionAddViewEvents EventsHandler { get; set; }

        bool ObjectEnabled { get; }
        string ObjectName { get; }
        string Description { get; }
        /// <summary>
        /// The alarm type is read back as a byte, while the alarm type list is supplied as ListItem
        /// entries.
        /// </summary>
        byte AlarmType { get; }
        /// <summary>
        /// Nullable, so the view can report that no communication server is selected.
        /// </summary>
        int? CommunicationServerId { get; }
        bool AutoShow { get; }

        #endregion

        #region Methods

        void SetDefaultValues(SecurityScenarioDefinition securityScenarioDefinition);
        void FillAlarmTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> alarmTypes);
        void FillCommunicationServers(System.Collections.Generic.IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers);
        /// <summary>
        /// SetCommunicationServer takes a list of servers instead of a single id, the same
        /// parameter type as FillCommunicationServers.
        /// </summary>
        void SetCommunicationServer(System.Collections.Generic.IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers);
        void HideFieldCommunicationServer();

        #endregion
    }

    #endregion

    #region SecurityScenarioDefinitionCommunicationServerAssignView

    /// <summary>
    /// Address and port column captions for the server assignment grid; both can be read and set.
    /// </summary>
    public interface ISecurityScenarioDefinitionCommunicationServerAssignListViewLocalizableElements
    {
        #region Properties

        string GridColumnAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }

        #endregion
    }

    /// <summary>
    /// Assignment view that lists communication servers to choose from; FillControls takes them as
    /// an array.
    /// </summary>
    public interface ISecurityScenarioDefinitionCommunicationServerAssignView : IAssignView, IAssignViewLocalizableElements,
        ISecurityScenarioDefinitionCommunicationServerAssignListViewLocalizableElements
    {
        #region Properties

        ISecurityScenarioDefinitionCommunicationServerAssignViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillControls(Dratara.Domain.Communication.Entities.CommunicationServer[] communicationServers);

        #endregion
    }

    #endregion

    #region SecurityScenarioDefinitionCommunicationServerAssignedListView

    /// <summary>
    /// Provides only an address column caption for the assigned-servers list.
    /// </summary>
    public interface ISecurityScenarioDefinitionCommunicationServerAssignedListViewLocalizableElements
    {
        #region Properties

        string GridColumnAddressCaption { get; set; }

        #endregion
    }

    /// <summary>
    /// Lists the communication servers already assigned, loaded from an array through FillControls.
    /// </summary>
    public interface ISecurityScenarioDefinitionCommunicationServerAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements,
        ISecurityScenarioDefinitionCommunicationServerAssignedListViewLocalizableElements
    {
        #region Properties

        ISecurityScenarioDefinitionCommunicationServerAssignedListViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        void FillControls(Dratara.Domain.Communication.Entities.CommunicationServer[] communicationServers);

        #endregion
    }

    #endregion

    #region SecurityScenarioDefinitionDetailsView

    /// <summary>
    /// Set-only captions for the details view, matching the add view's fields.
    /// </summary>
    public interface ISecurityScenarioDefinitionDetailsViewLocalizableElements
    {
        #region Properties

        string GroupGeneralCaption { set; }
        string LabelEnable { set; }
        string LabelID { set; }
        string LabelName { set; }
        string LabelAlarmType { set; }
        string LabelDescription { set; }
        string LabelCommunicationServer { set; }
        string LabelAutoShow { set; }

        #endregion
    }

    public interface ISecurityScenarioDefinitionDetailsViewEvents : IDetailsViewEvents
    {
        #region Methods

        void OnTestCommand();

        #endregion
    }

    /// <summary>
    /// Details view for a security scenario definition. Unlike the add view it can also show the
    /// communication server field again and clear the selected server.
    /// </summary>
    public interface ISecurityScenarioDefinitionDetailsView : IDetailsView, IDetailsViewLocalizableElements, ISecurityScenarioDefinitionDetailsViewLocalizableElements
    {
        #region Properties

        ISecurityScenarioDefinitionDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Unlike the add view, there are no AlarmType or CommunicationServerId getters here.
        /// </summary>
        bool ObjectEnabled { get; }
        string ObjectName { get; }
        string Description { get; }
        bool AutoShow { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the whole SecurityScenarioDefinition, whereas the add view receives its starting
        /// values through SetDefaultValues.
        /// </summary>
        void FillControls(SecurityScenarioDefinition securityScenarioDefinition);
        void FillCommunicationServers(System.Collections.Generic.IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers);
        void FillAlarmTypes(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> alarmTypes);
        void SetCommunicationServer(System.Collections.Generic.IList<Dratara.Domain.Communication.Entities.CommunicationServer> communicationServers);
        /// <summary>
        /// ClearCommunicationServer empties the selection, while HideFieldCommunicationServer and
        /// ShowFieldCommunicationServer only toggle whether the field is visible.
        /// </summary>
        void ClearCommunicationServer();
        void HideFieldCommunicationServer();
        void ShowFieldCommunicationServer();

        #endregion
    }

    #endregion
}
