namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Entities
{
    /// <summary>
    /// One grant of a role: the command it may run on a kind of system object.
    /// </summary>
    public class RoleCommandPermission
    {
        public int ID { get; set; }

        public int RoleID { get; set; }

        public short SystemObjectCode { get; set; }

        public short CommandCode { get; set; }
    }
}
