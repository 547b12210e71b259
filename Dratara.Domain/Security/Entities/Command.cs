namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A command of the system as the operators' activity log names it: its code and its name.
    /// </summary>
    public class Command
    {
        public int Code { get; set; }

        public string Name { get; set; }
    }
}
