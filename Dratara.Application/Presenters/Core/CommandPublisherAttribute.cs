using System;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Marks the property through which a presenter publishes its commands (its view).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CommandPublisherAttribute : Attribute
    {
    }
}
