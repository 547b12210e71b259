using System;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Marks a view's localizable-elements interface: its setters take the texts named by their
    /// LocalizableText keys.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class LocalizableAttribute : Attribute
    {
    }
}
