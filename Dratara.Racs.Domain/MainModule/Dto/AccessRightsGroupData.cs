/*
 * Names a group of access rights and lists its members by name.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AccessRightsGroupData
    {
        public string Name { get; set; }

        public IEnumerable<string> Rightses { get; set; }
    }
}
