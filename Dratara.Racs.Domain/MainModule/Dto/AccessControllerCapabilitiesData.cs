namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessControllerCapabilitiesData
    {
    }
}
