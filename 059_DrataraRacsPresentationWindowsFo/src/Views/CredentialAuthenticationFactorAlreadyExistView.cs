// The plainest working form of the question that a factor already exists, which no file holds.
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Tells that the factor already belongs to a credential (the factor, the credential, its user and whether it
    /// has the master exemption) and asks whether to take it over: Yes or No; without the rights to take it over
    /// only the No button is there.
    /// </summary>
    public class CredentialAuthenticationFactorAlreadyExistView : Form
    {
        /// <summary>
        /// The caption labels are filled by the Label...Text setters after construction. The value
        /// labels beside them are created in AddRow from the constructor's arguments.
        /// </summary>
        private readonly Label _info = new Label { AutoSize = true };
        private readonly Label _factorName = new Label { AutoSize = true };
        private readonly Label _credentialName = new Label { AutoSize = true };
        private readonly Label _userName = new Label { AutoSize = true };
        private readonly Label _userType = new Label { AutoSize = true };
        private readonly Label _userFirstName = new Label { AutoSize = true };
        private readonly Label _userLastName = new Label { AutoSize = true };
        private readonly Label _masterExemption = new Label { AutoSize = true };
        /// <summary>
        /// A button with a DialogResult closes the modal form with that result, so no click
        /// handlers are needed.
        /// </summary>
        private readonly Button _yes = new Button { DialogResult = DialogResult.Yes };
        private readonly Button _no = new Button { DialogResult = DialogResult.No };

        public CredentialAuthenticationFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName,
            string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Two columns: each row holds a caption and its value, while the info text and the
            // button bar span both columns. Controls.Add without coordinates fills cells left to
            // right, row by row, so the order of the adds is the layout.
            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(10) };
            table.Controls.Add(_info);
            table.SetColumnSpan(_info, 2);
            AddRow(table, _factorName, authenticationFactorName);
            AddRow(table, _credentialName, accessCredentialName);
            AddRow(table, _userName, accessUserName);
            AddRow(table, _userType, accessUserType);
            AddRow(table, _userFirstName, accessUserFirstName);
            AddRow(table, _userLastName, accessUserLastName);
            table.Controls.Add(_masterExemption);
            // A disabled check box shows the master exemption without letting it be changed.
            table.Controls.Add(new CheckBox { Checked = masterExemption, Enabled = false, AutoSize = true });
            // Hidden without the rights, so No is then the only answer.
            _yes.Visible = hasRightsToOverwrite;
            // The right-to-left flow puts No, added first, at the right edge and Yes to its left.
            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.Add(_no);
            buttons.Controls.Add(_yes);
            table.Controls.Add(buttons);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);
            // Enter answers Yes when overwriting is allowed, else No. Escape always answers No.
            AcceptButton = hasRightsToOverwrite ? _yes : _no;
            CancelButton = _no;
        }

        /// <summary>
        /// The value label is not kept in a field, so its text is fixed once the form is built.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, Label label, string value)
        {
            table.Controls.Add(label);
            table.Controls.Add(new Label { Text = value, AutoSize = true });
        }

        /// <summary>
        /// Set these before showing the form. AutoSize with GrowAndShrink lets the form fit the
        /// longest text.
        /// </summary>
        public string LabelInfoText { set => _info.Text = value; }

        public string LabelFactorNameText { set => _factorName.Text = value; }

        public string LabelCredentialNameText { set => _credentialName.Text = value; }

        public string LabelUserNameText { set => _userName.Text = value; }

        public string LabelUserTypeText { set => _userType.Text = value; }

        public string LabelUserFirstNameText { set => _userFirstName.Text = value; }

        public string LabelUserLastNameText { set => _userLastName.Text = value; }

        public string LabelMasterExemption { set => _masterExemption.Text = value; }

        public string ButtonYesText { set => _yes.Text = value; }

        public string ButtonNoText { set => _no.Text = value; }
    }
}
