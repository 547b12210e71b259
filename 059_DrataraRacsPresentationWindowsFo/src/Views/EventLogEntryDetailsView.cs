// The plainest working form of the details of an event log entry, which no designer file holds: a row a field,
// with the user's photo.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fields of the focused event log entry, read only.
    /// </summary>
    public class EventLogEntryDetailsView : DetailsView, IEventLogEntryDetailsView
    {
        /// <summary>
        /// Fixes which rows exist and their order: each name is the key of its label and value in
        /// the two dictionaries, the default label text and, prefixed with "txt", the value
        /// control's name.
        /// </summary>
        private static readonly string[] Fields =
        {
            "LoggedOn", "LoggedOnUtc", "Event", "Details", "Category", "ActionStatus", "EventId", "LocalId",
            "EventTag", "Severity", "NotifyLevel", "Comment", "Location", "Source", "SourceType",
            "CommunicationServer", "Network", "Controller", "User", "UserExternalIdentifier", "UserType",
            "Group", "Function", "Option", "Credential"
        };

        /// <summary>
        /// Both dictionaries hold exactly the names in Fields; Show, SetFieldVisible and the Label
        /// setters index them directly, so a name not in Fields throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, Label> _labels = new Dictionary<string, Label>();
        private readonly Dictionary<string, TextEdit> _values = new Dictionary<string, TextEdit>();
        /// <summary>
        /// Two columns: each field adds its label then its value, so the table fills one row per
        /// field.
        /// </summary>
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        /// <summary>
        /// Hidden until FillUserPhoto gets a non-empty photo; Zoom keeps the picture's proportions
        /// inside the 160-pixel strip.
        /// </summary>
        private readonly PictureBox picturePhoto = new PictureBox { Name = "picturePhoto", Dock = DockStyle.Right, Width = 160, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };

        public EventLogEntryDetailsView()
        {
            Name = "EventLogEntryDetailsView";
            // the values take the width the labels leave
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var field in Fields)
            {
                var label = new Label { Text = field, AutoSize = true };
                var value = new TextEdit { Name = "txt" + field, Anchor = AnchorStyles.Left | AnchorStyles.Right };
                // Read only: the view shows an entry and nothing here reads the values back.
                value.Properties.ReadOnly = true;
                _labels[field] = label;
                _values[field] = value;
                table.Controls.Add(label);
                table.Controls.Add(value);
            }
            // the fields and the photo take the place of the base layout's empty space, under its toolbar
            var fields = new Panel { Name = "panelFields" };
            // Adding the table before the photo puts the photo behind it in z-order, so the photo
            // docks first on the right and the table fills what remains.
            fields.Controls.Add(table);
            fields.Controls.Add(picturePhoto);
            layoutControl1.Controls.Add(fields);
            // The empty space is hidden, not removed, and the new item copies its location and
            // size so it sits in the same spot.
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroup1.Items.Add(new DevExpress.XtraLayout.LayoutControlItem
                { Name = "layoutControlItemFields", Control = fields, TextVisible = false, Location = emptySpaceItem1.Location, Size = emptySpaceItem1.Size });
        }

        /// <summary>
        /// Casts the shared handler, so a handler not implementing the details events reads as
        /// null.
        /// </summary>
        public new IEventLogEntryDetailsViewEvents EventsHandler
        {
            get { return base.EventsHandler as IEventLogEntryDetailsViewEvents; }
            set { base.EventsHandler = value; }
        }

        private void Show(string field, object value)
        {
            // Convert.ToString turns null into an empty string, so absent values blank the row;
            // other values use their default text form.
            _values[field].Text = Convert.ToString(value);
        }

        public void FillControls(EventLogEntry eventLogEntry, IList<EventLogEntryCategory> categories, IList<ListItem> severities, IList<ListItem> notifyLevels,
            string locationName, string sourceName, string communicationServerName, string networkName, string controllerName, string userName,
            string userExternalIdentifier, string userType, string groupName, string functionName, string option, string credential)
        {
            Show("LoggedOn", eventLogEntry.LoggedOn);
            // ToUniversalTime converts according to the value's Kind: a local or unspecified time
            // is shifted by the machine's offset, a UTC one stays as it is.
            Show("LoggedOnUtc", eventLogEntry.LoggedOn.ToUniversalTime());
            Show("Event", eventLogEntry.EventName);
            Show("Details", eventLogEntry.Details);
            // Looks the name up among the categories passed; a null list or no match shows
            // CategoryNullText instead.
            Show("Category", categories?.FirstOrDefault(c => c.ID == eventLogEntry.CategoryID)?.Name ?? CategoryNullText);
            Show("ActionStatus", eventLogEntry.State);
            // With no Event the id is null, which Show turns into an empty row.
            Show("EventId", eventLogEntry.Event?.ID);
            Show("LocalId", eventLogEntry.ID);
            // EventTag, NotifyLevel and SourceType are always blanked here.
            Show("EventTag", null);
            // A severity is matched by its number as text against each ListItem's Value: severity
            // 2 shows the Name of the item whose Value is "2", and shows "2" itself when none
            // matches.
            Show("Severity", severities?.FirstOrDefault(s => s.Value == eventLogEntry.Severity.ToString())?.Name ?? eventLogEntry.Severity.ToString());
            Show("NotifyLevel", null);
            Show("Comment", eventLogEntry.Comment);
            Show("Location", locationName);
            Show("Source", sourceName);
            Show("SourceType", null);
            Show("CommunicationServer", communicationServerName);
            Show("Network", networkName);
            Show("Controller", controllerName);
            Show("User", userName);
            Show("UserExternalIdentifier", userExternalIdentifier);
            Show("UserType", userType);
            Show("Group", groupName);
            Show("Function", functionName);
            Show("Option", option);
            Show("Credential", credential);
        }

        public override void ClearControls()
        {
            // Blanks every value but leaves labels and field visibility as they are.
            foreach (var value in _values.Values)
            {
                value.Text = string.Empty;
            }
            picturePhoto.Image = null;
            picturePhoto.Visible = false;
        }

        public void FillUserPhoto(byte[] photo, string photoSvg, bool isPhantom)
        {
            // A null or empty array gives no image; otherwise the bytes are decoded from a memory
            // stream, and bytes that are no image make Image.FromStream throw.
            picturePhoto.Image = photo != null && photo.Length > 0 ? Image.FromStream(new MemoryStream(photo)) : null;
            // the photo takes its place only where the user has one
            picturePhoto.Visible = picturePhoto.Image != null;
        }

        private void SetFieldVisible(string field, bool visible)
        {
            // Hides the label and the value together so no caption is left without a value.
            _labels[field].Visible = visible;
            _values[field].Visible = visible;
        }

        public void HideUserExternalIdentifierField() => SetFieldVisible("UserExternalIdentifier", false);

        /// <summary>
        /// CommunicationServer and Network can be hidden but have no method to show them again.
        /// </summary>
        public void HideCommunicationServerField() => SetFieldVisible("CommunicationServer", false);

        public void HideNetworkField() => SetFieldVisible("Network", false);

        public void ShowUserExternalIdentifierField() => SetFieldVisible("UserExternalIdentifier", true);

        public void HideCredentialField() => SetFieldVisible("Credential", false);

        public void ShowCredentialField() => SetFieldVisible("Credential", true);

        /// <summary>
        /// Each Label setter replaces the field name shown by default with the given caption.
        /// </summary>
        public string LabelLoggedOn { set { _labels["LoggedOn"].Text = value; } }

        public string LabelLoggedOnUtc { set { _labels["LoggedOnUtc"].Text = value; } }

        public string LabelEvent { set { _labels["Event"].Text = value; } }

        public string LabelDetails { set { _labels["Details"].Text = value; } }

        public string LabelCategory { set { _labels["Category"].Text = value; } }

        /// <summary>
        /// Text for a category not found; it is read when the entry is filled, so set it before
        /// FillControls.
        /// </summary>
        public string CategoryNullText { get; set; }

        public string LabelActionStatus { set { _labels["ActionStatus"].Text = value; } }

        public string LabelEventId { set { _labels["EventId"].Text = value; } }

        public string LabelLocalId { set { _labels["LocalId"].Text = value; } }

        public string LabelEventTag { set { _labels["EventTag"].Text = value; } }

        public string LabelSeverity { set { _labels["Severity"].Text = value; } }

        public string LabelComment { set { _labels["Comment"].Text = value; } }

        public string LabelLocation { set { _labels["Location"].Text = value; } }

        public string LabelSource { set { _labels["Source"].Text = value; } }

        public string LabelSourceType { set { _labels["SourceType"].Text = value; } }

        public string LabelCommunicationServer { set { _labels["CommunicationServer"].Text = value; } }

        public string LabelNetwork { set { _labels["Network"].Text = value; } }

        public string LabelController { set { _labels["Controller"].Text = value; } }

        public string LabelUser { set { _labels["User"].Text = value; } }

        public string LabelUserExternalIdentifier { set { _labels["UserExternalIdentifier"].Text = value; } }

        public string LabelUserType { set { _labels["UserType"].Text = value; } }

        public string LabelGroup { set { _labels["Group"].Text = value; } }

        public string LabelFunction { set { _labels["Function"].Text = value; } }

        public string LabelOption { set { _labels["Option"].Text = value; } }

        public string LabelCredential { set { _labels["Credential"].Text = value; } }

        /// <summary>
        /// Accepted and dropped: the table has no groups to caption.
        /// </summary>
        public string GroupAdditionalInfoText { set { } }

        public string GroupGeneralText { set { } }

        public string GroupWhereText { set { } }

        public string GroupWhoText { set { } }

        public string LabelNotifyLevel { set { _labels["NotifyLevel"].Text = value; } }

        /// <summary>
        /// Stored only; nothing here shows it.
        /// </summary>
        public string UserPhotoNoneText { get; set; }
    }
}
