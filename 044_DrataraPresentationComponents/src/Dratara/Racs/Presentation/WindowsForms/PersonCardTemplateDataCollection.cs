/*
 * A `List<T>` that, when constructed, registers a `DisplayNameAttribute` on its runtime type
 * through `TypeDescriptor`, so metadata readers show the given name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public class PersonCardTemplateDataCollection<T> : List<T>
    {
        public PersonCardTemplateDataCollection(string displayName)
        {
            TypeDescriptor.AddAttributes(this.GetType(), new DisplayNameAttribute(displayName));
        }
        /// <summary>
        /// `TypeDescriptor.AddAttributes` targets the closed generic type, so the name applies to
        /// every instance with the same `T`.
        /// </summary>
        public void RefresAttribs(string displayName)
        {
            TypeDescriptor.AddAttributes(this.GetType(), new DisplayNameAttribute(displayName));
        }
    }
}
