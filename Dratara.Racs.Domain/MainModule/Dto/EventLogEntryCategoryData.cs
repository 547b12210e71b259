/*
 * An imported event log entry category, carrying only its name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class EventLogEntryCategoryData
    {
        public string Name { get; set; }
    }
}
