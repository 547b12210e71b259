using System;
using System.Linq.Expressions;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// The name of a property of T a lambda reads, as a grid column's field name: a nested property's path joined by dots
    /// (a => a.Output.ID gives "Output.ID").
    /// </summary>
    public static class PropertyHelperPro<T>
    {
        public static string GetPropertyName(Expression<Func<T, object>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            var name = string.Empty;
            for (var member = body as MemberExpression; member != null; member = member.Expression as MemberExpression)
            {
                name = name.Length == 0 ? member.Member.Name : member.Member.Name + "." + name;
            }
            return name;
        }
    }
}
