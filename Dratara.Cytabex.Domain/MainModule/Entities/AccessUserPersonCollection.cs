using System.Collections.Generic;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessUserPersonCollection: the access-control object of the same name.
    /// </summary>
    public class AccessUserPersonCollection : Dratara.Racs.Domain.MainModule.Entities.AccessUserPersonCollection
    {
        public AccessUserPersonCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessUserPersonCollection(IList<Dratara.Racs.Domain.MainModule.Entities.AccessUserPerson> list)
            : base(list)
        {
        }
    }
}
