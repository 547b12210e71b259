using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Transaction;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    /// <summary>
    /// Reads and writes one kind of entity, each call in a data context of its own: objects are
    /// read with the objects they refer to (and, read by ID, with the objects they hold and are
    /// linked to); an update is refused when someone else changed the object since it was read,
    /// unless the client wins; a delete is refused while other objects are linked to or refer to
    /// the object, unless they are to be unlinked. Kinds that keep their history are marked
    /// deleted instead of being removed (see <see cref="MarksDeleted"/>).
    /// </summary>
    public abstract class EntityRepository<TEntity> : IRepository<TEntity> where TEntity : class
    {
        private readonly IDataContextFactory _contextFactory;

        protected EntityRepository(IDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        /// <summary>
        /// True for kinds whose deleted objects stay in the database marked as deleted
        /// (ModificationInfo.Deleted), hidden from every read.
        /// </summary>
        protected virtual bool MarksDeleted
        {
            get { return false; }
        }

        protected EntityDataContext CreateContext()
        {
            return (EntityDataContext)_contextFactory.CreateDataContext();
        }

        #region Reads

        /// <summary>
        /// The stored objects of the kind (not marked deleted), with the objects they refer to.
        /// </summary>
        protected virtual IQueryable<TEntity> Query(EntityDataContext context)
        {
            IQueryable<TEntity> query = context.Set<TEntity>().AsNoTracking();
            foreach (var navigation in context.Model.FindEntityType(typeof(TEntity)).GetNavigations().Where(n => !n.IsCollection() && !n.GetTargetType().IsOwned()))
            {
                query = query.Include(navigation.Name);
            }
            return MarksDeleted ? query.Where(NotDeleted()) : query;
        }

        /// <summary>
        /// Runs a query on a context of its own and returns its result.
        /// </summary>
        protected TResult Read<TResult>(Func<EntityDataContext, IQueryable<TEntity>, TResult> read)
        {
            using (var context = CreateContext())
            {
                return read(context, Query(context));
            }
        }

        public virtual IList<TEntity> GetAll()
        {
            return Read((context, query) => query.OrderBy(e => EF.Property<int>(e, "ID")).ToList());
        }

        public virtual IList<TEntity> GetAllListItems()
        {
            return GetAll();
        }

        public virtual TEntity GetById(int id)
        {
            using (var context = CreateContext())
            {
                var query = Query(context);
                foreach (var navigation in context.Model.FindEntityType(typeof(TEntity)).GetNavigations().Where(n => n.IsCollection()))
                {
                    query = query.Include(navigation.Name);
                }
                // and what the objects it refers to refer to (a door's controller with its network, as the tree's nodes read it)
                foreach (var navigation in context.Model.FindEntityType(typeof(TEntity)).GetNavigations().Where(n => !n.IsCollection() && !n.GetTargetType().IsOwned()))
                {
                    foreach (var inner in navigation.GetTargetType().GetNavigations().Where(n => !n.IsCollection() && !n.GetTargetType().IsOwned()))
                    {
                        query = query.Include(navigation.Name + "." + inner.Name);
                    }
                }
                var entity = query.FirstOrDefault(e => EF.Property<int>(e, "ID") == id);
                context.LoadLinks(entity);
                return entity;
            }
        }

        public virtual TEntity GetListItemById(int id)
        {
            return Read((context, query) => query.FirstOrDefault(e => EF.Property<int>(e, "ID") == id));
        }

        public virtual TEntity GetByGlobalId(int globalId)
        {
            return Read((context, query) => query.FirstOrDefault(e => EF.Property<int?>(e, "GlobalID") == globalId));
        }

        public virtual int Count()
        {
            return Read((context, query) => query.Count());
        }

        public virtual IList<TEntity> Find(Expression<Func<TEntity, bool>> filter)
        {
            return Read((context, query) => query.Where(filter).OrderBy(e => EF.Property<int>(e, "ID")).ToList());
        }

        public virtual int Count(Expression<Func<TEntity, bool>> filter)
        {
            return Read((context, query) => query.Count(filter));
        }

        public IList<TItem> GetLinked<TItem>(int id, string property) where TItem : class
        {
            using (var context = CreateContext())
            {
                return context.Linked<TItem>(typeof(TEntity), property, id).AsNoTracking().ToList();
            }
        }

        public void Link(int id, string property, IEnumerable<int> itemIds)
        {
            using (var context = CreateContext())
            {
                context.Link(typeof(TEntity), property, id, itemIds);
                context.SaveChanges();
            }
        }

        public void Unlink(int id, string property, IEnumerable<int> itemIds, int? operatorId = null)
        {
            using (var context = CreateContext())
            {
                context.Unlink(typeof(TEntity), property, id, itemIds);
                context.SaveChanges();
            }
        }

        #endregion

        #region Writes

        /// <summary>
        /// Stores a new object, with the new objects it holds and the links of its filled
        /// many-to-many collections, and returns its ID. The objects it refers to are referred to
        /// by their IDs only: they are not written.
        /// </summary>
        public virtual int Insert(TEntity entity)
        {
            using (var context = CreateContext())
            {
                Touch(entity);
                var keys = new List<ForeignKeyValue>();
                var restore = new List<Action>();
                DetachReferences(context, entity, keys, restore);
                context.Add(entity);
                foreach (var key in keys)
                    key.Apply();
                context.SaveChanges();
                foreach (var action in restore)
                    action();
                var id = (int)context.Entry(entity).Property("ID").CurrentValue;
                context.SaveLinks(entity);
                context.SaveChanges();
                return id;
            }
        }

        /// <summary>
        /// Writes the changed values of an object (its own columns and the objects it refers to;
        /// not the objects it holds or is linked to). <paramref name="original"/> is the object as
        /// it was read: when someone else changed the stored object since, the update is refused
        /// with an <see cref="OptimisticConcurrencyException"/>, unless the client wins.
        /// </summary>
        public virtual void Update(TEntity original, TEntity modified, bool clientWins)
        {
            using (var context = CreateContext())
            {
                var id = (int)typeof(TEntity).GetProperty("ID").GetValue(modified);
                var stored = context.Set<TEntity>().FirstOrDefault(e => EF.Property<int>(e, "ID") == id);
                if (stored == null || IsMarkedDeleted(stored))
                    throw new OptimisticConcurrencyException("The object was deleted by another user.");
                if (!clientWins && original != null && ChangedSince(original, stored))
                    throw new OptimisticConcurrencyException("The object was changed by another user.");
                Touch(modified);
                CopyValues(context, context.Entry(stored), modified);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes an object. While other objects are linked to it or refer to it, the delete is
        /// refused (<see cref="UnlinkRelatedObjectsException"/>) unless they are to be unlinked;
        /// when the database still refuses it, a <see cref="DatabaseDeleteTransactionException"/>
        /// tells. When someone else changed the object since it was read, the delete is refused
        /// with an <see cref="OptimisticConcurrencyException"/>, unless the client wins.
        /// </summary>
        public virtual void Delete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Delete(entity, autoUnlinkRelatedObjects, clientWins, null);
        }

        /// <summary>
        /// Refuses, as <see cref="Delete(TEntity, bool, bool)"/> would, to delete the object, leaving out the rows of the
        /// kinds given (the parts a service removes before deleting the object); deletes nothing. A service that removes
        /// parts first asks it before, so that a refused object keeps them.
        /// </summary>
        public void CheckDelete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins, params Type[] parts)
        {
            Delete(entity, autoUnlinkRelatedObjects, clientWins, parts);
        }

        private void Delete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins, Type[] checkOnlyParts)
        {
            using (var context = CreateContext())
            {
                var type = entity.GetType();
                var id = (int)type.GetProperty("ID").GetValue(entity);
                var stored = context.Set<TEntity>().FirstOrDefault(e => EF.Property<int>(e, "ID") == id);
                if (stored == null || IsMarkedDeleted(stored))
                {
                    if (clientWins)
                        return;
                    throw new OptimisticConcurrencyException("The object was deleted by another user.");
                }
                if (!clientWins && ChangedSince(entity, stored))
                    throw new OptimisticConcurrencyException("The object was changed by another user.");

                var referring = FindReferringRows(context, context.Entry(stored).Metadata, id)
                    .Where(row => checkOnlyParts == null || !checkOnlyParts.Any(part => part.IsInstanceOfType(row.Item1.Entity))).ToList();
                var owned = typeof(TEntity).Name + ".";
                var linkList = context.Set<EntityLink>().Where(l => l.Relation.StartsWith(owned) && l.LeftID == id).ToList();
                foreach (var relation in context.ModelMapping.ManyToManyRelations)
                {
                    var name = relation.Name;
                    if (relation.LeftType.IsAssignableFrom(type) && !name.StartsWith(owned))
                        linkList.AddRange(context.Set<EntityLink>().Where(l => l.Relation == name && l.LeftID == id));
                    if (relation.RightType.IsAssignableFrom(type))
                        linkList.AddRange(context.Set<EntityLink>().Where(l => l.Relation == name && l.RightID == id));
                }
                if ((referring.Count > 0 || linkList.Count > 0) && !autoUnlinkRelatedObjects && !MarksDeleted)
                    throw new UnlinkRelatedObjectsException("Other objects are linked to the object.");
                if (!MarksDeleted && referring.Any(row => !row.Item2.IsNullable))
                    throw new UnlinkRelatedObjectsException("An object that cannot be without it refers to the object.");
                if (checkOnlyParts != null)
                    return;

                if (MarksDeleted)
                {
                    Touch(entity);
                    var modificationInfo = context.Entry(stored).Reference("ModificationInfo");
                    modificationInfo.TargetEntry.CurrentValues.SetValues(ModificationInfoOf(entity));
                    modificationInfo.TargetEntry.Property("Deleted").CurrentValue = true;
                }
                else
                {
                    context.Set<EntityLink>().RemoveRange(linkList);
                    foreach (var row in referring)
                        row.Item1.Property(row.Item2.Name).CurrentValue = null;
                    context.Remove(stored);
                }
                try
                {
                    context.SaveChanges();
                }
                catch (DbUpdateException exception)
                {
                    throw new DatabaseDeleteTransactionException("The database refused to delete the object.", exception);
                }
            }
        }

        #endregion

        #region Helpers

        private static Expression<Func<TEntity, bool>> NotDeleted()
        {
            var parameter = Expression.Parameter(typeof(TEntity), "e");
            var deleted = Expression.Property(Expression.Property(parameter, "ModificationInfo"), "Deleted");
            return Expression.Lambda<Func<TEntity, bool>>(Expression.Not(deleted), parameter);
        }

        private bool IsMarkedDeleted(TEntity entity)
        {
            if (!MarksDeleted)
                return false;
            var modificationInfo = ModificationInfoOf(entity);
            return modificationInfo != null && (bool)modificationInfo.GetType().GetProperty("Deleted").GetValue(modificationInfo);
        }

        private static object ModificationInfoOf(object entity)
        {
            var property = entity.GetType().GetProperty("ModificationInfo");
            return property == null ? null : property.GetValue(entity);
        }

        /// <summary>
        /// Stamps the time of the change into the object's modification info, when it has one.
        /// </summary>
        private static void Touch(object entity)
        {
            var modificationInfo = ModificationInfoOf(entity);
            var date = modificationInfo == null ? null : modificationInfo.GetType().GetProperty("UpdatedDate");
            if (date != null && date.PropertyType == typeof(DateTime))
                date.SetValue(modificationInfo, DateTime.Now);
        }

        /// <summary>
        /// True when a plain value of the stored object differs from the one read before.
        /// </summary>
        private static bool ChangedSince(object read, object stored)
        {
            foreach (var property in stored.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0 || property.Name == "ChildrenCount" ||
                    property.IsDefined(typeof(System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute), true))
                    continue;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (!type.IsPrimitive && !type.IsEnum && type != typeof(string) && type != typeof(decimal) && type != typeof(DateTime) && type != typeof(Guid))
                    continue;
                if (property.DeclaringType.IsInstanceOfType(read) && !Equals(property.GetValue(read), property.GetValue(stored)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the mapped values of the object into the tracked stored one: its columns (with
        /// the keys no reference of its own stands for, e.g. the ParentID of a group in its
        /// parent's Groups), the values of its owned parts, and the foreign keys of the objects it
        /// refers to (a changed ID wins over the referred object).
        /// </summary>
        private static void CopyValues(EntityDataContext context, EntityEntry stored, object modified)
        {
            var modifiedType = modified.GetType();
            foreach (var property in stored.Metadata.GetProperties())
            {
                if (property.IsPrimaryKey() || property.IsShadowProperty() || property.PropertyInfo == null)
                    continue;
                // the mapped property itself where the object is of its type (a class may hide a base's property of that name)
                var source = property.PropertyInfo.DeclaringType.IsInstanceOfType(modified) ? property.PropertyInfo : modifiedType.GetProperty(property.Name);
                if (source == null || property.GetContainingForeignKeys().Any(key => key.DependentToPrincipal != null))
                    continue;
                stored.Property(property.Name).CurrentValue = source.GetValue(modified);
            }
            foreach (var navigation in stored.Metadata.GetNavigations())
            {
                if (navigation.IsCollection() || navigation.PropertyInfo == null)
                    continue;
                var foreignKey = navigation.ForeignKey.Properties.Single();
                var target = navigation.PropertyInfo.GetValue(modified);
                if (navigation.ForeignKey.DeclaringEntityType.IsOwned() || navigation.GetTargetType().IsOwned())
                {
                    var owned = stored.Reference(navigation.Name);
                    if (target != null && owned.TargetEntry != null)
                        owned.TargetEntry.CurrentValues.SetValues(target);
                    continue;
                }
                if (!navigation.IsDependentToPrincipal())
                    continue;
                var storedKey = stored.Property(foreignKey.Name).CurrentValue;
                var clrKey = foreignKey.IsShadowProperty() ? null : modifiedType.GetProperty(foreignKey.Name);
                var clrValue = clrKey == null ? null : clrKey.GetValue(modified);
                object value;
                if (clrKey != null && !Equals(clrValue, storedKey))
                    value = clrValue;
                else if (target != null)
                    value = target.GetType().GetProperty("ID").GetValue(target);
                else
                    value = clrKey != null ? clrValue : null;
                stored.Property(foreignKey.Name).CurrentValue = value;
            }
            foreach (var owned in stored.References.Where(r => r.Metadata.GetTargetType().IsOwned()))
            {
                var source = modifiedType.GetProperty(owned.Metadata.Name);
                var value = source == null ? null : source.GetValue(modified);
                if (value != null && owned.TargetEntry != null)
                    owned.TargetEntry.CurrentValues.SetValues(value);
            }
        }

        /// <summary>
        /// A foreign key value to set once the entity is tracked.
        /// </summary>
        private class ForeignKeyValue
        {
            public EntityDataContext Context;
            public object Entity;
            public string Property;
            public object Value;

            public void Apply()
            {
                Context.Entry(Entity).Property(Property).CurrentValue = Value;
            }
        }

        /// <summary>
        /// Takes out of a new object (and the new objects it holds) its references to stored
        /// objects, so that only their IDs are written; the actions put the references back (the
        /// foreign key ones set the IDs once the objects are tracked).
        /// </summary>
        private static void DetachReferences(EntityDataContext context, object entity, List<ForeignKeyValue> keys, List<Action> restore)
        {
            var entityType = context.Model.FindEntityType(entity.GetType());
            if (entityType == null)
                return;
            foreach (var navigation in entityType.GetNavigations())
            {
                if (navigation.PropertyInfo == null || navigation.GetTargetType().IsOwned())
                    continue;
                var value = navigation.PropertyInfo.GetValue(entity);
                if (value == null)
                    continue;
                if (navigation.IsCollection())
                {
                    foreach (var item in ((IEnumerable)value).Cast<object>().ToList())
                    {
                        if ((int)item.GetType().GetProperty("ID").GetValue(item) == 0)
                            DetachReferences(context, item, keys, restore);
                    }
                    continue;
                }
                var id = (int)value.GetType().GetProperty("ID").GetValue(value);
                if (id == 0 || !navigation.IsDependentToPrincipal())
                {
                    if (id == 0)
                        DetachReferences(context, value, keys, restore);
                    continue;
                }
                var property = navigation.PropertyInfo;
                keys.Add(new ForeignKeyValue { Context = context, Entity = entity, Property = navigation.ForeignKey.Properties.Single().Name, Value = id });
                property.SetValue(entity, null);
                restore.Add(() => property.SetValue(entity, value));
            }
        }

        /// <summary>
        /// The tracked rows that refer to the object by a foreign key, with that key.
        /// </summary>
        private static List<Tuple<EntityEntry, IProperty>> FindReferringRows(EntityDataContext context, IEntityType type, int id)
        {
            var result = new List<Tuple<EntityEntry, IProperty>>();
            for (var t = type; t != null; t = t.BaseType)
            {
                foreach (var foreignKey in t.GetReferencingForeignKeys())
                {
                    if (foreignKey.DeclaringEntityType.IsOwned())
                        continue;
                    var property = foreignKey.Properties.Single();
                    var method = typeof(EntityRepository<TEntity>).GetMethod(nameof(Referring), BindingFlags.NonPublic | BindingFlags.Static)
                        .MakeGenericMethod(foreignKey.DeclaringEntityType.ClrType);
                    foreach (var row in (IEnumerable)method.Invoke(null, new object[] { context, property, id }))
                        result.Add(Tuple.Create(context.Entry(row), property));
                }
            }
            return result;
        }

        private static List<T> Referring<T>(EntityDataContext context, IProperty property, int id) where T : class
        {
            var parameter = Expression.Parameter(typeof(T), "e");
            var value = Expression.Call(typeof(EF).GetMethod(nameof(EF.Property)).MakeGenericMethod(property.ClrType), parameter, Expression.Constant(property.Name));
            var filter = Expression.Lambda<Func<T, bool>>(Expression.Equal(value, Expression.Constant(id, property.ClrType)), parameter);
            return context.Set<T>().Where(filter).ToList();
        }

        #endregion
    }
}
