/*
 * Declares the form for adding a visitor. A caller seeds it with SetDefaultValues, an existing
 * visitor or OCR data, and loads the groups, attendant persons, visit zones and companies. The
 * entries are then read back through get-only properties, and SetGroup and SetCompanyEditValue
 * preselect a lookup by a nullable id.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.OCRReader;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorAddView : IAddView, IAccessUserVisitorAddViewLocalizableElements
	{
		IAccessUserVisitorAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(AccessUserVisitor accessUserVisitor);		
		void FillDataFromExistingVisitor(AccessUserVisitor visitor);
		/// <summary>
		/// Takes OcrPersonData from the device layer, which is the only type this file uses from
		/// that namespace.
		/// </summary>
		void FillDataFromOCR(OcrPersonData ocrPersonData);
		void FillGroups(IList<AccessUserGroup> groups);
		void SetGroup(int? groupId);
		void FillAttendantPersons(IList<AccessUserPerson> accessUserPersons);
		void FillVisitZones(IList<VisitZone> visitZones);
		void FillCompanies(IList<UniversalDictionaryItem> universalDictionaryItems);
		void SetCompanyEditValue(int? selectedCompanyId);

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
		/// <summary>
		/// These are nullable, so a visit may have no start or end; the interface does not require
		/// the start to come before the end.
		/// </summary>
		DateTime? VisitStart { get; }
		DateTime? VisitEnd { get; }
		string Remarks { get; }
		string ToWhom { get; }		
	}
}
