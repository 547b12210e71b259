/*
 * Whether a given command is shown and whether it is enabled.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class ObjectCommandVisibleAndEnableState
    {
        public RacsCommand CommandCode { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }
    }
}
