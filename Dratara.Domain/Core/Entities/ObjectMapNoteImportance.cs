/*
 * Declares no members, so instances hold nothing beyond what object gives.
 */
namespace Dratara.Domain.Core.Entities
{
    public class ObjectMapNoteImportance
    {
    }
}
