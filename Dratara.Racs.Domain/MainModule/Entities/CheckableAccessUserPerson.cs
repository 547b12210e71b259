/*
 * A check-list row for a person with a selection flag, a name, and separate first and last names;
 * none is derived from the others.
 */
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class CheckableAccessUserPerson : EntityBase
    {
        public bool Selected { get; set; }

        public string Name { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
