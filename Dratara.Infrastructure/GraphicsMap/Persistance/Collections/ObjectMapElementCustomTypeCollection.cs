using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Infrastructure.GraphicsMap.Persistance.Collections
{
    /// <summary>
    /// A bindable list of ObjectMapElementCustomType objects.
    /// </summary>
    public class ObjectMapElementCustomTypeCollection : BindingList<ObjectMapElementCustomType>
    {
        public ObjectMapElementCustomTypeCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ObjectMapElementCustomTypeCollection(IList<ObjectMapElementCustomType> list)
            : base(list)
        {
        }
    }
}
