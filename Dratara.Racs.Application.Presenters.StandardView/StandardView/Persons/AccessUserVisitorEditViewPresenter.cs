/*
 * Loads one visitor by ID and fills the dialog's choice lists and fields from it. ReadControls
 * copies the fields back onto a modified entity, and UpdateEntity sends the original and modified
 * pair to the person service. The company list can be edited from inside the dialog and is then
 * filled again, keeping the chosen company where it can.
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
    /// The edit dialog of a visitor: the visitor's data, group, company, attendant and visit.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorEditViewPresenter : EntityEditViewPresenter<IAccessUserVisitorEditView, AccessUserVisitor>,
        IAccessUserVisitorEditViewPresenter, IAccessUserVisitorEditViewEvents
    {
        public AccessUserVisitorEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        private IAccessUserPersonProxyService PersonService
        {
            // The service is fetched from the server proxy on every access; the presenter caches
            // nothing.
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>(); }
        }

        protected override AccessUserVisitor GetEntity(int id)
        {
            // The as cast gives null for a person who is not a visitor.
            return PersonService.GetById(id) as AccessUserVisitor;
        }

        protected override void FillControls(AccessUserVisitor entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            // All choice lists are filled before the entity's own values are put into the dialog.
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            // The attendant choices are the person service's full list of items, with no filter
            // applied here.
            DialogView.FillAttendantPersons(PersonService.GetAllListItems());
            DialogView.FillVisitZones(proxy.GetService<IVisitZoneProxyService>().GetAllListItems());
            // Companies are universal dictionary items of the VisitorCompany type, the same type
            // the company editor in OnShowCompanyEditViewCommand works on.
            DialogView.FillCompanies(proxy.GetService<IUniversalDictionaryItemProxyService>().GetByType((short)UniversalDictionaryItemType.VisitorCompany));
            DialogView.FillControls(entity);
            // The company is set separately, after the company list and the other fields.
            // OnShowCompanyEditViewCommand uses the same call to reselect a company after the list
            // is refilled.
            DialogView.SetCompanyEditValue(entity.CompanyID);
        }

        /// <summary>
        /// Every editable property is overwritten from the dialog, so an empty field there replaces
        /// the stored value. Properties not assigned here keep whatever modified already held.
        /// </summary>
        protected override void ReadControls(AccessUserVisitor modified)
        {
            // Name takes the dialog's FullName. It is not built from FirstName and LastName here.
            modified.Name = DialogView.FullName;
            modified.FirstName = DialogView.FirstName;
            modified.LastName = DialogView.LastName;
            modified.CompanyID = DialogView.CompanyID;
            modified.Email = DialogView.Email;
            modified.Phone = DialogView.Phone;
            modified.Address = DialogView.Address;
            modified.City = DialogView.City;
            modified.PostalCode = DialogView.PostalCode;
            modified.Description = DialogView.Description;
            modified.UserExternalIdentifier = DialogView.UserExternalIdentifier;
            modified.UserInformationReference = DialogView.UserInformationReference;
            modified.Photo = DialogView.Photo;
            modified.GroupID = DialogView.GroupID;
            modified.AttendantID = DialogView.AttendantID;
            modified.VisitZoneID = DialogView.VisitZoneID;
            modified.VisitPurpose = DialogView.VisitPurpose;
            modified.VisitStart = DialogView.VisitStart;
            modified.VisitEnd = DialogView.VisitEnd;
            modified.Remarks = DialogView.Remarks;
            modified.ToWhom = DialogView.ToWhom;
            modified.CardNotReturned = DialogView.CardNotReturned;
        }

        protected override void UpdateEntity(AccessUserVisitor original, AccessUserVisitor modified, bool clientWins)
        {
            // clientWins is passed through unchanged; the person service decides what happens on a
            // conflict.
            PersonService.Update(original, modified, clientWins);
        }

        /// <summary>Edits the visitors' companies; the choice is filled again, keeping the company chosen while it stays.</summary>
        public void OnShowCompanyEditViewCommand()
        {
            // The chosen company ID is saved before the list is replaced and set again afterwards.
            // It stays selected only if the edited list still contains it.
            var selected = DialogView.CompanyID;
            DialogView.FillCompanies(UniversalDictionaryItemEditViewPresenter.Edit(Services, View, UniversalDictionaryItemType.VisitorCompany));
            DialogView.SetCompanyEditValue(selected);
        }
    }
}
