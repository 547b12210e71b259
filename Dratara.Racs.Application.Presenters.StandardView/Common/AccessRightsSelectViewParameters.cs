/*
 * Carries the AccessRightsSelectViewMode that decides which access rights the selection offers;
 * the constructor sets it and it cannot change afterwards.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Which access rights the selection offers.
    /// </summary>
    public class AccessRightsSelectViewParameters
    {
        public AccessRightsSelectViewParameters(AccessRightsSelectViewMode mode)
        {
            Mode = mode;
        }

        public AccessRightsSelectViewMode Mode { get; }
    }
}
