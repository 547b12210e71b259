/*
 * Builds a fixed dialog that lists the licence's details as caption and value pairs in a
 * two-column table. The constructor stores the licence, the server address and the extended text,
 * and it hooks Load. The caption properties are only read on Load, so the presenter has to set
 * them between construction and showing the dialog. FormCaption and ButtonOkText write straight to
 * their controls, so they work at any time.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// The licence information dialog of the main window: the licence's type, its owner, the
    /// licensing server's address and, for an extended licence, its text, under the captions the
    /// presenter gives. The licence holds no dealer, so the dealer's line shows its caption alone.
    /// </summary>
    public class LicenseInformationView : XtraForm
    {
        private readonly LicenseInfo _licenseInfo;
        private readonly string _licensingServiceAddress;
        private readonly string _extendedLicenseText;
        /// <summary>
        /// Each AddLine adds two labels in turn, and the two-column table places them left to
        /// right, so every call fills exactly one row.
        /// </summary>
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
        private readonly SimpleButton _buttonOk = new SimpleButton { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public LicenseInformationView(LicenseInfo licenseInfo, string licensingServiceAddress, string extendedLicenseText)
        {
            _licenseInfo = licenseInfo;
            _licensingServiceAddress = licensingServiceAddress;
            _extendedLicenseText = extendedLicenseText;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Width = 420;
            Height = 220;
            // AcceptButton together with the button's DialogResult.OK means both Enter and a click
            // close the dialog with OK.
            AcceptButton = _buttonOk;
            Controls.Add(_table);
            Controls.Add(_buttonOk);
            // The rows are built on Load rather than here because the caption properties are
            // assigned after the constructor returns.
            Load += LicenseInformationViewLoad;
        }

        public string FormCaption { set => Text = value; }

        public string LabelLicenseType { get; set; }

        public string LabelLicensingServerAddress { get; set; }

        public string LabelDealerInfo { get; set; }

        public string LabelOwnerInfo { get; set; }

        public string ButtonOkText { set => _buttonOk.Text = value; }

        private void LicenseInformationViewLoad(object sender, EventArgs e)
        {
            // If there is no licence, the null-conditional gives null for the type and the owner,
            // and those rows show their captions with empty values.
            AddLine(LabelLicenseType, _licenseInfo?.Type.ToString());
            AddLine(LabelOwnerInfo, _licenseInfo?.LicensedTo);
            AddLine(LabelDealerInfo, null);
            AddLine(LabelLicensingServerAddress, _licensingServiceAddress);
            // The extended text gets a row with a null caption, so its left cell stays empty and
            // the text sits in the value column.
            if (_licenseInfo != null && _licenseInfo.IsExtendedLicense)
                AddLine(null, _extendedLicenseText);
        }

        private void AddLine(string caption, string value)
        {
            _table.Controls.Add(new LabelControl { Text = caption, AutoSize = true });
            _table.Controls.Add(new LabelControl { Text = value, AutoSize = true });
        }
    }
}
