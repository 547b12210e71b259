/*
 * Declares the form for editing a visitor. FillControls loads the visitor and the other Fill
 * methods load the lookups, while two Prepare methods switch the controls into default-value mode
 * or not-full edit mode. The entries are read back through get-only properties that match the add
 * form, plus CardNotReturned.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorEditView : IEditView, IAccessUserVisitorEditViewLocalizableElements
	{
		IAccessUserVisitorEditViewEvents EventsHandler { get; set; }
		void FillControls(AccessUserVisitor accessUserVisitor);		
		void FillGroups(IList<AccessUserGroup> groups);
		void FillAttendantPersons(IList<AccessUserPerson> accessUserPersons);
		void FillVisitZones(IList<VisitZone> visitZones);
		void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryCompanies);
		void SetCompanyEditValue(int? selectedCompanyId);		
		void PrepareControlsInDefaultValueEditMode();
		void PrepareControlsForNotFullEditMode();
		/// <summary>
		/// The group change and clear buttons are locked by separate calls, so one of them can stay
		/// usable.
		/// </summary>
		void LockGroupChangeButton();
		void LockGroupClearButton();

		string FullName { get; }
		string FirstName { get; }
		string LastName { get; }
		int? CompanyID { get; }
		string Email { get; }
		string Phone { get; }
		string Address { get; }
		string City { get; }
		string PostalCode { get; }
		string Description { get; }
		string UserExternalIdentifier { get; }
		string UserInformationReference { get; }
		byte[] Photo { get; }
		int? GroupID { get; }
		int? AttendantID { get; }
		int? VisitZoneID { get; }
		string VisitPurpose { get; }
		DateTime? VisitStart { get; }
		DateTime? VisitEnd { get; }
		string Remarks { get; }
		string ToWhom { get; }
		/// <summary>
		/// This flag is only on the edit form; the add form has no such value.
		/// </summary>
		bool CardNotReturned { get; }
    }
}
