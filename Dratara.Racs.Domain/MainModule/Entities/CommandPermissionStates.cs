namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum CommandPermissionStates
    {
        DefinedInMenu,
    }
}
