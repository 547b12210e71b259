/*
 * A value with its own ID, tied to a mode by ScheduleModeID, plus a code, a name and color text.
 */
namespace Dratara.Domain.Common.Enumeration
{
    public class ScheduleModeValue
    {
        public int Code { get; set; }

        public string Color { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public int ScheduleModeID { get; set; }
    }
}
