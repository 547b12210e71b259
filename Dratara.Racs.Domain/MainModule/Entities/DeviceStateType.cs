using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The states of a controller's device under the name some presenters compare them by (the same
    /// numbers as DeviceState).
    /// </summary>
    public static class DeviceStateType
    {
        public const byte Ok = (byte)DeviceState.Normal;
    }
}
