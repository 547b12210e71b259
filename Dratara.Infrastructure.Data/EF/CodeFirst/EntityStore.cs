using Dratara.Infrastructure.Data.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    using EF = Microsoft.EntityFrameworkCore.EF;

    /// <summary>
    /// Reads and writes the objects of a mapped kind that has no repository of its own: the parts
    /// an object holds (inputs, outputs, entries, links to functions) and the objects the data
    /// services reach through their owners.
    /// </summary>
    public class EntityStore<TEntity> : EntityRepository<TEntity> where TEntity : class
    {
        public EntityStore(IDataContextFactory contextFactory)
            : base(contextFactory)
        {
        }

        /// <summary>
        /// The objects whose property (its own, or the foreign key the mapping keeps for a
        /// reference it has no ID property for) holds the value.
        /// </summary>
        public IList<TEntity> FindBy(string property, object value)
        {
            return Find(Equal(property, value));
        }

        /// <summary>
        /// The objects of the kind whose collection property links them to the item.
        /// </summary>
        public IList<TEntity> FindLinkedTo(string property, int itemId)
        {
            return Read((context, query) =>
            {
                var ids = context.LinkingIds(typeof(TEntity), property, itemId);
                return query.Where(e => ids.Contains(EF.Property<int>(e, "ID"))).ToList();
            });
        }

        public int CountBy(string property, object value)
        {
            return Count(Equal(property, value));
        }

        /// <summary>
        /// A filter comparing the property with the value.
        /// </summary>
        public static Expression<Func<TEntity, bool>> Equal(string property, object value)
        {
            var parameter = Expression.Parameter(typeof(TEntity), "e");
            var clr = typeof(TEntity).GetProperty(property, BindingFlags.Public | BindingFlags.Instance);
            Expression member = clr != null
                ? (Expression)Expression.Property(parameter, clr)
                : Expression.Call(typeof(EF).GetMethod(nameof(EF.Property)).MakeGenericMethod(typeof(int?)), parameter, Expression.Constant(property));
            var type = member.Type;
            var constant = value == null ? Expression.Constant(null, type) : Expression.Constant(Convert(value, type), type);
            return Expression.Lambda<Func<TEntity, bool>>(Expression.Equal(member, constant), parameter);
        }

        private static object Convert(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            return target.IsEnum ? Enum.ToObject(target, value) : System.Convert.ChangeType(value, target);
        }
    }
}
