using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Commands.CommandsDomainModel
{
    /// <summary>
    /// The states of a device as its node compares them: a normal device stands on the controller's physical side.
    /// </summary>
    public static class State
    {
        public const byte Normal = BaseDeviceObject.States.Physical;
    }
}
