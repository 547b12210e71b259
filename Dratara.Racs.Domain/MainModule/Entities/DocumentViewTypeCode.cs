using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The documents a list's link column opens, under the names the person's rights list gives them: the system
    /// object codes of their objects (the access rights' lists link with 1039).
    /// </summary>
    public static class DocumentViewTypeCode
    {
        public const short AccessLevel = (short)RacsSystemObjectCodes.AccessRight;
    }
}
