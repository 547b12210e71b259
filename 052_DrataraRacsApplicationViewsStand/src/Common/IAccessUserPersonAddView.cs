/*
 * Add-view contract for creating an access user person. The presenter seeds it with default
 * values, fills the group, operator, manager, fobs-limit, department and position choices, builds
 * custom field controls from their definitions, and toggles the visibility of the integration
 * tabs. The view then exposes the entered values as read-only properties, and the custom field
 * values through GetCustomFieldValues. Nullable ids such as GroupID and ManagerID let a field stay
 * unselected, while Credit, FobsLimit, FastGet and DataProcessingPermission are non-nullable.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAddView : IAddView, IAccessUserPersonAddViewLocalizableElements
    {
        new IAccessUserPersonAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(AccessUserPerson accessUserPerson);

        void FillGroups(IList<AccessUserGroup> groups);

        void FillOperators(IList<Operator> operators);

        void FillManagers(IList<AccessUserPerson> managers);

        /// <summary>
        /// Takes an IEnumerable rather than an IList, so a lazily produced sequence of ints can be
        /// passed in.
        /// </summary>
        void FillFobsLimit(IEnumerable<int> limits);

        void FillDepartments(IList<UniversalDictionaryItem> universalDictionaryItems);

        void FillPositions(IList<UniversalDictionaryItem> universalDictionaryItems);

        void BuildCustomFieldsControls(IList<CustomFieldDefinition> customFieldDefinitions);

        /// <summary>
        /// Nullable, so a null argument can represent no group.
        /// </summary>
        void SetGroup(int? groupId);

        void SetName(string name);

        /// <summary>
        /// Both edit-value setters accept null, matching the nullable DepartmentID and PositionID
        /// that the view exposes.
        /// </summary>
        void SetDepartmentEditValue(int? selectedDepartmentId);

        void SetPositionEditValue(int? selectedPositionId);

        void SetTabKeyDepositorIntegrationVisibility(bool isVisible);

        void SetPosIntegrationVisibility(bool isVisible);

        void SetZsrkIntegrationVisibility(bool isVisible);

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

        int? GroupID { get; }

        int? DepartmentID { get; }

        int? PositionID { get; }

        int? OperatorID { get; }

        int? ManagerID { get; }

        decimal Credit { get; }

        bool FastGet { get; }

        int FobsLimit { get; }

        string ZsrkCourtCode { get; }

        IList<AccessUserCustomFieldValue> GetCustomFieldValues();

        void DisableGoToCustomFieldDefinitionOption();
        
        void CleanUpMemoryImgControl();
    }
}
