using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserAssetAccessCredentialAssignedListView
    {
        /// <summary>
        /// The codes the asset's credential list names: its name cells lead to the credential (its object code), adding
        /// a credential is the add-credential command, assigning is the assign code the other assigned lists show (1031),
        /// removing is the credential's remove-assignment command (1045), the test command is 1.
        /// </summary>
        private enum Commands : short
        {
            Test = 1,
            AccessCredentialView = RacsSystemObjectCodes.AccessCredential,
            AccessCredentialAdd = Dratara.SystemCommands.AddAccessCredentialToAccessUserPerson,
            BuildingAddAssign = 1031,
            AccessUserAssetAccessCredentialRemove = Dratara.Racs.Application.Commands.RacsViewCommands.RemoveAssignAccessUserCredential
        }
    }
}
