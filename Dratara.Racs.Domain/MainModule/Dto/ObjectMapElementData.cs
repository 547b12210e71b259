/*
 * One map element, naming an object and giving its kind as an EventLogSource.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class ObjectMapElementData
    {
        public string ObjectName { get; set; }

        public EventLogSource ObjectType { get; set; }
    }
}
