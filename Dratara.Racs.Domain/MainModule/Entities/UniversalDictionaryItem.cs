/*
 * A named dictionary entry with a value, a list type and flags. CreateNew builds a new entry from
 * a name, a value and a type.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class UniversalDictionaryItem : NamedEntityBase
    {
        public bool HasValidationError { get; set; }

        public int HashCode { get; set; }

        public string Value { get; set; }

        public short Type { get; set; }

        /// <summary>
        /// A new entry of the given dictionary list.
        /// </summary>
        public static UniversalDictionaryItem CreateNew(string name, string value, short type)
        {
            // Only name, value and type are set; HashCode stays 0 and HasValidationError false.
            return new UniversalDictionaryItem { Name = name, Value = value, Type = type };
        }
    }
}
