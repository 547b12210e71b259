using System;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The resource key of the text a localizable element's setter takes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizableTextAttribute : Attribute
    {
        public LocalizableTextAttribute(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
