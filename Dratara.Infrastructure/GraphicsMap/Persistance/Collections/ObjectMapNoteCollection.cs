using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Infrastructure.GraphicsMap.Persistance.Collections
{
    /// <summary>
    /// A bindable list of ObjectMapNote objects.
    /// </summary>
    public class ObjectMapNoteCollection : BindingList<ObjectMapNote>
    {
        public ObjectMapNoteCollection()
        {
        }

        /// <summary>
        /// A bindable list over the given items.
        /// </summary>
        public ObjectMapNoteCollection(IList<ObjectMapNote> list)
            : base(list)
        {
        }
    }
}
