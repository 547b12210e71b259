using System.Collections.Generic;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPointOutputCollection: the access-control object of the same name.
    /// </summary>
    public class AccessPointOutputCollection : Dratara.Racs.Domain.MainModule.Collections.AccessPointOutputCollection
    {
        public AccessPointOutputCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointOutputCollection(IList<Dratara.Racs.Domain.MainModule.Entities.AccessPointOutput> list)
            : base(list)
        {
        }
    }
}
