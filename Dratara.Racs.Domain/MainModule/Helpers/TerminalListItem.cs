/*
 * Carries a single integer ID and nothing else.
 */
namespace Dratara.Racs.Domain.MainModule.Helpers
{
    public class TerminalListItem
    {
        public int ID { get; set; }
    }
}
