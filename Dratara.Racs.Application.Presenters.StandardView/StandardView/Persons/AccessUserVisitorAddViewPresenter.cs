/*
 * Builds the visitor add dialog and turns its fields into a new visitor. FillView loads the
 * visitors' template, fills the choices for groups, attendant persons, visit zones and visitor
 * companies, applies the template defaults and then the group from the parameters. ReadEntity
 * starts from a clone of that template, or from an empty visitor, and overwrites it with the
 * dialog's fields, so values the dialog does not show come from the template. InsertEntity stores
 * the result through the person service. Three handlers fill the dialog from an existing visitor,
 * from the OCR reader or after the companies are edited.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a visitor, from the visitors' template, in the group it was opened for
    /// (AccessUserVisitorAddViewParameters).
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorAddViewPresenter : EntityAddViewPresenter<IAccessUserVisitorAddView, AccessUserVisitor>,
        IAccessUserVisitorAddViewPresenter, IAccessUserVisitorAddViewEvents
    {
        public AccessUserVisitorAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        /// <summary>The visitors' template (their default values), or null.</summary>
        private AccessUserVisitor Template { get; set; }

        private IAccessUserPersonProxyService PersonService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override bool FillView()
        {
            // Kept in a property, because ReadEntity clones it later.
            Template = PersonService.GetVisitorTemplate();
            var proxy = Services.GetService<IServerProxy>();
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            // Attendants come from the full person list, not only visitors.
            DialogView.FillAttendantPersons(PersonService.GetAllListItems());
            DialogView.FillVisitZones(proxy.GetService<IVisitZoneProxyService>().GetAllListItems());
            // Companies are dictionary items of the visitor company type, the same list the
            // company editor returns.
            DialogView.FillCompanies(proxy.GetService<IUniversalDictionaryItemProxyService>().GetByType((short)UniversalDictionaryItemType.VisitorCompany));
            // Without a template the dialog keeps its own empty defaults.
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
                // The company is set separately after the defaults, so the template's company is
                // selected in the company choice.
                DialogView.SetCompanyEditValue(Template.CompanyID);
            }
            var parameters = ViewParameters as AccessUserVisitorAddViewParameters;
            if (parameters != null)
            {
                // Set after the template defaults, so the group the dialog was opened for wins
                // over the template's group.
                DialogView.SetGroup(parameters.GroupId);
            }
            return true;
        }

        protected override AccessUserVisitor ReadEntity()
        {
            // Cloning the template keeps every value the dialog does not edit.
            var entity = Template == null ? new AccessUserVisitor() : Template.Clone<AccessUserVisitor>();
            // ID 0 and IsTemplate false make the clone a new ordinary visitor; without them the
            // insert would carry the template's identity and flag.
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.FullName;
            entity.FirstName = DialogView.FirstName;
            entity.LastName = DialogView.LastName;
            entity.CompanyID = DialogView.CompanyID;
            entity.Email = DialogView.Email;
            entity.Phone = DialogView.Phone;
            entity.Address = DialogView.Address;
            entity.City = DialogView.City;
            entity.PostalCode = DialogView.PostalCode;
            entity.Description = DialogView.Description;
            entity.UserExternalIdentifier = DialogView.UserExternalIdentifier;
            entity.UserInformationReference = DialogView.UserInformationReference;
            entity.Photo = DialogView.Photo;
            entity.GroupID = DialogView.GroupID;
            entity.AttendantID = DialogView.AttendantID;
            entity.VisitZoneID = DialogView.VisitZoneID;
            entity.VisitPurpose = DialogView.VisitPurpose;
            entity.VisitStart = DialogView.VisitStart;
            entity.VisitEnd = DialogView.VisitEnd;
            entity.Remarks = DialogView.Remarks;
            entity.ToWhom = DialogView.ToWhom;
            return entity;
        }

        protected override int InsertEntity(AccessUserVisitor entity)
        {
            // The person service's return value becomes the result, which the base takes as the
            // new visitor's ID.
            return PersonService.Insert(entity);
        }

        /// <summary>The dialog takes the data of the visitor the operator chooses, as the online management wizard does.</summary>
        public void OnReadExistingVisitor()
        {
            var select = new AccessUserVisitorSelectViewPresenter(Services, null);
            // Only a Success result that loads as a visitor fills the dialog. A cancelled choice,
            // or an ID whose person is not a visitor, leaves it untouched, and only the first
            // chosen row is used.
            if (Equals(select.ShowModal(null, View), AssignViewDialogResult.Success)
                && PersonService.GetById(select.AssignedRowIds[0]) is AccessUserVisitor visitor)
            {
                DialogView.FillDataFromExistingVisitor(visitor);
            }
        }

        /// <summary>The dialog takes the names read from an identity document at the OCR reader.</summary>
        public void OnReadVisitorFromOCRReader()
        {
            var read = new OcrDataReadViewPresenter(Services, null);
            // A cancelled or failed read leaves the fields as they were.
            if (Equals(read.ShowModal(null, View), EditViewDialogResult.Success))
            {
                DialogView.FillDataFromOCR(read.ReadData);
            }
        }

        /// <summary>Edits the visitors' companies; the choice is filled again, keeping the company chosen while it stays.</summary>
        public void OnShowCompanyAddViewCommand()
        {
            // The choice is read before the list is replaced, because refilling the list could
            // clear it.
            var selected = DialogView.CompanyID;
            DialogView.FillCompanies(UniversalDictionaryItemEditViewPresenter.Edit(Services, View, UniversalDictionaryItemType.VisitorCompany));
            // If the editor removed the chosen company, the value given back no longer matches any
            // item; what the view then shows is up to the view.
            DialogView.SetCompanyEditValue(selected);
        }
    }
}
