using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a visitors list view.
	/// </summary>
	public interface IAccessUserVisitorListView : IListView, ICommandSource, IAccessUserVisitorListViewLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAccessUserVisitorListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills this view controls.
		/// </summary>
		void FillControls(AccessUserVisitor[] accessUserVisitors);

		/// <summary>
		/// Fills the information getter.
		/// </summary>
		/// <param name="visitorInfoGetter">The information getter.</param>
		void FillInfoGetter(IAccessUserPersonInfoGetter visitorInfoGetter);

		/// <summary>
		/// Fills the groups.
		/// </summary>
		/// <param name="groups">The groups.</param>
		void FillGroups(IList<AccessUserGroup> groups);

		/// <summary>
		/// Fills the visitors list with visit zones from groups.
		/// </summary>
		void FillVisitZones(IList<VisitZone> visitZones);

		/// <summary>
		/// Fills the list of visitors with company-related data
		/// </summary>
		/// <param name="universalDictionaryCompanies">The list of companies</param>
		void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryCompanies);

		/// <summary>
		/// Fills the visitors list with attendants.
		/// </summary>
		/// <param name="attendants">The attendants.</param>
		void FillAttendants(IList<AccessUserPerson> attendants);


        /// <summary>
        /// Indicates whether the group column should be generated.
        /// </summary>
        bool ShouldGenerateGroupColumn { get; set; }

		/// <summary>
		/// Deletes the visitor specified by ID from grid.
		/// </summary>
		void DeleteVisitorFromView(int id);

		/// <summary>
		/// Hides the last activity columns.
		/// </summary>
		void HideLastActivityColumns();

		/// <summary>
		/// Select in grid (passed as parameter) visitor
		/// </summary>
		/// <param name="visitorId">The visitor identifier.</param>
		void SelectRowByObjectId(int visitorId);

		/// <summary>
		/// Adds a range of restored visitors.
		/// </summary>
		/// <param name="restoredVisitors">The restored visitors.</param>
		void AddRowsAndSelectLastAdded(IList<AccessUserVisitor> restoredVisitors);
	}


	/// <summary>
	/// Interface for a visitors list view's events handler.
	/// </summary>
	public interface IAccessUserVisitorListViewEvents : IListViewEvents
	{
        /// <summary>
        /// Test hook kept on the events contract; the other handlers below react to toolbar
        /// commands on the visitors list.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when "Create visitor" command is invoked.
        /// </summary>
        void OnShowCreateVisitorWizardCommand();

        /// <summary>
        /// Called when "Delete visitor" command is invoked.
        /// </summary>
        void OnShowDeleteVisitorWizardCommand();

        /// <summary>
        /// Called when card templates dialog is invoked.
        /// </summary>
        void OnShowCardTemplateSelectViewCommand();

        /// <summary>
        /// Called when "Delete permanently" command is invoked.
        /// </summary>
        void OnDeletePermanentlyCommand();

		/// <summary>
		/// Called to show deleted visitors
		/// </summary>
		void OnShowDeletedViewCommand();

        /// <summary>
        /// Called when "Show users' location" command is invoked.
        /// </summary>
        void OnShowUsersLocationCommand();

        /// <summary>
        /// Called when "Synchronize" command is invoked.
        /// </summary>
        void OnSynchronizeCommand();

        /// <summary>
		/// Called when "APB controllers reset credential" command is invoked.
		/// </summary>
	    void OnShowResetCredentialAPBCommand();
	}


	/// <summary>
	/// Caption texts for the visitors grid and toolbar. Properties with a getter are read back by
	/// the view when it builds its columns, while setter-only ones are pushed once into buttons.
	/// </summary>
	public interface IAccessUserVisitorListViewLocalizableElements
	{
		/// <summary>
		/// Each caption pairs with a NullText entry where the column can be empty, so a blank visit
		/// zone, date or company shows that text instead.
		/// </summary>
		string GridColumnFirstNameCaption { get; set; }
		string GridColumnLastNameCaption { get; set; }
		string GridColumnGroupCaption { get; set; }
		/// <summary>
		/// Separate caption for the lookup repository behind the group column, which exists only
		/// when ShouldGenerateGroupColumn is true.
		/// </summary>
		string GridColumnGroupRepositoryCaption { get; set; }
		string GridColumnGroupNullText { get; set; }
		string GridColumnCompanyCaption { get; set; }
		string GridColumnEmailCaption { get; set; }
		string GridColumnPhoneCaption { get; set; }
		string GridColumnExternalIdentifierCaption { get; set; }
		string GridColumnInformationReferenceCaption { get; set; }
		string GridColumnVisitZoneCaption { get; set; }
		string GridColumnVisitZoneNullText { get; set; }
		string GridColumnVisitPurposeCaption { get; set; }
		string GridColumnVisitStartCaption { get; set; }
		string GridColumnVisitEndCaption { get; set; }
		string GridColumnAttendantPersonCaption { get; set; }
		string GridColumnVisitStartNullText { get; set; }
		string GridColumnVisitEndNullText { get; set; }
		string GridColumnCompanyNullText { get; set; }
		/// <summary>
		/// Setter-only: these texts go straight to buttons and are never read back.
		/// </summary>
		string DeletePermanentlyButtonCaption { set; }
		string PrintUserCardBtnCaption { set; }
		string ButtonOnlineManagementText { set; }
		string ButtonShowCreateVisitorWizardText { set; }
		string ButtonShowDeleteVisitorWizardText { set; }
		/// <summary>
		/// The last-activity captions are only visible while HideLastActivityColumns has not been
		/// called.
		/// </summary>
		string GridColumnToWhomCaption { get; set; }
		string GridColumnCardNotReturnedCaption { get; set; }
		string GridColumnLastActivityLoggedOnCaption { get; set; }
		string GridColumnLastActivityAccessPointCaption { get; set; }
		string GridColumnLastActivityLoggedOnNullText { get; set; }
		string GridColumnLastActivityAccessPointNullText { get; set; }
		string ButtonFindUsers { set; }
		string ButtonSynchronizeText { set; }
		string ButtonShowDeletedVisitorsText { set; }
		string ButtonResetCredentialAPBText { set; }
		/// <summary>
		/// Text for an empty choice in lookup lists, shown where no item is selected.
		/// </summary>
		string NoneText { set; }
	}
}
