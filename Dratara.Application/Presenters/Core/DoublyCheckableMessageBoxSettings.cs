namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// A question with two check boxes: its caption, its text and each box's text and state.
    /// </summary>
    public class DoublyCheckableMessageBoxSettings
    {
        public DoublyCheckableMessageBoxSettings(string caption, string message, CheckBoxSettings checkBox1, CheckBoxSettings checkBox2)
        {
            Caption = caption;
            Message = message;
            CheckBox1 = checkBox1;
            CheckBox2 = checkBox2;
        }

        public string Caption { get; }

        public string Message { get; }

        public CheckBoxSettings CheckBox1 { get; }

        public CheckBoxSettings CheckBox2 { get; }

        /// <summary>A check box's text, whether it starts checked and whether the user may change it.</summary>
        public class CheckBoxSettings
        {
            public CheckBoxSettings(string text, bool isChecked, bool isEnabled)
            {
                Text = text;
                IsChecked = isChecked;
                IsEnabled = isEnabled;
            }

            public string Text { get; }

            public bool IsChecked { get; }

            public bool IsEnabled { get; }
        }
    }
}
