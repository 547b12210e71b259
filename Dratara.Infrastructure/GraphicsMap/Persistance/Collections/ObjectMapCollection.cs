using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Infrastructure.GraphicsMap.Persistance.Collections
{
    /// <summary>
    /// A bindable list of ObjectMap objects.
    /// </summary>
    public class ObjectMapCollection : BindingList<ObjectMap>
    {
        public ObjectMapCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ObjectMapCollection(IList<ObjectMap> list)
            : base(list)
        {
        }
    }
}
