/*
 * Lets the operator pick one access user for an access credential and stores that user's global ID
 * on the credential. GetAssignable merges people, groups and assets from three services into
 * AssignableAccessUser rows. Save takes the single selected row and passes its global ID through
 * AssignDataInDatasource to Assign. It then reports the user's own ID as the assigned row. The
 * dialog returns the edit dialog's results, so the caller sees an edited credential.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Gives the credential AssignViewParameters.Id to the access user (person, visitor, group or asset) the operator
    /// picks: the credential then names the user by its global ID. The dialog ends as an edit of the credential.
    /// </summary>
    [ViewPresenter]
    public class AccessCredentialAssignAccessUserViewPresenter : EntityAssignViewPresenter<IAccessCredentialAssignAccessUserView, AssignableAccessUser>,
        IAccessCredentialAssignAccessUserViewPresenter, IAccessCredentialAssignAccessUserViewEvents
    {
        /// <summary>
        /// These codes fill the type filter in FillControls; visitors get their own code although
        /// they are read through the person service.
        /// </summary>
        private static readonly short[] UserCodes =
        {
            (short)RacsSystemObjectCodes.AccessUserPerson, (short)RacsSystemObjectCodes.AccessUserVisitor,
            (short)RacsSystemObjectCodes.AccessUserGroup, (short)RacsSystemObjectCodes.AccessUserAsset
        };

        public AccessCredentialAssignAccessUserViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessCredential;

        /// <summary>
        /// Copies the shared named-entity fields and tags the row with its user type code.
        /// </summary>
        private static AssignableAccessUser User(NamedEntityBase user, RacsSystemObjectCodes code) =>
            new AssignableAccessUser { ID = user.ID, GlobalID = user.GlobalID, Name = user.Name, Description = user.Description, SystemCode = (short)code };

        protected override IEnumerable<AssignableAccessUser> GetAssignable(int masterId)
        {
            // Visitors come from the person service and are told apart by their runtime type.
            var persons = Services.Data<IAccessUserPersonProxyService>().GetAllListItems()
                .Select(p => User(p, p is AccessUserVisitor ? RacsSystemObjectCodes.AccessUserVisitor : RacsSystemObjectCodes.AccessUserPerson));
            var groups = Services.Data<IAccessUserGroupProxyService>().GetAllListItems().Select(g => User(g, RacsSystemObjectCodes.AccessUserGroup));
            var assets = Services.Data<IAccessUserAssetProxyService>().GetAllListItems().Select(a => User(a, RacsSystemObjectCodes.AccessUserAsset));
            // Users without a global ID are dropped, which also keeps the GlobalID.Value read in
            // Save from hitting a null.
            return persons.Concat(groups).Concat(assets).Where(u => u.GlobalID != null);
        }

        protected override void FillControls(AssignableAccessUser[] items)
        {
            // Each type code becomes a list item named by its system object name, with the code as
            // text in Value.
            DialogView.FillTypes(UserCodes.Select(c => new ListItem { Name = SystemObjectNames.GetSystemObjectName(c), Value = c.ToString() }).ToList());
            DialogView.FillControls(items.ToList());
        }

        /// <summary>The user picked in the list gets the credential.</summary>
        protected override object Save()
        {
            var user = DialogView.GetSelectedRow();
            // With no row selected, Save returns null instead of a success or an error result.
            if (user == null)
            {
                return null;
            }
            // The global ID, not the row ID, is what reaches Assign, as the only item of the
            // array.
            if (AssignDataInDatasource(new[] { user.GlobalID.Value }) != AssignViewDialogResult.Success)
            {
                return ErrorDialogResult;
            }
            // The row reported back carries the user's ID, while the credential itself stores the
            // global ID.
            AssignedRowIds = new[] { user.ID };
            return SuccessDialogResult;
        }

        /// <summary>
        /// Only the first ID is used, since a credential names a single access user.
        /// </summary>
        protected override void Assign(int masterId, int[] globalIds)
        {
            var credentials = Services.Data<IAccessCredentialProxyService>();
            var credential = credentials.GetById(masterId);
            // The credential is cloned so that Update gets both the credential as read and the
            // changed one; true goes into the argument the edit presenter names clientWins.
            var changed = credential.Clone<AccessCredential>();
            changed.AccessUserGlobalID = globalIds[0];
            credentials.Update(credential, changed, true);
        }

        /// <summary>
        /// Success, error and cancel are the results of an edit dialog, not of an assign dialog.
        /// </summary>
        protected override object SuccessDialogResult => EditViewDialogResult.Success;

        protected override object ErrorDialogResult => EditViewDialogResult.Error;

        protected override object CanceledDialogResult => EditViewDialogResult.Canceled;
    }
}
