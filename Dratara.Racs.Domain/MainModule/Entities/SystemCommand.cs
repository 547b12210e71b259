namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A command of the system (add, edit, delete, open, synchronize...) that roles grant on the
    /// kinds of system objects, by code.
    /// </summary>
    public class SystemCommand
    {
        public int ID { get; set; }

        public int Code { get; set; }

        public string Name { get; set; }
    }
}
