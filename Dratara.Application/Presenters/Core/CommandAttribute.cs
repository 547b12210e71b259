using System;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Marks a presenter's method as the handler of a command on the kind of object it names.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandAttribute : Attribute
    {
        public CommandAttribute(object systemObjectCode)
        {
            SystemObjectCode = systemObjectCode;
        }

        public object SystemObjectCode { get; }
    }
}
