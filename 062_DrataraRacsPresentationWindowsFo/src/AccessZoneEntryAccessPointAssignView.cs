/*
 * Shows access points in a grid with ID, Name and Description columns so rows can be picked, using
 * OK and Cancel buttons from AssignView. FillControls replaces the AccessPointCollection bound to
 * the grid. Selection reads, in-place row updates and deleted-row marking all use that collection,
 * so FillControls must run before them. SetCommandState lets the data-load command drive the OK
 * button and passes other commands to the base view.
 */
using DevExpress.Utils.MVP;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Components.Interfaces.Data;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using System.ComponentModel;
using System.Linq;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region PresenterBinding
    // Names the presenter class bound to this view.
    [PresenterBinding(typeof(Dratara.Racs.Application.Presenters.StandardView.AccessZoneEntryAccessPointAssignViewPresenter))]
    #endregion
    public class AccessZoneEntryAccessPointAssignView : AssignView, IAccessZoneEntryAccessPointAssignView
    {
        #region Fields

        /// <summary>
        /// Grid data source: null until FillControls runs, and replaced rather than merged on every
        /// call.
        /// </summary>
        private AccessPointCollection _accessPointCollection;
        private IContainer components = null;

        #endregion

        public AccessZoneEntryAccessPointAssignView()
        {
            InitializeComponent();
        }

        #region IUnassignAssignView Members

        /// <summary>
        /// Adds three bound columns: ID at width 35, Name at 200 and Description at 400, with Name
        /// and Description captions taken from base properties.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // ViewClose is absorbed so the base never sees it. ViewLoadData hides the OK button
            // only when the state is Disabled and otherwise sets its enabled flag from IsEnabled.
            // Every other code goes to the base.
            switch (command.CommandCode)
            {
                case CommandCodes.ViewClose:
                    break;
                case CommandCodes.ViewLoadData:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Hides the base property behind the typed events interface; the getter casts, so a
        /// handler of another type stored through the base makes it throw InvalidCastException.
        /// </summary>
        new public IAccessZoneEntryAccessPointAssignViewEvents EventsHandler
        {
            get
            {
                return ((IAccessZoneEntryAccessPointAssignViewEvents)(base.EventsHandler));
            }
            set
            {
                base.EventsHandler = value;
            }
        }


        public void FillControls(AccessPoint[] accessPoints)
        {
            // The collection is built from a new list made from the array, so an empty array gives
            // an empty grid and a null array throws ArgumentNullException from ToList.
            _accessPointCollection = new AccessPointCollection(accessPoints.ToList());

            DataSource = _accessPointCollection;
        }

        /// <summary>
        /// Returns the focused row's ID boxed as object, or null when nothing is focused or the
        /// focused row is not an AccessPoint.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessPoint = FocusedRow as AccessPoint;

            if (accessPoint != null)
            {
                return accessPoint.ID;
            }

            return null;
        }

        /// <summary>
        /// Vrati pole Id-ciek vybranych zaznamov
        /// </summary>
        /// <returns></returns>
        public override object[] GetSelectedRowIds()
        {
            // Maps each selected row handle to its AccessPoint and boxes the ID; with nothing
            // selected the result is an empty array.
            return GetSelectedRowsHandles().Select(rowHandle => GetRow(rowHandle) as AccessPoint)
                                           .Select(accessPoint => accessPoint.ID)
                                           .Cast<object>()
                                           .ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // Null fails the type test as well, so it also throws ArgumentException.
            if (!(data is AccessPoint))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            var updatedAccessPoint = data as AccessPoint;

            // Single needs exactly one item with the same ID and throws InvalidOperationException
            // on none or several. The match is then replaced at its own index, so the row keeps
            // its grid position.
            int index = _accessPointCollection.IndexOf(_accessPointCollection.Single(ap => ap.ID == updatedAccessPoint.ID));

            _accessPointCollection[index] = updatedAccessPoint;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessPoint).State = DataState.DeletedByAnotherUser;
            // ResetBindings makes the bound grid redraw so the new DeletedByAnotherUser state
            // shows; a focused AccessPoint row is expected.
            _accessPointCollection.ResetBindings();
        }

        #endregion

        #region IAccessZoneEntryAccessPointAssignView Members


        public void OnTestCommand()
        {
        }

        #endregion

        /// <summary>
        /// Releases designer components only on an explicit Dispose, then lets the base release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Settings are wrapped in BeginInit/SuspendLayout and EndInit/ResumeLayout so layout runs
        /// once at the end. Setting btnOK and then btnCancel to child index 0 leaves Cancel at
        /// index 0 and OK at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessZoneEntryAccessPointAssignView));
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessZoneEntryAccessPointAssignView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
