using Dratara.Domain.Core;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// What a link column's cells open, under the names the reduced (lite) lists give them: the system object code of
    /// the object opened (the access rights' lists link with 1039).
    /// </summary>
    public enum OpenDialogFlags : short
    {
        AccessRight = (short)RacsSystemObjectCodes.AccessRight
    }
}
