using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The common members of the data services of one kind of object, on its repository: lists
    /// (without the kind's template object, and for a session limited to an organization only the
    /// objects assigned to it), reads by ID, the template, counts and writes.
    /// </summary>
    public abstract class DataService<TEntity> where TEntity : class
    {
        private readonly IDataPermissionManager _dataPermissionManager;
        private readonly IDataPermissionValidatorFactory _dataPermissionValidatorFactory;

        protected DataService(IRepository<TEntity> repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
        {
            if (repository == null)
                throw new ArgumentNullException("repository");
            Repository = repository;
            _dataPermissionManager = dataPermissionManager;
            _dataPermissionValidatorFactory = dataPermissionValidatorFactory;
        }

        /// <summary>
        /// A service that also reads and writes the parts its objects hold (see <see cref="Store{TPart}"/>).
        /// </summary>
        protected DataService(IRepository<TEntity> repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IDataContextFactory contextFactory)
            : this(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
            ContextFactory = contextFactory;
        }

        protected IRepository<TEntity> Repository { get; private set; }

        protected IDataContextFactory ContextFactory { get; private set; }

        #region Reads

        public virtual IList<TEntity> GetAll()
        {
            return Repository.Find(NotTemplate());
        }

        public IList<TEntity> GetAll(Guid sessionToken)
        {
            return Permitted(GetAll(), sessionToken);
        }

        public virtual IList<TEntity> GetAllListItems()
        {
            return GetAll();
        }

        public IList<TEntity> GetAllListItems(Guid sessionToken)
        {
            return Permitted(GetAllListItems(), sessionToken);
        }

        public virtual IList<TEntity> GetAllTreeListItems()
        {
            return GetAllListItems();
        }

        public IList<TEntity> GetAllTreeListItems(Guid sessionToken)
        {
            return Permitted(GetAllTreeListItems(), sessionToken);
        }

        public virtual TEntity GetById(int id)
        {
            return Repository.GetById(id);
        }

        public virtual TEntity GetListItemById(int id)
        {
            return Repository.GetListItemById(id);
        }

        public virtual TEntity GetTreeListItemById(int id)
        {
            return GetListItemById(id);
        }

        public virtual TEntity GetByGlobalId(int globalId)
        {
            return Repository.GetByGlobalId(globalId);
        }

        /// <summary>
        /// The kind's template: the object whose values new objects start from.
        /// </summary>
        public virtual TEntity GetTemplate()
        {
            var isTemplate = TemplateFilter(true);
            return isTemplate == null ? null : Repository.Find(isTemplate).FirstOrDefault();
        }

        public virtual int Count()
        {
            return Repository.Count(NotTemplate());
        }

        public int Count(Guid sessionToken)
        {
            var permitted = PermittedIds(sessionToken);
            return permitted == null ? Count() : GetAll().Count(e => permitted.Contains(IdOf(e)));
        }

        /// <summary>
        /// True when the organization may change the object (it is assigned to it for writing).
        /// </summary>
        public bool HasOrganizationSufficientAccessLevel(int organizationId, int id)
        {
            var validator = _dataPermissionValidatorFactory == null ? null : _dataPermissionValidatorFactory.Create(typeof(TEntity));
            return validator == null || validator.HasWriteAccess(organizationId, id);
        }

        public bool HasOrganizationSufficeintAccessLevel(int organizationId, int id)
        {
            return HasOrganizationSufficientAccessLevel(organizationId, id);
        }

        #endregion

        #region Writes

        public virtual int Insert(TEntity entity)
        {
            return Repository.Insert(entity);
        }

        public virtual void Update(TEntity orginal, TEntity modified, bool clientWins)
        {
            Repository.Update(orginal, modified, clientWins);
        }

        /// <summary>
        /// Updates the object when the session may change it.
        /// </summary>
        public void Update(TEntity orginal, TEntity modified, bool clientWins, Guid sessionToken)
        {
            CheckWrite(sessionToken, IdOf(modified));
            Update(orginal, modified, clientWins);
        }

        public virtual void Delete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Repository.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        #endregion

        #region Parts

        /// <summary>
        /// The store of a kind the objects hold or refer to.
        /// </summary>
        protected EntityStore<TPart> Store<TPart>() where TPart : class
        {
            return new EntityStore<TPart>(ContextFactory);
        }

        /// <summary>
        /// The parts whose owner key (e.g. AccessDoorID) is the owner's ID.
        /// </summary>
        protected IList<TPart> PartsOf<TPart>(string ownerKey, int ownerId) where TPart : class
        {
            return Store<TPart>().FindBy(ownerKey, ownerId);
        }

        protected TPart Part<TPart>(int id) where TPart : class
        {
            return Store<TPart>().GetById(id);
        }

        /// <summary>
        /// Stores a new part of the owner and returns its ID.
        /// </summary>
        protected int AddPart<TPart>(string ownerKey, int ownerId, TPart part) where TPart : class
        {
            var key = typeof(TPart).GetProperty(ownerKey);
            if (key != null)
                key.SetValue(part, Convert.ChangeType(ownerId, Nullable.GetUnderlyingType(key.PropertyType) ?? key.PropertyType));
            return Store<TPart>().Insert(part);
        }

        protected void UpdatePart<TPart>(TPart orginal, TPart modified, bool clientWins) where TPart : class
        {
            Store<TPart>().Update(orginal, modified, clientWins);
        }

        /// <summary>
        /// Changes stored values of an object of any kind (the last writer wins).
        /// </summary>
        protected void Change<TPart>(int id, Action<TPart> change) where TPart : class
        {
            var store = Store<TPart>();
            var entity = store.GetListItemById(id);
            if (entity == null)
                return;
            change(entity);
            store.Update(null, entity, true);
        }

        /// <summary>
        /// Deletes the part (unlinking what refers to it); nothing when it is gone already.
        /// </summary>
        protected void RemovePart<TPart>(int id) where TPart : class
        {
            var store = Store<TPart>();
            var part = store.GetListItemById(id);
            if (part != null)
                store.Delete(part, true, true);
        }

        /// <summary>
        /// Removes the part when it is the owner's.
        /// </summary>
        protected void RemovePart<TPart>(string ownerKey, int ownerId, int id) where TPart : class
        {
            var store = Store<TPart>();
            var part = store.FindBy(ownerKey, ownerId).FirstOrDefault(p => IdOf(p) == id);
            if (part != null)
                store.Delete(part, true, true);
        }

        /// <summary>
        /// A new, not yet stored copy of a stored object (of any kind): its own values, no ID, no
        /// global ID.
        /// </summary>
        protected static T NewCopy<T>(T entity) where T : class
        {
            var copy = (T)typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(entity, null);
            var stored = copy as EntityBase;
            if (stored != null)
            {
                stored.ID = 0;
                stored.GlobalID = null;
                stored.ModificationInfo = new ModificationInfo();
            }
            return copy;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The IDs of the objects of the kind the session may see; null when it may see all.
        /// </summary>
        protected ICollection<int> PermittedIds(Guid sessionToken)
        {
            return _dataPermissionManager == null ? null : _dataPermissionManager.GetPermittedIds(sessionToken, typeof(TEntity));
        }

        protected IList<T> Permitted<T>(IList<T> items, Guid sessionToken) where T : TEntity
        {
            var permitted = PermittedIds(sessionToken);
            return permitted == null ? items : items.Where(e => permitted.Contains(IdOf(e))).ToList();
        }

        /// <summary>
        /// The objects of another kind (e.g. the access points of a zone) that the session may see.
        /// </summary>
        protected IList<T> PermittedOfKind<T>(IList<T> items, Guid sessionToken)
        {
            var permitted = _dataPermissionManager == null ? null : _dataPermissionManager.GetPermittedIds(sessionToken, typeof(T));
            return permitted == null ? items : items.Where(e => permitted.Contains(IdOf(e))).ToList();
        }

        /// <summary>
        /// Refuses (with an <see cref="UnauthorizedAccessException"/>) a change the session's
        /// organization may not make.
        /// </summary>
        protected void CheckWrite(Guid sessionToken, int id)
        {
            if (_dataPermissionManager != null && !_dataPermissionManager.CanWrite(sessionToken, typeof(TEntity), id))
                throw new UnauthorizedAccessException("The operator's organization may not change this object.");
        }

        protected static int IdOf(object entity)
        {
            return Convert.ToInt32(entity.GetType().GetProperty("ID").GetValue(entity));
        }

        /// <summary>
        /// A filter that leaves out the kind's template object (every object of kinds with none).
        /// </summary>
        protected static Expression<Func<TEntity, bool>> NotTemplate()
        {
            return TemplateFilter(false) ?? (e => true);
        }

        /// <summary>
        /// The objects whose IsTemplate is the value; null for kinds with no template.
        /// </summary>
        private static Expression<Func<TEntity, bool>> TemplateFilter(bool isTemplate)
        {
            if (typeof(TEntity).GetProperty("IsTemplate") == null)
                return null;
            var parameter = Expression.Parameter(typeof(TEntity), "e");
            return Expression.Lambda<Func<TEntity, bool>>(
                Expression.Equal(Expression.Property(parameter, "IsTemplate"), Expression.Constant(isTemplate)), parameter);
        }

        #endregion
    }
}
