/*
 * Lists communication servers in a grid for assignment to a security scenario definition and
 * reports the selected server IDs to the assign-view base. FillControls wraps the given array in a
 * collection that becomes the grid's data source. UpdateSelectedRow later replaces one item of
 * that same collection by ID, so FillControls must run first. SetCommandState routes one command
 * code to the OK button and passes the rest to the base class.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SecurityScenarioDefinitionCommunicationServerAssignView
        : AssignView, ISecurityScenarioDefinitionCommunicationServerAssignView
    {
        /// <summary>
        /// Replaced on each FillControls call; UpdateSelectedRow writes into this same instance, so
        /// the grid sees the change through its data source.
        /// </summary>
        private CommunicationServerCollection _communicationServerCollection;
        private IContainer components;
        /// <summary>
        /// Supplies the images that the state column's combo box picks by index.
        /// </summary>
        protected readonly SvgImageCollection ProcessStateImageCollection = new SvgImageCollection();
        private GridColumn _serverStateColumn;
        public SecurityScenarioDefinitionCommunicationServerAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Maps state byte values to image indices: 1 shows image 0, 0 shows image 1, and 2, 3,
            // 4, 6 and 7 all share image 2. Captions are empty so only the image appears; a value
            // such as 5 has no item.
            var processStateImages = RepositoryItemHelper.CreateItemImageComboBox(ProcessStateImageCollection);
            processStateImages.AddItem("", (byte)1, imageIndex: 0);
            processStateImages.AddItem("", (byte)0, imageIndex: 1);
            processStateImages.AddItem("", (byte)3, imageIndex: 2);
            processStateImages.AddItem("", (byte)2, imageIndex: 2);
            processStateImages.AddItem("", (byte)4, imageIndex: 2);
            processStateImages.AddItem("", (byte)6, imageIndex: 2);
            processStateImages.AddItem("", (byte)7, imageIndex: 2);
            // Narrow, fixed-width and without caption, so the column holds only the state icon.
            _serverStateColumn = GridControlHelper.CreateColumn(nameof(CommunicationServer.ServerState), 1)
                .Width(22)
                .FixedWidth(true)
                .ShowCaption(false)
                .RepositoryItem(processStateImages);
            AddColumnToGrid(_serverStateColumn);
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(CommunicationServer.ID), 2).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(CommunicationServer.Name), 3)
                .Caption(GridColumnNameCaption).Width(120));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(CommunicationServer.ServiceAddress), 4)
                .Caption(GridColumnAddressCaption).Width(70));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(CommunicationServer.ServicePort), 5)
                .Caption(GridColumnPortCaption).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(CommunicationServer.Description), 6)
                .Caption(GridColumnDescriptionCaption).Width(120));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is consumed with no effect, so the base handler never sees it. Code 2231
            // drives the OK button, and every other code goes to the base class.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2231:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The button is hidden only when the state equals the enum's default value;
                    // any other state shows it, enabled or not as IsEnabled decides.
                    btnOK.Visible = commandState != default(CommandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new ISecurityScenarioDefinitionCommunicationServerAssignViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler of another type.
            get => (ISecurityScenarioDefinitionCommunicationServerAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(CommunicationServer[] communicationServers)
        {
            // ToList copies the array into a new list, so later changes to the caller's array
            // don't reach the grid. A null array makes ToList throw ArgumentNullException.
            _communicationServerCollection = new CommunicationServerCollection(communicationServers.ToList());
            DataSource = _communicationServerCollection;
        }

        public override object GetSelectedRowId()
        {
            // With no focused row, or one that isn't a CommunicationServer, the fallback -7000 is
            // returned instead of an ID.
            var row = FocusedRow as CommunicationServer;
            return row?.ID ?? -7000;
        }

        public override object[] GetSelectedRowIds()
        {
            // Each selected handle is turned back into its server and projected to its ID, boxed
            // as object to fit the base signature.
            return GetSelectedRowsHandles().Select(rowHandle =>
                    GetRow(rowHandle) as CommunicationServer)
                .Select(communicationServer => communicationServer.ID)
                .Cast<object>()
                .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check, since null is not a CommunicationServer.
            if (!(data is CommunicationServer))
                throw new ArgumentException(@"Invalid param type", "data");

            var communicationServer = data as CommunicationServer;
            // The grid's collection is changed on the UI thread. Calls from other threads go
            // through Invoke, which waits until the delegate has run there.
            if (InvokeRequired)
            {
                Invoke(new Action(() => _communicationServerCollection[
                    _communicationServerCollection.IndexOf(
                        _communicationServerCollection.Single(ap => ap.ID == communicationServer.ID))] =
                    communicationServer));
                return;
            }

            // Single requires exactly one item with the same ID; none or several make it throw
            // InvalidOperationException. The match is replaced at its own index, so row order is
            // kept.
            _communicationServerCollection[_communicationServerCollection.IndexOf(
                _communicationServerCollection.Single(ap => ap.ID == communicationServer.ID))] =
                communicationServer;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public string GridColumnAddressCaption { get; set; }

        public string GridColumnPortCaption { get; set; }

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioDefinitionCommunicationServerAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SecurityScenarioDefinitionCommunicationServerAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "SecurityScenarioDefinitionCommunicationServerAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
