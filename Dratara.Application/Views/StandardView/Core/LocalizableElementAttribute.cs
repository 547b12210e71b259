using System;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Marks a view's property that takes a localized text (or, given false, one that does not).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizableElementAttribute : Attribute
    {
        public LocalizableElementAttribute(bool localizable)
        {
            Localizable = localizable;
        }

        public bool Localizable { get; }
    }
}
