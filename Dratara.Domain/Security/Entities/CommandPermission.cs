namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A command on a kind of system object, as a role's command permissions list it: whether the
    /// role may run it.
    /// </summary>
    public class CommandPermission
    {
        public short SystemObjectCode { get; set; }

        public short CommandCode { get; set; }

        public string Description { get; set; }

        public bool HasPermission { get; set; }
    }
}
