namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// The answer to a question with two check boxes and the boxes' states when it was given.
    /// </summary>
    public class DoublyCheckableMessageBoxResultObject
    {
        public DoublyCheckableMessageBoxResultObject(YesNoDialogResult dialogResult, bool checkBox1Checked, bool checkBox2Checked)
        {
            DialogResult = dialogResult;
            CheckBox1Checked = checkBox1Checked;
            CheckBox2Checked = checkBox2Checked;
        }

        public YesNoDialogResult DialogResult { get; }

        public bool CheckBox1Checked { get; }

        public bool CheckBox2Checked { get; }
    }
}
