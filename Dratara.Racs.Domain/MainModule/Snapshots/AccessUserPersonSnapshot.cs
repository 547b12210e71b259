/*
 * Snapshot of an access user person that carries only its ID.
 */
namespace Dratara.Racs.Domain.MainModule.Snapshots
{
    public class AccessUserPersonSnapshot
    {
        public int ID { get; set; }
    }
}
