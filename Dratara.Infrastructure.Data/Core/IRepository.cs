using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// Reads and writes one kind of stored object. The data services build their queries on it;
    /// the kinds' own repositories add nothing but their name, which the container maps (behind
    /// the operator activity logger).
    /// </summary>
    public interface IRepository<TEntity> where TEntity : class
    {
        IList<TEntity> GetAll();

        IList<TEntity> GetAllListItems();

        /// <summary>
        /// The object with the objects it refers to, holds and is linked to; null when none.
        /// </summary>
        TEntity GetById(int id);

        TEntity GetListItemById(int id);

        TEntity GetByGlobalId(int globalId);

        int Count();

        /// <summary>
        /// The objects the filter accepts, with the objects they refer to.
        /// </summary>
        IList<TEntity> Find(Expression<Func<TEntity, bool>> filter);

        int Count(Expression<Func<TEntity, bool>> filter);

        int Insert(TEntity entity);

        void Update(TEntity original, TEntity modified, bool clientWins);

        void Delete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins);

        /// <summary>
        /// The objects linked to the object through its many-to-many collection property.
        /// </summary>
        IList<TItem> GetLinked<TItem>(int id, string property) where TItem : class;

        /// <summary>
        /// Links the objects to the object through its many-to-many collection property.
        /// </summary>
        void Link(int id, string property, IEnumerable<int> itemIds);

        /// <summary>
        /// Unlinks the objects from the object; the activity log names the operator given (the one deleting the object),
        /// else the one who last changed it.
        /// </summary>
        void Unlink(int id, string property, IEnumerable<int> itemIds, int? operatorId = null);
    }
}
