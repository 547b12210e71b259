using System;
using System.Collections;
using System.Linq;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// A kind of object that can be imported: its type code (the code the import command factory
    /// makes its command by), its plural name, the object type imported objects get by default
    /// and the types allowed for them, and its place in the import.
    /// </summary>
    public class ImportObjectType
    {
        public ImportObjectType(short code, string name, Enum defaultType, Enum allowedType, bool isSelected, int order)
            : this(code, name, defaultType, new[] { allowedType }, isSelected, order)
        {
        }

        public ImportObjectType(short code, string name, Enum defaultType, IEnumerable allowedTypes, bool isSelected, int order)
        {
            Code = code;
            Name = name;
            DefaultType = defaultType;
            AllowedTypes = allowedTypes.Cast<Enum>().ToArray();
            IsSelected = isSelected;
            Order = order;
        }

        public short Code { get; }

        public string Name { get; }

        public Enum DefaultType { get; }

        public Enum[] AllowedTypes { get; }

        /// <summary>
        /// Whether the type is chosen for import at the start.
        /// </summary>
        public bool IsSelected { get; }

        /// <summary>
        /// Where the type comes in the import: types that others refer to come first (groups,
        /// then persons, then their credentials).
        /// </summary>
        public int Order { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
