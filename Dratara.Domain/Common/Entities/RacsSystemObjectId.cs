/*
 * Lists ten object kinds without explicit values, so they number from 0: AccessController is 0,
 * DisplayDevice 9.
 */
namespace Dratara.Domain.Common.Entities
{
    public enum RacsSystemObjectId
    {
        AccessController,
        AccessDoorDevice,
        AccessPointDevice,
        AutomationPointDevice,
        ControllerCredentialReaderInterface,
        ControllerFunctionKey,
        ControllerHardwareResource,
        ControllerInput,
        ControllerOutput,
        DisplayDevice,
    }
}
