namespace Dratara.Infrastructure.Data.Export.EventLog
{
    /// <summary>
    /// An export format offered for selection: the key the factory creates it by, and the name
    /// and description shown to the operator.
    /// </summary>
    public class EventLogExportFormat
    {
        public EventLogExportFormat(string key, string name, string description)
        {
            Key = key;
            Name = name;
            Description = description;
        }

        public string Key { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
