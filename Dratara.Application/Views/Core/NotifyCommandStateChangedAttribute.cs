using System;

namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Marks a view's property whose setting makes the view's commands' states to be published anew.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotifyCommandStateChangedAttribute : Attribute
    {
    }
}
