/*
 * Pairs an integer Code with a display Name, and nothing else.
 */
namespace Dratara.Domain.Common.Enumeration
{
    public class BaseScheduleMode
    {
        public int Code { get; set; }

        public string Name { get; set; }
    }
}
