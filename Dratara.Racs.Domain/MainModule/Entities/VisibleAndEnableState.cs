/*
 * Pairs whether an item is shown with whether it is enabled.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VisibleAndEnableState
    {
        public bool Enabled { get; set; }

        public bool Visible { get; set; }
    }
}
