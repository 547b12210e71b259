using System;
using System.Collections;
using System.Linq;

namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// A kind of object that can be imported: its type code (the code the import command factory
    /// makes its command by), its plural name, the object type imported objects get by default
    /// and the types allowed for them.
    /// </summary>
    public class ImportObjectType
    {
        public ImportObjectType(short code, string name, Enum defaultType, Enum allowedType, bool isSelected, int imageIndex)
            : this(code, name, defaultType, new[] { allowedType }, isSelected, imageIndex)
        {
        }

        public ImportObjectType(short code, string name, Enum defaultType, IEnumerable allowedTypes, bool isSelected, int imageIndex)
        {
            Code = code;
            Name = name;
            DefaultType = defaultType;
            AllowedTypes = allowedTypes.Cast<Enum>().ToArray();
            IsSelected = isSelected;
            ImageIndex = imageIndex;
        }

        public short Code { get; }

        public string Name { get; }

        public Enum DefaultType { get; }

        public Enum[] AllowedTypes { get; }

        /// <summary>
        /// Whether the type is chosen for import at the start.
        /// </summary>
        public bool IsSelected { get; }

        public int ImageIndex { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
