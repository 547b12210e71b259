using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Constants of the access-control domain that views name.
    /// </summary>
    public static class RacsConstants
    {
        /// <summary>
        /// The kinds of object a grid cell links to (and whose image it shows), as system object codes.
        /// </summary>
        public enum LinkObjectType : short
        {
            AccessUser = RacsSystemObjectCodes.AccessUser,
            AlarmSurveillanceCamera = RacsSystemObjectCodes.CctvCamera,
        }
    }
}
