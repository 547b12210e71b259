namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// One line of an imported display: its text and the object it shows, by kind and name (the
    /// importer finds the object's ID).
    /// </summary>
    public class DisplayLineData
    {
        public string Text { get; set; }

        public short? ObjectType { get; set; }

        public string ObjectName { get; set; }
    }
}
