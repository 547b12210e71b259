using System.Collections.Generic;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    public class ObjectMapElementCustomType : MapEntityBase
    {
        public bool IsInBuild { get; set; }

        public short ObjectType { get; set; }

        public ICollection<object> StateAppearances { get; set; }

        public string DisplayName { get; set; }

        public byte AlarmAnimationEffect { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
