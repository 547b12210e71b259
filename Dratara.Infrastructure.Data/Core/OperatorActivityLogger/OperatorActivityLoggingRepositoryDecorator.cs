/*
 * Wraps a repository so that reads pass straight through, while each write (insert, update,
 * delete, link, unlink) is made first and then recorded through the logger. The entry names the
 * operator, taken from an explicit ID or else from the object's ModificationInfo.UpdatedBy, and
 * the object's Name or Description. For an edit it also holds a text of the changed values. An
 * update reads the stored row through its own data context before the write, so the details
 * compare the database's values with the new ones. Subclasses supply the system object code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Web;
using Microsoft.EntityFrameworkCore;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Infrastructure.Data.Core.OperatorActivityLogger
{
    /// <summary>
    /// Hands every call on to the repository it wraps and records each write in the operator
    /// activity log: who (the operator named by the object's modification info), what command
    /// (add, edit, delete), on which kind of system object and on which object; an edit also
    /// records the values it changed. Without a logger nothing is recorded.
    /// </summary>
    public abstract class OperatorActivityLoggingRepositoryDecorator<TEntity> : IRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// The command codes of the writes, as the program's common commands number them.
        /// </summary>
        public const short AddCommandCode = 3;
        public const short EditCommandCode = 4;
        public const short DeleteCommandCode = 5;

        private readonly IRepository<TEntity> _repository;
        private readonly IOperatorActivityLogger _logger;
        private readonly short _systemObjectCode;
        /// <summary>
        /// Optional. Only ReadStored uses it; without it an edit is compared against the caller's
        /// original instead of the stored row.
        /// </summary>
        private readonly IDataContextFactory _contextFactory;

        /// <summary>
        /// The repository is required. The logger may be null, in which case every write still goes
        /// through but Log records nothing.
        /// </summary>
        protected OperatorActivityLoggingRepositoryDecorator(IRepository<TEntity> repository, IOperatorActivityLogger logger, short systemObjectCode,
            IDataContextFactory contextFactory = null)
        {
            _contextFactory = contextFactory;
            if (repository == null)
                throw new ArgumentNullException("repository");
            _repository = repository;
            _logger = logger;
            _systemObjectCode = systemObjectCode;
        }

        public IList<TEntity> GetAll() { return _repository.GetAll(); }

        public IList<TEntity> GetAllListItems() { return _repository.GetAllListItems(); }

        public TEntity GetById(int id) { return _repository.GetById(id); }

        public TEntity GetListItemById(int id) { return _repository.GetListItemById(id); }

        public TEntity GetByGlobalId(int globalId) { return _repository.GetByGlobalId(globalId); }

        public int Count() { return _repository.Count(); }

        public IList<TEntity> Find(Expression<Func<TEntity, bool>> filter) { return _repository.Find(filter); }

        public int Count(Expression<Func<TEntity, bool>> filter) { return _repository.Count(filter); }

        public IList<TItem> GetLinked<TItem>(int id, string property) where TItem : class { return _repository.GetLinked<TItem>(id, property); }

        public int Insert(TEntity entity)
        {
            // The ID comes from the wrapped insert, so the entry is written only after the object
            // is stored and names its new ID. If the insert throws, nothing is logged.
            var id = _repository.Insert(entity);
            Log(AddCommandCode, entity, id, string.Empty);
            return id;
        }

        public void Update(TEntity original, TEntity modified, bool clientWins)
        {
            // The stored values must be read before the write, because afterwards the row already
            // holds the new ones. With no stored row or no context factory, the caller's original
            // is the baseline.
            var before = ReadStored(IdOf(modified)) ?? original;
            _repository.Update(original, modified, clientWins);
            Log(EditCommandCode, modified, IdOf(modified), DescribeChanges(before, modified));
        }

        public void Delete(TEntity entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // The object is deleted first and then logged from the in-memory object, which still
            // supplies the name and operator after the row is gone.
            _repository.Delete(entity, autoUnlinkRelatedObjects, clientWins);
            Log(DeleteCommandCode, entity, IdOf(entity), string.Empty);
        }

        public void Link(int id, string property, IEnumerable<int> itemIds)
        {
            // The IDs are materialised once so that the same list reaches both the wrapped call
            // and the log, even for a sequence that can be enumerated only once.
            var ids = itemIds.ToList();
            _repository.Link(id, property, ids);
            LogLinks(id, property, "+", ids, null);
        }

        public void Unlink(int id, string property, IEnumerable<int> itemIds, int? operatorId = null)
        {
            var ids = itemIds.ToList();
            _repository.Unlink(id, property, ids);
            LogLinks(id, property, "-", ids, operatorId);
        }

        private TEntity ReadStored(int id)
        {
            if (_contextFactory == null)
                return null;
            using (var context = _contextFactory.CreateDataContext())
            {
                // A separate, untracked context keeps this read apart from the context the wrapped
                // repository writes through.
                return context.Set<TEntity>().AsNoTracking().FirstOrDefault(e => Microsoft.EntityFrameworkCore.EF.Property<int>(e, "ID") == id);
            }
        }

        /// <summary>
        /// Logs the links changed as an edit of the object, under the operator given, else the one the stored object names.
        /// </summary>
        private void LogLinks(int id, string property, string change, IList<int> ids, int? operatorId)
        {
            // The object is read back after the change only for its name and operator; when it no
            // longer exists, nothing is logged. For Roles with IDs 3 and 7 added, the details read
            // "Roles: +3, +7" (HTML-encoded).
            var entity = _repository.GetListItemById(id);
            if (entity != null)
                Log(EditCommandCode, entity, id, HttpUtility.HtmlEncode(string.Format("{0}: {1}{2}", property, change, string.Join(", " + change, ids))), operatorId);
        }

        private void Log(short commandCode, TEntity entity, int id, string details, int? operatorId = null)
        {
            if (_logger == null || entity == null)
                return;
            // An explicit operator ID wins; otherwise the operator comes from the object's
            // modification info, or 0 when it has none.
            _logger.Log(operatorId ?? OperatorIdOf(entity), commandCode, _systemObjectCode, id, NameOf(entity), details);
        }

        /// <summary>
        /// The changed plain values, one line each: "Name: old → new" (HTML); a password is told
        /// changed without its values (nor those of its salt).
        /// </summary>
        private static string DescribeChanges(TEntity original, TEntity modified)
        {
            if (original == null)
                return string.Empty;
            var details = new StringBuilder();
            // Only readable, writable, non-indexed properties of plain types are compared, and
            // only those the baseline also has, since the modified object may be of a derived
            // type. References and collections never appear in the details.
            foreach (var property in modified.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0 || !property.DeclaringType.IsInstanceOfType(original) ||
                    !(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)))
                    continue;
                var before = property.GetValue(original);
                var after = property.GetValue(modified);
                // Salt is skipped entirely, and a changed property ending in Password is reported
                // by name only. A Name changed from "A&B" to "C" gives "Name: A&amp;B &rarr;
                // C<br/>".
                if (Equals(before, after) || property.Name == "Salt")
                    continue;
                if (property.Name.EndsWith("Password", StringComparison.Ordinal))
                    details.AppendFormat("{0} changed<br/>", property.Name);
                else
                    details.AppendFormat("{0}: {1} &rarr; {2}<br/>", property.Name, HttpUtility.HtmlEncode(before), HttpUtility.HtmlEncode(after));
            }
            return details.ToString();
        }

        private static int IdOf(object entity)
        {
            var id = entity.GetType().GetProperty("ID");
            // Returns 0 when the type has no ID property.
            return id == null ? 0 : (int)id.GetValue(entity);
        }

        private static string NameOf(object entity)
        {
            var name = entity.GetType().GetProperty("Name") ?? entity.GetType().GetProperty("Description");
            return name == null ? entity.ToString() : Convert.ToString(name.GetValue(entity));
        }

        private static int OperatorIdOf(object entity)
        {
            // Each step gives null when the property or its value is absent, so an object without
            // ModificationInfo.UpdatedBy yields operator 0.
            var modificationInfo = entity.GetType().GetProperty("ModificationInfo");
            var info = modificationInfo == null ? null : modificationInfo.GetValue(entity);
            var updatedBy = info == null ? null : info.GetType().GetProperty("UpdatedBy");
            return updatedBy == null ? 0 : Convert.ToInt32(updatedBy.GetValue(info));
        }
    }
}
