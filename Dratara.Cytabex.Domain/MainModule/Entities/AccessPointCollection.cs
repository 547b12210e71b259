using System.Collections.Generic;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's AccessPointCollection: the access-control object of the same name.
    /// </summary>
    public class AccessPointCollection : Dratara.Racs.Domain.MainModule.Collections.AccessPointCollection
    {
        public AccessPointCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public AccessPointCollection(IList<Dratara.Racs.Domain.MainModule.Entities.AccessPoint> list)
            : base(list)
        {
        }
    }
}
