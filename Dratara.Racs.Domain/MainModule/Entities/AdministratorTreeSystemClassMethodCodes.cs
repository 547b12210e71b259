namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AdministratorTreeSystemClassMethodCodes
    {
        PartialConfigurationDump,
    }
}
