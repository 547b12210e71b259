/*
 * Defines the form for changing an existing person. FillControls, FillCredential and FillFactors
 * load the stored data, the Fill methods supply lookups and generated values, and the properties
 * read back the changes. Commands reach ILiteAccessUserPersonEditViewEvents through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonEditView : IEditView, ILiteAccessUserPersonEditViewLocalizableElements
    {
        ILiteAccessUserPersonEditViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Loads stored data in three calls, whereas the add view is prefilled only through
        /// SetDefaultValues.
        /// </summary>
        void FillControls(AccessUserPerson accessUserPerson);
        void FillCredential(AccessCredential accessCredential);
        void FillFactors(IList<CredentialAuthenticationFactor> authenticationFactors);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillDepartments(IList<UniversalDictionaryItem> departments);
        void FillPositions(IList<UniversalDictionaryItem> positions);
        /// <summary>
        /// Takes both the full list of rights and the IDs already assigned, so that existing
        /// assignments can show as checked; the add view's version takes only the list.
        /// </summary>
        void FillCheckableRights(List<CheckableAccessRights> checkableAccessRights, List<int> assignedRightsIds);
        void FillMobileFactorTypes(List<CredentialAuthenticationFactorType> types);
        void FillBarCodeFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillManagers(IList<AccessUserPerson> persons);
        /// <summary>
        /// Takes no arguments, unlike ColorRowsWithSelectedGroupInheritedRights, which is given the
        /// IDs.
        /// </summary>
        void FillInheritedRights();
        void FillMobileFactorValue(string value);
        void FillMobileFactorPinCode(string value);
        void FillPinValue(string value);
        void FillCardFactorTypes(List<CredentialAuthenticationFactorType> items);
        /// <summary>
        /// Returns the DialogResult of the shown PIN form, so the caller can tell how it was
        /// closed.
        /// </summary>
        DialogResult ShowRandomPinFormDialog(GeneratedRandomPinForm form);
        void DisableExternalIdentifierField();
        void LocalizeFingerPrintStatusLabel();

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
        int? GroupID { get; }
        int? DepartmentID { get; }
        int? PositionID { get; }
        int? ManagerID { get; }
        IList<CredentialAuthenticationFactor> CardBox { get; set; }
        /// <summary>
        /// Named MasterExemption here, where the add view uses CredentialMasterException.
        /// </summary>
        bool MasterExemption { get; }
        string CardNumber { get; set; }
        string Pin { get; }
        string RetypedPin { get; }
        string PrimaryFingerprint { get; set; }
        int PrimaryFingerIndex { get; }
        string SecondaryFingerprint { get; set; }
        int SecondaryFingerIndex { get; }
        string MobileFactorValue { get; set; }
        int MobileFactorType { get; }
        string MobileFactorSecurityKey { get; set; }
        string RetypedMobileFactorSecurityKey { get; set; }
        string MobileFactorOwner { get; set; }
        System.DateTime? ValidFrom { get; set; }
        System.DateTime? ValidTo { get; set; }
        string MobileFactorMemo { get; set; }
        int CardFactorType { get; }
        /// <summary>
        /// Department and position can be set from outside, but the group can't; this interface has
        /// no SetGroup.
        /// </summary>
        void SetDepartment(int? departmentIdValue);
        void SetPosition(int? positionIdValue);
        string BarCodeFactorValue { get; set; }
        int BarCodeFactorType { get; }
        int CredentialDisable { get; }
        /// <summary>
        /// A getter-only property here, where the add view uses the GetAccessRightsIds method; it
        /// yields the IDs of the checked rights.
        /// </summary>
        IList<int> GetCheckedRightsIds { get; }
        void ColorRowsWithSelectedGroupInheritedRights(IList<int> rightsIds);
    }
}
