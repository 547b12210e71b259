namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's DirectoryServiceVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class DirectoryServiceVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.DirectoryServiceVirtualTerminal
    {
    }
}
