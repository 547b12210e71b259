using System;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// A many-to-many relation between two entity types, kept as rows of <see cref="EntityLink"/>
    /// under its <see cref="Name"/>: the left object's ID and the right object's ID.
    /// </summary>
    public class ManyToManyRelation
    {
        public ManyToManyRelation(string name, Type leftType, string leftProperty, Type rightType, string rightProperty)
        {
            Name = name;
            LeftType = leftType;
            LeftProperty = leftProperty;
            RightType = rightType;
            RightProperty = rightProperty;
        }

        public string Name { get; private set; }

        public Type LeftType { get; private set; }

        /// <summary>
        /// The collection of right objects on the left type.
        /// </summary>
        public string LeftProperty { get; private set; }

        public Type RightType { get; private set; }

        /// <summary>
        /// The collection of left objects on the right type; null when the right type has none.
        /// </summary>
        public string RightProperty { get; private set; }

        /// <summary>
        /// True when the relation is seen from the right type's collection, whose owner is kept
        /// in the link's right ID.
        /// </summary>
        public bool IsRightSide(Type type, string property)
        {
            return property == RightProperty && RightType.IsAssignableFrom(type) && !(property == LeftProperty && LeftType.IsAssignableFrom(type));
        }
    }
}
