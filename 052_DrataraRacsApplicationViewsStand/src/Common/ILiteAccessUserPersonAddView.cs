/*
 * Defines what a form must offer to enter a new lite access user person. The presenter pushes
 * lookup lists, generated values and defaults in through the Fill and Set methods, and reads the
 * entered data back through the properties. User actions travel the other way, through the
 * EventsHandler typed as ILiteAccessUserPersonAddViewEvents. Captions come from the inherited
 * localizable-elements interface, and the general add-view behaviour comes from IAddView.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonAddView : IAddView, ILiteAccessUserPersonAddViewLocalizableElements
    {
        /// <summary>
        /// Has both a getter and a setter, so the receiver of this view's commands can be attached
        /// after the view exists.
        /// </summary>
        ILiteAccessUserPersonAddViewEvents EventsHandler { get; set; }
        void FillCheckableRights(IList<CheckableAccessRights> checkableAccessRights);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillDepartments(IList<UniversalDictionaryItem> departments);
        void FillPositions(IList<UniversalDictionaryItem> positions);
        void FillManagers(IList<AccessUserPerson> persons);
        void FillMobileFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillCardFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillBarCodeFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillCredentialDisabledList(IList<Dratara.Domain.Core.Entities.ListItem> items);
        void FillMobileFactorValue(string value);
        void FillMobileFactorPinCode(string value);
        void FillPinValue(string value);
        /// <summary>
        /// Receives a whole LiteAccessUserPerson to prefill the form, rather than one value at a
        /// time as the Fill methods do.
        /// </summary>
        void SetDefaultValues(LiteAccessUserPerson liteAccessUserPerson);
        /// <summary>
        /// Shows the passed GeneratedRandomPinForm and returns its DialogResult, so the caller can
        /// branch on how the dialog was closed.
        /// </summary>
        DialogResult ShowRandomPinFormDialog(GeneratedRandomPinForm form);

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
        /// <summary>
        /// These IDs are nullable, so null can mean that nothing is selected in that lookup; the
        /// factor types further down are plain ints.
        /// </summary>
        int? GroupID { get; }
        int? DepartmentID { get; }
        int? PositionID { get; }
        int? ManagerID { get; }
        /// <summary>
        /// CardBox, CardNumber, the fingerprints and most mobile and bar-code members have setters
        /// as well as getters, so values can be written into them from outside; personal fields
        /// such as FullName are read-only here.
        /// </summary>
        IList<CredentialAuthenticationFactor> CardBox { get; set; }
        bool CredentialMasterException { get; }
        string CardNumber { get; set; }
        /// <summary>
        /// The PIN and its retyped copy come back as two separate strings; this interface has no
        /// member that compares them.
        /// </summary>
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
        string BarCodeFactorValue { get; set; }
        int BarCodeFactorType { get; }
        int CredentialDisable { get; }
        /// <summary>
        /// Unlike the other entered data, the checked rights are read through a method that returns
        /// their IDs.
        /// </summary>
        IList<int> GetAccessRightsIds();
        void SetEnableMasterExemptionControl(bool enabled);
        void DisableExternalIdentifierControl();
        void SetGroup(int? groupIdValue);
        void SetDepartment(int? departmentIdValue);
        void SetPosition(int? positionIdValue);
        void DisableGroupControl();
        void LocalizeFingerPrintStatusLabel();
        /// <summary>
        /// Receives a list of right IDs, which by its name are those inherited from the selected
        /// group, and marks the matching rows by colour.
        /// </summary>
        void ColorRowsWithSelectedGroupInheritedRights(IList<int> rightsIds);
    }
}
