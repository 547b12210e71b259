/*
 * Shows a credential's authentication factors in the base grid and builds a popup menu whose items
 * each raise one factor command on EventsHandler. The presenter switches groups of those items on
 * and off and asks questions through small dialogs that Dialog builds on the fly. Answers it needs
 * afterwards are left in LastSelectedFactorTypeID and AddedMobileFactorGlobalEncryptionKey, to be
 * read once the modal call reports OK. The texts of the factor-type dialog and the already-exists
 * message come from caption properties, some with English fallbacks, and several interface members
 * store or do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The authentication factors of a credential in their plainest form: name, type, value, description. The popup
    /// menu raises the factor commands; the questions it asks are plain dialogs, and a bar code is shown as its text.
    /// </summary>
    public class CredentialAuthenticationFactorListView : PlainEntityListView<CredentialAuthenticationFactor>, ICredentialAuthenticationFactorListView
    {
        /// <summary>
        /// The single menu items here, and below them the pairs that one call shows or hides
        /// together.
        /// </summary>
        private readonly BarButtonItem _batchCardReading;
        private readonly BarButtonItem _batchCardWriting;
        private readonly BarButtonItem _assignFromCardBox;
        private readonly BarButtonItem[] _sendPin;
        private readonly BarButtonItem[] _provideMobileFactor;
        private readonly BarButtonItem[] _sendMobileFactorPin;
        private readonly BarButtonItem[] _barCode;

        public CredentialAuthenticationFactorListView()
            : base("Name", "Name", "FactorTypeName", "Type", "Value", "Value", "Description", "Description")
        {
            // Each item raises its command through EventsHandler read at click time, so the
            // presenter may set the handler after construction.
            _batchCardReading = Item("Batch card reading", () => EventsHandler?.OnShowBatchCardReadingViewCommand());
            _batchCardWriting = Item("Batch card writing", () => EventsHandler?.OnShowBatchCardWritingViewCommand());
            _assignFromCardBox = Item("Assign from card box", () => EventsHandler?.OnAssignFactorFromCardBoxViewCommand());
            _sendPin = new[] { Item("Send PIN via mail", () => EventsHandler?.OnSendPinFactorViaMailCommand()), Item("Send PIN via SMS", () => EventsHandler?.OnSendPinFactorViaSmsCommand()) };
            _provideMobileFactor = new[] { Item("Provide factor data", () => EventsHandler?.OnProvideFactorDataToDeviceCommand()), Item("Show QR code", () => EventsHandler?.OnShowMobileFactorQRCode()) };
            _sendMobileFactorPin = new[] { Item("Send mobile PIN via SMS", () => EventsHandler?.OnSendMobileFactorPinViaSmsClickCommand()), Item("Send mobile PIN via mail", () => EventsHandler?.OnSendMobileFactorPinViaMailClickCommand()) };
            _barCode = new[] { Item("Show bar code", () => EventsHandler?.OnShowBarCode()), Item("Send bar code", () => EventsHandler?.OnSendBarCode()) };
        }

        private BarButtonItem Item(string caption, System.Action raise)
        {
            // The item's name is its caption without spaces: "Send PIN via mail" gives
            // "_popupMenuItemSendPINviamail". The captions in the constructor all differ, so the
            // names do too.
            var item = AddBarItemToPopUpMenu("_popupMenuItem" + caption.Replace(" ", string.Empty), caption, 4);
            item.ItemClick += (s, e) => raise();
            return item;
        }

        private static void SetVisible(IEnumerable<BarButtonItem> items, bool visible)
        {
            foreach (var item in items)
            {
                item.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        public new ICredentialAuthenticationFactorListViewEvents EventsHandler
        {
            // Null when the base handler does not implement this interface, and then the menu
            // items do nothing.
            get => base.EventsHandler as ICredentialAuthenticationFactorListViewEvents;
            set => base.EventsHandler = value;
        }

        public int LastSelectedFactorTypeID { get; private set; }

        public string AddedMobileFactorGlobalEncryptionKey { get; private set; }

        public void FillControls(IList<CredentialAuthenticationFactor> credentialAuthenticationFactors, IList<ListItem> authenticationFactorsDisableItems)
        {
            // Only the factors are shown; the second list is not used here.
            Fill(credentialAuthenticationFactors);
        }

        /// <summary>The rows carry their type's name.</summary>
        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
        }

        /// <summary>Asks for a factor type among the given ones; true, with LastSelectedFactorTypeID set, on OK.</summary>
        public bool ShowSelectFactorTypeModal(IList<CredentialAuthenticationFactorType> factor, int defaultType)
        {
            // The combo box is bound to a copy of the given list, and the drop-down-list style
            // allows only those types to be chosen.
            var types = new ComboBox { Name = "cmbFactorType", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", DataSource = factor.ToList() };
            using (var dialog = Dialog(FactorTypeSelectViewFormCaption, FactorTypeSelectViewLabelFactorType ?? "Factor type", types))
            {
                // The default is applied on Load, once the combo box is on the form and its list
                // is bound. With types of IDs 1, 2 and 3, a default of 2 preselects the second,
                // while a default of 9 matches none and keeps the first.
                dialog.Load += (s, e) => types.SelectedItem = factor.FirstOrDefault(f => f.ID == defaultType) ?? types.SelectedItem;
                // Cancel, closing the dialog, or an empty list with nothing selected returns false
                // and leaves LastSelectedFactorTypeID as it was.
                if (dialog.ShowDialog(this) != DialogResult.OK || types.SelectedItem == null)
                {
                    return false;
                }
                LastSelectedFactorTypeID = ((CredentialAuthenticationFactorType)types.SelectedItem).ID;
                return true;
            }
        }

        /// <summary>Shows the bar code's value with the factor's name, owner and (if asked) description.</summary>
        public void ShowBarCode(int codeType, string value, string factorName, string owner, string description, bool showDescription, bool allowChangeCodeType)
        {
            // Null or empty lines are dropped, and the description counts only when asked for. A
            // factor "A1" with no owner, value "12345" and no description asked shows "A1" and
            // "12345" on two lines under the title "A1".
            XtraMessageBox.Show(string.Join("\n", new[] { factorName, owner, value, showDescription ? description : null }.Where(l => !string.IsNullOrEmpty(l))), factorName);
        }

        /// <summary>Tells where the factor is used already; with the right to overwrite, asks whether to do so.</summary>
        public bool ShowFactorAlreadyExistView(string authenticationFactorName, string accessCredentialName, string accessUserName, string accessUserType, string accessUserFirstName, string accessUserLastName, bool masterExemption, bool hasRightsToOverwrite)
        {
            // The info line has no fallback, so when it is unset the message starts with an empty
            // line; each other label falls back to English, and masterExemption prints as True or
            // False.
            var text = string.Join("\n", FactorAlreadyExistViewLabelInfo, (FactorAlreadyExistViewLabelFactorName ?? "Factor") + ": " + authenticationFactorName,
                (FactorAlreadyExistViewLabelCredentialName ?? "Credential") + ": " + accessCredentialName, (FactorAlreadyExistViewLabelUserName ?? "User") + ": " + accessUserName,
                (FactorAlreadyExistViewLabelUserType ?? "User type") + ": " + accessUserType, (FactorAlreadyExistViewLabelUserFirstName ?? "First name") + ": " + accessUserFirstName,
                (FactorAlreadyExistViewLabelUserLastName ?? "Last name") + ": " + accessUserLastName, (FactorAlreadyExistViewLabelMasterExemption ?? "Master exemption") + ": " + masterExemption);
            // Without the right to overwrite only OK is offered, so the result is false; with it,
            // only Yes gives true.
            return XtraMessageBox.Show(text, FactorAlreadyExistViewFormCaption, hasRightsToOverwrite ? MessageBoxButtons.YesNo : MessageBoxButtons.OK) == DialogResult.Yes;
        }

        /// <summary>Asks for the global encryption key of the mobile factors; it is kept in AddedMobileFactorGlobalEncryptionKey.</summary>
        public DialogResult ShowDefineEncryptionKeyForm()
        {
            var key = DialogFields.Text("txtEncryptionKey", true);
            using (var dialog = Dialog("Encryption key", "Encryption key", key))
            {
                var result = dialog.ShowDialog(this);
                // Only OK keeps the key; after Cancel the key from an earlier call stays.
                if (result == DialogResult.OK)
                {
                    AddedMobileFactorGlobalEncryptionKey = key.Text;
                }
                return result;
            }
        }

        /// <summary>
        /// Builds a fixed-border form centered on its owner; the caller shows it modally and
        /// disposes it, as the using blocks do.
        /// </summary>
        private Form Dialog(string caption, string label, Control editor)
        {
            var dialog = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog };
            // Both buttons close the modal form with their DialogResult. Every dialog of this view
            // takes the button texts from the factor-type captions, falling back to OK and Cancel.
            var ok = new SimpleButton { Name = "btnOk", Text = FactorTypeSelectViewButtonOKText ?? "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new SimpleButton { Name = "btnCancel", Text = FactorTypeSelectViewButtonCancelText ?? "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new PanelControl { Dock = DockStyle.Bottom, Height = 32 };
            // Both buttons dock right and the later one is docked first, so Cancel sits at the
            // right edge with OK to its left.
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            dialog.Controls.Add(buttons);
            DialogFields.Add(dialog, label, editor);
            // Enter then acts as OK and Escape as Cancel.
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;
            return dialog;
        }

        public void InitColumns()
        {
            ReInitColumns();
        }

        public void HideShowBatchCardReadingButton()
        {
            SetVisible(new[] { _batchCardReading }, false);
        }

        public void HideShowBatchCardWritingButton()
        {
            SetVisible(new[] { _batchCardWriting }, false);
        }

        public void HideAssignFactorFromCardBoxButton()
        {
            SetVisible(new[] { _assignFromCardBox }, false);
        }

        /// <summary>The list shows no ID column.</summary>
        public void HideColumnID()
        {
        }

        public void FocusRowByFactorId(int findFavtorViewFoundFactorId)
        {
            gridView.FocusedRowHandle = gridView.LocateByValue("ID", findFavtorViewFoundFactorId);
        }

        public void SendPinFactorButtonsVisible(bool visible)
        {
            SetVisible(_sendPin, visible);
        }

        public void ProvideMobileFactorButtonsVisible(bool visible)
        {
            SetVisible(_provideMobileFactor, visible);
        }

        public void SendMobileFactorPinButtonsVisible(bool visible)
        {
            SetVisible(_sendMobileFactorPin, visible);
        }

        public void AssignFactorFromCardBoxButtonsVisible(bool visible)
        {
            // Same item as HideAssignFactorFromCardBoxButton; whichever of the two calls comes
            // last decides.
            SetVisible(new[] { _assignFromCardBox }, visible);
        }

        public void ShowBarCodeButtonsVisible(bool visible)
        {
            SetVisible(_barCode, visible);
        }

        public IList<CredentialAuthenticationFactor> GetSelectedRows()
        {
            // OfType drops handles whose row is null or not a factor.
            return GetSelectedRowsHandles().Select(GetRow).OfType<CredentialAuthenticationFactor>().ToList();
        }

        public void HideProvideFactorDataMenu()
        {
            // Has the same effect as ProvideMobileFactorButtonsVisible(false).
            SetVisible(_provideMobileFactor, false);
        }

        /// <summary>In the person wizard the list keeps the same items.</summary>
        public void SetUsedInPersonWizard()
        {
        }

        /// <summary>
        /// Stored but not read by this class; the dialog captions further down are read by the
        /// dialogs.
        /// </summary>
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnFormatTypeCaption { get; set; }
        public string GridColumnValueCaption { get; set; }
        public string ButtonShowBatchCardReadingText { get; set; }
        public string ButtonShowBatchCardWritingText { get; set; }
        public string ButtonAssignFactorFromCardBoxText { get; set; }
        public string FactorTypeSelectViewFormCaption { get; set; }
        public string FactorTypeSelectViewLabelFactorType { get; set; }
        public string FactorTypeSelectViewButtonOKText { get; set; }
        public string FactorTypeSelectViewButtonCancelText { get; set; }
        public string FactorAlreadyExistViewFormCaption { get; set; }
        public string FactorAlreadyExistViewLabelCredentialName { get; set; }
        public string FactorAlreadyExistViewLabelFactorName { get; set; }
        public string FactorAlreadyExistViewLabelInfo { get; set; }
        public string FactorAlreadyExistViewLabelUserFirstName { get; set; }
        public string FactorAlreadyExistViewLabelUserLastName { get; set; }
        public string FactorAlreadyExistViewLabelUserName { get; set; }
        public string FactorAlreadyExistViewLabelUserType { get; set; }
        public string FactorAlreadyExistViewLabelMasterExemption { get; set; }
        public string FactorAlreadyExistViewButtonYesText { get; set; }
        public string FactorAlreadyExistViewButtonNoText { get; set; }
        public string FingerprintValueDisplayCaption { get; set; }
        public string AutoGeneratedCaption { get; set; }
        /// <summary>
        /// These captions are discarded; the menu keeps the English captions set in the
        /// constructor.
        /// </summary>
        public string ProvideMobileFactorDataBarItemCaption { set { } }
        public string SendMobileFactorViaMailBarButtonCaption { set { } }
        public string ProvideMobileFactorAsQrCodeBarButtonCaption { set { } }
        public string SendMobileFactorPinViaSmsButtonCaption { set { } }
        public string SendMobileFactorPinViaMailButtonCaption { set { } }
        public string SendPinFactorViaMailButtonCaption { set { } }
        public string SendPinFactorViaSmsButtonCaption { set { } }
        public string ShowBarCodeButtonCaption { set { } }
        public string SendBarCodeButtonCaption { set { } }
    }
}
