/*
 * Declares the form that edits one access user person. A caller pushes the person and the lookup
 * lists into it through the Fill methods, then reads the user's entries back through the get-only
 * properties. The view also inherits IEditView and the setter-only texts of
 * IAccessUserPersonEditViewLocalizableElements. Its commands reach whatever object is stored in
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonEditView : IEditView, IAccessUserPersonEditViewLocalizableElements
	{
		/// <summary>
		/// This property has a setter, so the command handler is assigned from outside the view;
		/// the interface does not fix when that happens.
		/// </summary>
		IAccessUserPersonEditViewEvents EventsHandler { get; set; }

		void FillControls(AccessUserPerson accessUserPerson);
		void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);
		/// <summary>
		/// Unlike the other Fill methods, this one takes a concrete List, so an IList such as an
		/// array has to be converted before it is passed.
		/// </summary>
		void FillGroups(List<AccessUserGroup> groups);
		void FillReadWriteGroups(IList<AccessUserGroup> groups);
		void FillOperators(IList<Operator> operators);
		void FillCredentials(IList<AccessCredential> credentials);
		void FillManagers(IList<AccessUserPerson> managers);
		void FillDepartments(IList<UniversalDictionaryItem> universalDictionaryItems);
		void FillPositions(IList<UniversalDictionaryItem> universalDictionaryItems);

		void FillFobsLimit(IEnumerable<int> limits);

		void SetDepartmentEditValue(int? selectedDepartmentId);
		void SetPositionEditValue(int? selectedPositionId);
		void SetKeyDepositorIntegrationVisibility(bool isVisible);
		void SetPosIntegrationVisibility(bool isVisible);
		void SetZsrkIntegrationVisibility(bool isVisible);
		void SetReadOnlyUserExternalIdentifier();
		void PrepareControlsToDefaultValueEditMode();

		string FullName { get; }
		string FirstName { get; }
		string LastName { get; }
		string Email { get; }
		string Phone { get; }
		string Address { get; }
		string City { get; }
		string PostalCode { get; }
		string Description { get; }
		string UserExternalIdentifier { get; }
		string UserInformationReference { get; }
		byte[] Photo { get; }
		bool DataProcessingPermission { get; }
		string DataAccessibleFor { get; }
		/// <summary>
		/// These ids are nullable, while Credit, FastGet and FobsLimit are not, so any code that
		/// reads them must handle null.
		/// </summary>
		int? GroupID { get; }
		int? DepartmentID { get; }
		int? PositionID { get; }
		int? OperatorID { get; }
		int? DefaultCredentialID { get; }
		int? ManagerID { get; }
		decimal Credit { get; }
		bool FastGet { get; }
		int FobsLimit { get; }
		string ZsrkCourtCode { get; }

		IList<AccessUserCustomFieldValue> GetCustomFieldValues();
		void DisableGoToCustomFieldDefinitionOption();
		void LockOperatorChangeButton();
		void LockGroupChangeButton();
		void LockGroupClearButton();
		void LockManagerChangeButton();
		void CleanUpMemoryImgControl();
		void ClearViewPersonExternalIdentifier();
	}
}
