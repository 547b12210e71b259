/*
 * Runs the dialog that creates a person, prefilled from the persons' template. FillView loads the
 * template first, then fills the choices for groups, operators, managers, departments, positions,
 * custom fields and the fobs limit. It then applies the template's values and finally preselects a
 * group when the view parameters ask for one. ReadEntity starts from a clone of the template, or
 * from a new person when there is none, and copies every dialog field over it; InsertEntity stores
 * the result through the person service.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a person, from the persons' template, in the group it was opened for
    /// (AccessUserPersonAddViewParameters). "Create custom field" adds the person and asks its opener to open the
    /// custom field definitions.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonAddViewPresenter : EntityAddViewPresenter<IAccessUserPersonAddView, AccessUserPerson>,
        IAccessUserPersonAddViewPresenter, IAccessUserPersonAddViewEvents
    {
        public AccessUserPersonAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        public bool ShouldBeCustomFieldDefinitionModuleOpened { get; private set; }

        private IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        /// <summary>The kind's template (its default values), or null.</summary>
        private AccessUserPerson Template { get; set; }

        protected override bool FillView()
        {
            // Template must be read before the fobs-limit choice here and ReadEntity use it; it
            // stays null when the service returns none.
            Template = PersonService.GetTemplate();
            var proxy = Services.GetService<IServerProxy>();
            var dictionary = proxy.GetService<IUniversalDictionaryItemProxyService>();
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            DialogView.FillOperators(proxy.GetService<IOperatorProxyService>().GetAllListItems());
            DialogView.FillManagers(PersonService.GetAllListItems());
            DialogView.FillDepartments(dictionary.GetByType((short)UniversalDictionaryItemType.UserDepartment));
            DialogView.FillPositions(dictionary.GetByType((short)UniversalDictionaryItemType.UserPosition));
            DialogView.BuildCustomFieldsControls(proxy.GetService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            // With no template, the limit choice is built from 0.
            DialogView.FillFobsLimit(AccessUserPersonEditViewPresenter.FobsLimits(Template?.FobsLimit ?? 0));
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
                DialogView.SetDepartmentEditValue(Template.DepartmentID);
                DialogView.SetPositionEditValue(Template.PositionID);
            }
            var parameters = ViewParameters as AccessUserPersonAddViewParameters;
            // The group is set after the template's values, so a group passed in
            // AccessUserPersonAddViewParameters is applied last. Parameters of another type, or
            // with SetGroup false, leave the group untouched.
            if (parameters != null && parameters.SetGroup)
            {
                DialogView.SetGroup(parameters.GroupId);
            }
            return true;
        }

        protected override AccessUserPerson ReadEntity()
        {
            // Cloning keeps the template's fields that the dialog does not set; ID 0 and
            // IsTemplate false then make the clone a new, ordinary person and not a copy of the
            // template record.
            var entity = Template == null ? new AccessUserPerson() : Template.Clone<AccessUserPerson>();
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.FullName;
            entity.FirstName = DialogView.FirstName;
            entity.LastName = DialogView.LastName;
            entity.Email = DialogView.Email;
            entity.Phone = DialogView.Phone;
            entity.Address = DialogView.Address;
            entity.City = DialogView.City;
            entity.PostalCode = DialogView.PostalCode;
            entity.Description = DialogView.Description;
            entity.UserExternalIdentifier = DialogView.UserExternalIdentifier;
            entity.UserInformationReference = DialogView.UserInformationReference;
            entity.Photo = DialogView.Photo;
            entity.DataProcessingPermission = DialogView.DataProcessingPermission;
            entity.DataAccessibleFor = DialogView.DataAccessibleFor;
            entity.GroupID = DialogView.GroupID;
            entity.DepartmentID = DialogView.DepartmentID;
            entity.PositionID = DialogView.PositionID;
            entity.OperatorID = DialogView.OperatorID;
            entity.ManagerID = DialogView.ManagerID;
            entity.Credit = DialogView.Credit;
            entity.FastGet = DialogView.FastGet;
            entity.FobsLimit = DialogView.FobsLimit;
            entity.ZsrkCourtCode = DialogView.ZsrkCourtCode;
            // The values come from the controls that BuildCustomFieldsControls created in
            // FillView.
            entity.CustomFieldValues = DialogView.GetCustomFieldValues();
            return entity;
        }

        protected override int InsertEntity(AccessUserPerson entity)
        {
            return PersonService.Insert(entity);
        }

        public void OnCreateCustomFieldDefinitionCommand()
        {
            // The flag is set before OnOkCommand runs, so it is true whatever the add's outcome;
            // nothing here resets it.
            ShouldBeCustomFieldDefinitionModuleOpened = true;
            OnOkCommand();
        }


        /// <summary>Edits the departments; the choice is filled again, keeping the department chosen while it stays.</summary>
        public void OnShowDepartmentEditViewCommand()
        {
            // The ID is read before the refill because FillDepartments replaces the list's items.
            var selected = DialogView.DepartmentID;
            DialogView.FillDepartments(UniversalDictionaryItemEditViewPresenter.Edit(Services, View, UniversalDictionaryItemType.UserDepartment));
            DialogView.SetDepartmentEditValue(selected);
        }

        /// <summary>Edits the positions, as the departments.</summary>
        public void OnShowPositionEditViewCommand()
        {
            var selected = DialogView.PositionID;
            DialogView.FillPositions(UniversalDictionaryItemEditViewPresenter.Edit(Services, View, UniversalDictionaryItemType.UserPosition));
            DialogView.SetPositionEditValue(selected);
        }
    }
}
