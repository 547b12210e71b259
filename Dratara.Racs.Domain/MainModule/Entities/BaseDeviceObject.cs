namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum BaseDeviceObject
    {
        States,
        Virtual,
    }
}
