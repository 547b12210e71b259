// The plainest working form of the dialog that asks for one choice, which no file holds.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A dialog with one choice among the objects given under its label (showing the null text while nothing is
    /// chosen) and OK and Cancel; a derived form sets its texts.
    /// </summary>
    public class SimpleSelectForm : XtraForm
    {
        private readonly LabelControl _labelObjects = new LabelControl { Left = 12, Top = 15 };
        private readonly LookUpEdit _lookUpObjects = new LookUpEdit { Left = 12, Top = 34, Width = 296 };
        private readonly SimpleButton _buttonOK = new SimpleButton { DialogResult = DialogResult.OK, Left = 118, Top = 68, Width = 90 };
        private readonly SimpleButton _buttonCancel = new SimpleButton { DialogResult = DialogResult.Cancel, Left = 218, Top = 68, Width = 90 };

        public SimpleSelectForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 104);
            Controls.AddRange(new Control[] { _labelObjects, _lookUpObjects, _buttonOK, _buttonCancel });
            AcceptButton = _buttonOK;
            CancelButton = _buttonCancel;
        }

        /// <summary>Offers the objects, each chosen by its value member and shown by its display member.</summary>
        public void FillControls(object objects, string valueMember, string displayMember)
        {
            _lookUpObjects.Properties.ValueMember = valueMember;
            _lookUpObjects.Properties.DisplayMember = displayMember;
            _lookUpObjects.Properties.DataSource = objects;
        }

        /// <summary>The chosen object's value (null: none chosen).</summary>
        public object EditValue
        {
            get { return _lookUpObjects.EditValue; }
            set { _lookUpObjects.EditValue = value; }
        }

        public string FormCaption
        {
            set { Text = value; }
        }

        public string ButtonOKText
        {
            set { _buttonOK.Text = value; }
        }

        public string ButtonCancelText
        {
            set { _buttonCancel.Text = value; }
        }

        public string ItemObjectsText
        {
            set { _labelObjects.Text = value; }
        }

        public string NullText
        {
            set { _lookUpObjects.Properties.NullText = value; }
        }
    }
}
