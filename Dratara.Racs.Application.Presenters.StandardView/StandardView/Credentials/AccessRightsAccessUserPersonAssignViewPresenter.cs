/*
 * A dialog that lists persons not yet holding the access rights MasterId directly, where the
 * operator ticks those who should get them. Candidates are read under the current session token,
 * and each person's rights are checked separately. On save, each ticked person gets a rights entry
 * that starts at the time of the call and carries the largest possible expiry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Gives the access rights MasterId to the persons the operator ticks (those that do not hold them yet).</summary>
    [ViewPresenter]
    public class AccessRightsAccessUserPersonAssignViewPresenter : EntityAssignViewPresenter<IAccessRightsAccessUserPersonAssignView, CheckableAccessUserPerson>,
        IAccessRightsAccessUserPersonAssignViewPresenter, IAccessRightsAccessUserPersonAssignViewEvents
    {
        public AccessRightsAccessUserPersonAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command code 1024 is bound to OK and is always enabled.
            BindCommand(1024, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        private IAccessUserPersonProxyService Persons => Services.Data<IAccessUserPersonProxyService>();

        protected override IEnumerable<CheckableAccessUserPerson> GetAssignable(int masterId)
        {
            // One rights query per person. A person is excluded only when holding masterId
            // directly; rights that come only through a group leave the person on offer.
            return Persons.GetAllListItems(CurrentSessionToken)
                .Where(p => !Persons.GetAssignedAccessRights(p.ID, true).Any(a => a.AccessRightsID == masterId && !a.InheritedFromGroup))
                .Select(p => new CheckableAccessUserPerson { ID = p.ID, Name = p.Name, FirstName = p.FirstName, LastName = p.LastName });
        }

        /// <summary>
        /// The dialog receives the rights' name, or null when no list item is found for MasterId.
        /// </summary>
        protected override void FillControls(CheckableAccessUserPerson[] items) =>
            DialogView.FillControls(Services.Data<IAccessRightsProxyService>().GetListItemById(MasterId)?.Name, items);

        /// <summary>The persons ticked in the list are assigned.</summary>
        protected override object Save()
        {
            var ticked = DialogView.ViewData.Where(p => p.Selected).Select(p => p.ID).ToArray();
            // With no ticked person, null is returned and nothing is written.
            if (ticked.Length == 0)
            {
                return null;
            }
            var result = AssignDataInDatasource(ticked);
            if (result == AssignViewDialogResult.Success)
            {
                // Only a Success result records the ticked ids; any other result is returned as
                // is.
                AssignedRowIds = ticked;
            }
            return result;
        }

        protected override void Assign(int masterId, int[] ids)
        {
            foreach (var id in ids)
            {
                // Each person gets one rights entry for masterId. Its activation is DateTime.Now,
                // the local time when the loop reaches that person, and its ExpiryTime is
                // DateTime.MaxValue, the largest value the type allows.
                Persons.AssignAccessRights(id, new List<AssignedRightesData>
                {
                    new AssignedRightesData { RightsID = masterId, ActivationTime = DateTime.Now, ExpiryTime = DateTime.MaxValue }
                });
            }
        }
    }
}
