using System;

namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// What a secret parameter accepts: a regular expression its value must match whole, whether
    /// it may stay empty, the text shown in place of a value that is kept hidden, and whether it
    /// must be typed twice.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PasswordControlSettingsAttribute : Attribute
    {
        public PasswordControlSettingsAttribute(string pattern, bool allowEmpty, string hiddenValueText, bool confirm)
        {
            Pattern = pattern;
            AllowEmpty = allowEmpty;
            HiddenValueText = hiddenValueText;
            Confirm = confirm;
        }

        public string Pattern { get; private set; }

        public bool AllowEmpty { get; private set; }

        public string HiddenValueText { get; private set; }

        public bool Confirm { get; private set; }
    }
}
