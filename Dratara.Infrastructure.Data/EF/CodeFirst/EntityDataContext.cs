using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    /// <summary>
    /// A data context over domain classes mapped by an <see cref="EntityModelBuilder"/>, with the
    /// reading and writing of the many-to-many relations it keeps in <see cref="EntityLink"/>.
    /// </summary>
    public abstract class EntityDataContext : DbContext
    {
        protected EntityDataContext(DbContextOptions options) : base(options)
        {
        }

        /// <summary>
        /// The mapping of the domain; one instance per context type.
        /// </summary>
        public abstract EntityModelBuilder ModelMapping { get; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            ModelMapping.Build(modelBuilder);
        }

        /// <summary>
        /// The IDs of the objects linked to the owner through its collection property.
        /// </summary>
        public IQueryable<int> LinkedIds(Type ownerType, string property, int ownerId)
        {
            var relation = Relation(ownerType, property);
            var links = Set<EntityLink>().Where(l => l.Relation == relation.Name);
            return relation.IsRightSide(ownerType, property)
                ? links.Where(l => l.RightID == ownerId).Select(l => l.LeftID)
                : links.Where(l => l.LeftID == ownerId).Select(l => l.RightID);
        }

        /// <summary>
        /// The IDs of the owners linked to the object through their collection property.
        /// </summary>
        public IQueryable<int> LinkingIds(Type ownerType, string property, int itemId)
        {
            var relation = Relation(ownerType, property);
            var links = Set<EntityLink>().Where(l => l.Relation == relation.Name);
            return relation.IsRightSide(ownerType, property)
                ? links.Where(l => l.LeftID == itemId).Select(l => l.RightID)
                : links.Where(l => l.RightID == itemId).Select(l => l.LeftID);
        }

        /// <summary>
        /// The objects linked to the owner through its collection property.
        /// </summary>
        public IQueryable<T> Linked<T>(Type ownerType, string property, int ownerId) where T : class
        {
            var ids = LinkedIds(ownerType, property, ownerId);
            return Set<T>().Where(e => ids.Contains(EF.Property<int>(e, "ID")));
        }

        /// <summary>
        /// Adds the links that are missing between the owner and the objects (saved with the
        /// context's next SaveChanges).
        /// </summary>
        public void Link(Type ownerType, string property, int ownerId, IEnumerable<int> ids)
        {
            var relation = Relation(ownerType, property);
            var right = relation.IsRightSide(ownerType, property);
            var existing = new HashSet<int>(LinkedIds(ownerType, property, ownerId));
            foreach (var id in ids.Distinct().Where(i => !existing.Contains(i)))
            {
                Set<EntityLink>().Add(new EntityLink
                {
                    Relation = relation.Name,
                    LeftID = right ? id : ownerId,
                    RightID = right ? ownerId : id
                });
            }
        }

        /// <summary>
        /// Removes the links between the owner and the objects; all its links when ids is null.
        /// </summary>
        public void Unlink(Type ownerType, string property, int ownerId, IEnumerable<int> ids = null)
        {
            var relation = Relation(ownerType, property);
            var links = Set<EntityLink>().Where(l => l.Relation == relation.Name);
            links = relation.IsRightSide(ownerType, property)
                ? links.Where(l => l.RightID == ownerId)
                : links.Where(l => l.LeftID == ownerId);
            if (ids != null)
            {
                var idList = ids.ToList();
                links = relation.IsRightSide(ownerType, property)
                    ? links.Where(l => idList.Contains(l.LeftID))
                    : links.Where(l => idList.Contains(l.RightID));
            }
            Set<EntityLink>().RemoveRange(links.ToList());
        }

        /// <summary>
        /// Fills the entity's many-to-many collections (all of them when no name is given) from
        /// the links.
        /// </summary>
        public void LoadLinks(object entity, params string[] properties)
        {
            if (entity == null)
                return;
            var type = entity.GetType();
            var id = (int)type.GetProperty("ID").GetValue(entity);
            foreach (var relation in ModelMapping.ManyToManyRelations)
            {
                foreach (var property in new[] { relation.LeftProperty, relation.RightProperty })
                {
                    if (property == null || properties.Length > 0 && !properties.Contains(property) ||
                        ModelMapping.FindManyToMany(type, property) != relation)
                        continue;
                    var collectionProperty = type.GetProperty(property);
                    var itemType = relation.IsRightSide(type, property) ? relation.LeftType : relation.RightType;
                    var ids = LinkedIds(type, property, id).ToList();
                    var items = (IEnumerable)typeof(EntityDataContext).GetMethod(nameof(ItemsByIds))
                        .MakeGenericMethod(itemType).Invoke(this, new object[] { ids });
                    var collection = collectionProperty.GetValue(entity) as IList;
                    if (collection == null || collection.IsReadOnly || collection.IsFixedSize)
                    {
                        collection = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                        if (!collectionProperty.CanWrite)
                            continue;
                        collectionProperty.SetValue(entity, collection);
                    }
                    collection.Clear();
                    foreach (var item in items)
                        collection.Add(item);
                }
            }
        }

        /// <summary>
        /// Adds the links of the entity's filled many-to-many collections (used when a new object
        /// is stored with the objects it is assigned to).
        /// </summary>
        public void SaveLinks(object entity)
        {
            var type = entity.GetType();
            var id = (int)type.GetProperty("ID").GetValue(entity);
            foreach (var property in type.GetProperties())
            {
                if (ModelMapping.FindManyToMany(type, property.Name) == null)
                    continue;
                var items = property.GetValue(entity) as IEnumerable;
                if (items == null)
                    continue;
                Link(type, property.Name, id, items.Cast<object>().Select(i => (int)i.GetType().GetProperty("ID").GetValue(i)).ToList());
            }
        }

        /// <summary>
        /// Removes every link of the object, in all relations of its type.
        /// </summary>
        public void UnlinkAll(Type type, int id)
        {
            var owned = type.Name + ".";
            Set<EntityLink>().RemoveRange(Set<EntityLink>().Where(l => l.Relation.StartsWith(owned) && l.LeftID == id).ToList());
            foreach (var relation in ModelMapping.ManyToManyRelations)
            {
                if (relation.LeftType.IsAssignableFrom(type))
                    Set<EntityLink>().RemoveRange(Set<EntityLink>().Where(l => l.Relation == relation.Name && l.LeftID == id).ToList());
                if (relation.RightType.IsAssignableFrom(type))
                    Set<EntityLink>().RemoveRange(Set<EntityLink>().Where(l => l.Relation == relation.Name && l.RightID == id).ToList());
            }
        }

        public List<T> ItemsByIds<T>(List<int> ids) where T : class
        {
            return Set<T>().AsNoTracking().Where(e => ids.Contains(EF.Property<int>(e, "ID"))).ToList();
        }

        /// <summary>
        /// The many-to-many relation of the collection property; for a name the type has no
        /// collection under, a relation of that name owned by the type (the services keep
        /// assignments the domain classes do not hold this way).
        /// </summary>
        private ManyToManyRelation Relation(Type ownerType, string property)
        {
            return ModelMapping.FindManyToMany(ownerType, property) ??
                   new ManyToManyRelation(ownerType.Name + "." + property, ownerType, property, typeof(object), null);
        }
    }
}
