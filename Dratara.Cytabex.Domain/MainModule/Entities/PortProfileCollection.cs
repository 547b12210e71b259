using System.Collections.Generic;

namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PortProfileCollection: the access-control object of the same name.
    /// </summary>
    public class PortProfileCollection : Dratara.Racs.Domain.MainModule.Entities.PortProfileCollection
    {
        public PortProfileCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public PortProfileCollection(IList<Dratara.Racs.Domain.MainModule.Entities.PortProfile> list)
            : base(list)
        {
        }
    }
}
