/*
 * Fills the person edit dialog from several server services, writes the dialog back into the
 * entity, and stores it with the client-wins choice the base class passes in. FillControls fills
 * every choice list first (groups, operators, managers, the person's own credentials, departments,
 * positions, custom field controls and fobs limits) and only then the entity's values.
 * ReadControls copies each field back, including the custom field values. The "create custom
 * field" command raises a flag and then runs the normal OK. The opener reads that flag after the
 * dialog ends and decides whether to open the custom field definitions.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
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
    /// The edit dialog of a person: the person's data, group, department, position, operator, manager, default
    /// credential (one of the person's) and custom fields. "Create custom field" stores the person and asks its opener
    /// to open the custom field definitions.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonEditViewPresenter : EntityEditViewPresenter<IAccessUserPersonEditView, AccessUserPerson>,
        IAccessUserPersonEditViewPresenter, IAccessUserPersonEditViewEvents
    {
        public AccessUserPersonEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>
        /// The only place that sets this to true is OnCreateCustomFieldDefinitionCommand. Each new
        /// presenter starts with it false. The list presenter reads it after a successful dialog.
        /// </summary>
        public bool ShouldBeCustomFieldDefinitionModuleOpened { get; private set; }

        /// <summary>
        /// Looks up the server proxy and its person service again on every access. The presenter
        /// keeps no service reference of its own.
        /// </summary>
        private IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override AccessUserPerson GetEntity(int id)
        {
            return PersonService.GetById(id);
        }

        protected override void FillControls(AccessUserPerson entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            var dictionary = proxy.GetService<IUniversalDictionaryItemProxyService>();
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems().ToList());
            DialogView.FillOperators(proxy.GetService<IOperatorProxyService>().GetAllListItems());
            // The manager list leaves out the person being edited, so a person cannot be chosen as
            // their own manager.
            DialogView.FillManagers(PersonService.GetAllListItems().Where(p => p.ID != entity.ID).ToList());
            // Only this person's own credentials are offered as the default credential.
            DialogView.FillCredentials(PersonService.GetCredentials(entity.ID));
            DialogView.FillDepartments(dictionary.GetByType((short)UniversalDictionaryItemType.UserDepartment));
            DialogView.FillPositions(dictionary.GetByType((short)UniversalDictionaryItemType.UserPosition));
            DialogView.BuildCustomFieldsControls(proxy.GetService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            // The fobs limit choices are filled before FillControls so that the person's stored
            // limit is among them, even when it lies outside 0 to 10.
            DialogView.FillFobsLimit(FobsLimits(entity.FobsLimit));
            DialogView.FillControls(entity);
            // Department and position are set after FillControls, through their own setters, once
            // their lists are filled.
            DialogView.SetDepartmentEditValue(entity.DepartmentID);
            DialogView.SetPositionEditValue(entity.PositionID);
        }

        /// <summary>The fobs limits offered (own values: 0 to 10, and the person's own where it is another).</summary>
        internal static IEnumerable<int> FobsLimits(int own)
        {
            // Union drops duplicates and OrderBy sorts the result. For own 4 the list is 0 to 10
            // (11 values). For own 15 it is 0 to 10 and then 15. For own -1 the list starts with
            // -1.
            return Enumerable.Range(0, 11).Union(new[] { own }).OrderBy(l => l);
        }

        protected override void ReadControls(AccessUserPerson modified)
        {
            modified.Name = DialogView.FullName;
            modified.FirstName = DialogView.FirstName;
            modified.LastName = DialogView.LastName;
            modified.Email = DialogView.Email;
            modified.Phone = DialogView.Phone;
            modified.Address = DialogView.Address;
            modified.City = DialogView.City;
            modified.PostalCode = DialogView.PostalCode;
            modified.Description = DialogView.Description;
            modified.UserExternalIdentifier = DialogView.UserExternalIdentifier;
            modified.UserInformationReference = DialogView.UserInformationReference;
            modified.Photo = DialogView.Photo;
            modified.DataProcessingPermission = DialogView.DataProcessingPermission;
            modified.DataAccessibleFor = DialogView.DataAccessibleFor;
            modified.GroupID = DialogView.GroupID;
            modified.DepartmentID = DialogView.DepartmentID;
            modified.PositionID = DialogView.PositionID;
            modified.OperatorID = DialogView.OperatorID;
            // When no default credential is chosen, the value 0 is stored in place of null.
            modified.DefaultCredentialID = DialogView.DefaultCredentialID ?? 0;
            modified.ManagerID = DialogView.ManagerID;
            modified.Credit = DialogView.Credit;
            modified.FastGet = DialogView.FastGet;
            modified.FobsLimit = DialogView.FobsLimit;
            modified.ZsrkCourtCode = DialogView.ZsrkCourtCode;
            modified.CustomFieldValues = DialogView.GetCustomFieldValues();
        }

        protected override void UpdateEntity(AccessUserPerson original, AccessUserPerson modified, bool clientWins)
        {
            // The original and modified copies go to the service together with the client-wins
            // choice and the session token. The optimistic concurrency presenter below is the one
            // offered when they clash.
            PersonService.Update(original, modified, clientWins, CurrentSessionToken);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessUserPersonOptimisticConcurrencyViewPresenter(Services, null);
        }

        public void OnCreateCustomFieldDefinitionCommand()
        {
            // The flag is raised before OnOkCommand, so it is already set when the dialog ends.
            // The person is stored through the normal OK path before the definitions are opened.
            ShouldBeCustomFieldDefinitionModuleOpened = true;
            OnOkCommand();
        }


        /// <summary>Edits the departments; the choice is filled again, keeping the department chosen while it stays.</summary>
        public void OnShowDepartmentEditViewCommand()
        {
            // The chosen department is kept before the list is refilled, because refilling may
            // drop the choice. It is then set again on the new list.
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
