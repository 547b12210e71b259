using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Presenters.TreeView.Views
{
    /// <summary>
    /// The system object codes of the access users under the names the user group nodes use (the
    /// numbers of RacsSystemObjectCodes).
    /// </summary>
    public enum SystemObjectCode : short
    {
        AccessUserAsset = (short)RacsSystemObjectCodes.AccessUserAsset,
        AccessUserGroup = (short)RacsSystemObjectCodes.AccessUserGroup,
        AccessUserPerson = (short)RacsSystemObjectCodes.AccessUserPerson,
        AccessUserVisitor = (short)RacsSystemObjectCodes.AccessUserVisitor
    }
}
