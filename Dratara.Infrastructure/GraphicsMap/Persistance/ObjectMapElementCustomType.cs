using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapElementCustomType : MapEntityBase
    {
        public bool IsInBuild { get; set; }

        public short ObjectType { get; set; }

        public ICollection<ObjectMapElementCustomTypeStateAppearance> StateAppearances { get; set; }

        /// <summary>
        /// The appearance the type gives a state value (-1: the element without a state), or null
        /// when it gives none.
        /// </summary>
        public ObjectMapElementCustomTypeStateAppearance this[int stateValue]
        {
            get { return StateAppearances?.FirstOrDefault(appearance => appearance.StateValue == stateValue); }
        }

        public string DisplayName { get; set; }

        public byte AlarmAnimationEffect { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        public ObjectMapElementCustomType Clone()
        {
            return CloneEntity<ObjectMapElementCustomType>();
        }
    }
}
