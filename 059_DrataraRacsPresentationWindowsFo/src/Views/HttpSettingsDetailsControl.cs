// The plainest working form of the HTTP settings' details control, which no file holds.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fields of HTTP settings that their add dialog shows: the ID, name, server and API addresses and description.
    /// </summary>
    public class HttpSettingsDetailsControl : XtraUserControl
    {
        /// <summary>
        /// This layout fills the control and hosts every editor, each one through an item in a
        /// single group.
        /// </summary>
        private readonly LayoutControl layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
        /// <summary>
        /// Read-only and private with no getter, so the ID is only shown.
        /// </summary>
        private readonly TextEdit txtID = new TextEdit { Name = "txtID", ReadOnly = true };
        /// <summary>
        /// Public fields let callers reach the name and both address editors directly; readonly
        /// fixes only the reference.
        /// </summary>
        public readonly TextEdit txtName = new TextEdit { Name = "txtName" };
        public readonly TextEdit txtUrlServer = new TextEdit { Name = "txtUrlServer" };
        public readonly TextEdit txtUrlApi = new TextEdit { Name = "txtUrlApi" };
        private readonly MemoEdit txtDescription = new MemoEdit { Name = "txtDescription" };
        private readonly LayoutControlGroup groupGeneral;
        private readonly LayoutControlItem itemID;
        private readonly LayoutControlItem itemName;
        private readonly LayoutControlItem itemUrlServer;
        private readonly LayoutControlItem itemUrlApi;
        private readonly LayoutControlItem itemDescription;

        /// <summary>
        /// Items are added top to bottom as ID, name, server URL, API URL, description. Their
        /// references are kept so the label setters and HideFieldId can change them later.
        /// </summary>
        public HttpSettingsDetailsControl()
        {
            Controls.Add(layoutControl);
            groupGeneral = layoutControl.Root.AddGroup("General");
            itemID = groupGeneral.AddItem("ID", txtID);
            itemName = groupGeneral.AddItem("Name", txtName);
            itemUrlServer = groupGeneral.AddItem("Server URL", txtUrlServer);
            itemUrlApi = groupGeneral.AddItem("API URL", txtUrlApi);
            itemDescription = groupGeneral.AddItem("Description", txtDescription);
        }

        public string ObjectName => txtName.Text;

        public string Description => txtDescription.Text;

        public string UrlServer => txtUrlServer.Text;

        public string UrlApi => txtUrlApi.Text;

        public string LabelGroupGeneral { set => groupGeneral.Text = value; }

        public string LabelName { set => itemName.Text = value; }

        public string LabelDescription { set => itemDescription.Text = value; }

        public string LabelUrlServer { set => itemUrlServer.Text = value; }

        public string LabelUrlApi { set => itemUrlApi.Text = value; }

        /// <summary>
        /// Never hides the ID row; nothing here shows it again.
        /// </summary>
        public void HideFieldId()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void ClearControls()
        {
            // The chained assignment passes string.Empty right to left into all five editors.
            txtID.Text = txtName.Text = txtUrlServer.Text = txtUrlApi.Text = txtDescription.Text = string.Empty;
        }

        public void FillControls(HttpSettings httpSettings)
        {
            // 0 shows as an empty box and any other ID as its number, for example 12 as "12".
            txtID.Text = httpSettings.ID == 0 ? string.Empty : httpSettings.ID.ToString();
            txtName.Text = httpSettings.Name;
            txtUrlServer.Text = httpSettings.UrlServer;
            txtUrlApi.Text = httpSettings.UrlApi;
            txtDescription.Text = httpSettings.Description;
        }

        /// <summary>Sets the server and API addresses.</summary>
        public void SafeInit(string address, string uri)
        {
            // Only the two address editors change; ID, name and description keep their text.
            txtUrlServer.Text = address;
            txtUrlApi.Text = uri;
        }
    }
}
