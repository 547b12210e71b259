/*
 * An imported factor type: its name, description, format code, short type and the int codes of its
 * classes.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class FactorTypeData
    {
        public ICollection<int> Classes { get; set; }

        public string Description { get; set; }

        public int FormatCode { get; set; }

        public string Name { get; set; }

        public short Type { get; set; }
    }
}
