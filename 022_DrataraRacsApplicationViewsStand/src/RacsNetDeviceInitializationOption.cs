/*
 * Names the three device initialization options a screen can offer.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public enum RacsNetDeviceInitializationOption
    {
        Discovery,
        ReadLastFromDevice,
        ReadFromFile
    }
}
