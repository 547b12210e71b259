/*
 * A command a virtual controller accepts: its numeric code, name and description.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualControllerCommandDefinition
    {
        public int CommandCode { get; set; }

        public string CommandDescription { get; set; }

        public string CommandName { get; set; }
    }
}
