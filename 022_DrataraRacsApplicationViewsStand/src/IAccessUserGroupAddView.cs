using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Add View
	/// </summary>
	public interface IAccessUserGroupAddView : IAddView, IAccessUserGroupAddViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupAddViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="groups">All user access groups</param>
		void FillControls(AccessUserGroup[] groups);

		/// <summary>
		/// Sets the default values for specified access user group
		/// </summary>
		/// <param name="accessUserGroup"></param>
		void SetDefaultValues(AccessUserGroup accessUserGroup);

		/// <summary>
		/// Gets the access group name
		/// </summary>
        string GroupName { get; }

		/// <summary>
		/// Gets the parent access group id
		/// </summary>
        int? ParentId { get; }

		/// <summary>
		/// Gets the access group description
		/// </summary>
        string Description { get; }

		/// <summary>
		/// Sets the parent group id
		/// </summary>
		/// <param name="groupId"></param>
        void SetParentGroup(int groupId);

		/// <summary>
		/// Gets the access group port template id
		/// </summary>
		int? PortTemplateId { get; }

		/// <summary>
		/// Gets the access group port master group id
		/// </summary>
		int? PortMasterGroupId { get; }

		/// <summary>
		/// Fill the port templates list
		/// </summary>
		/// <param name="portTemplates">All port templates</param>
		void FillPortTemplates(IList<PortTemplate> portTemplates);

		/// <summary>
		/// Fill the master port group list
		/// </summary>
		/// <param name="portMasterGroups">All port master groups</param>
		void FillPortMasterGroups(IList<PortMasterGroup> portMasterGroups);

        /// <summary>
        /// Gets the ZSRK court code entered for the group; non-nullable string, unlike the nullable
        /// id getters above.
        /// </summary>
        string ZsrkCourtCode { get; }

        /// <summary>
        /// Shows the port template and port master group controls; the presenter calls it when port
        /// settings apply.
        /// </summary>
        void ShowPortControl();
        /// <summary>
        /// Shows the ZSRK group holding the court code field; hidden unless the presenter calls
        /// this.
        /// </summary>
        void ShowZsrkGroup();
	}
}
