using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// What a text parameter accepts: a regular expression its value must match whole, whether
    /// it may stay empty and be several lines, and the text shown when it does not match.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TextControlSettingsAttribute : Attribute
    {
        public TextControlSettingsAttribute(string pattern, bool allowEmpty = false, bool multiline = false, string invalidValueText = "")
        {
            Pattern = pattern;
            AllowEmpty = allowEmpty;
            Multiline = multiline;
            InvalidValueText = invalidValueText;
        }

        public string Pattern { get; private set; }

        public bool AllowEmpty { get; private set; }

        public bool Multiline { get; private set; }

        public string InvalidValueText { get; private set; }
    }
}
