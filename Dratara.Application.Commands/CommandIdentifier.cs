namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the common commands as an enumeration, under the name some details views switch on: editing an
    /// object and refreshing a view (the codes of <see cref="CommandCodes"/> and <see cref="CommandCode"/>).
    /// </summary>
    public enum CommandIdentifier : short
    {
        Edit = CommandCodes.Edit,

        Refresh = CommandCode.RefreshView
    }
}
