/*
 * Shows one AccessUserPerson record in three versions (the original, the current and the stored)
 * as rows of a grid, so that a concurrency conflict on that record can be compared field by field.
 * InitGridColumns builds the columns, using caption strings held in this view's properties and in
 * its base view. FillControls tags each version with its ConcurrencyState and binds them as the
 * data source. Command-state changes and the test command are passed on to the base view and to
 * the typed events handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessUserPersonOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessUserPersonOptimisticConcurrencyView
    {
        /// <summary>
        /// Holds designer components. It may be null, so Dispose checks it before disposing.
        /// </summary>
        private IContainer components;

        public AccessUserPersonOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // The ID column gets only a width and no caption. On every line the second argument to
            // CreateColumn counts up from 1 to 13 in the order the columns are added.
            AddColumnToGrid(GridColumnExtension.Width(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1), 50));
            // Each caption property is read once, at the moment its column is created here.
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1), GridColumnNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("FirstName", 3, false, 0, "", -1), GridColumnFirstNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("LastName", 4, false, 0, "", -1), GridColumnLastNameCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("GroupID", 5, false, 0, "", -1), GridColumnGroupId), 50));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Email", 6, false, 0, "", -1), GridColumnEmailCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Phone", 7, false, 0, "", -1), GridColumnPhoneCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("PostalCode", 8, false, 0, "", -1), GridColumnPostalCodeCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("City", 9, false, 0, "", -1), GridColumnCityCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Address", 10, false, 0, "", -1), GridColumnAddressCaption), 150));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("UserExternalIdentifier", 11, false, 0, "", -1), GridColumnExternalIdentifierCaption), 100));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("UserInformationReference", 12, false, 0, "", -1), GridColumnInformationReferenceCaption), 100));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("Description", 13, false, 0, "", -1), GridColumnDescriptionCaption), 200));
        }

        /// <summary>
        /// Command code 1 is caught here and its state change is dropped. Every other code goes on
        /// to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState); //call base for all other commands
                    break;
            }
        }

        /// <summary>
        /// This hides the base property and gives callers a typed handler. Both getter and setter
        /// use the same base storage. The explicit cast turns a null handler into null, but throws
        /// InvalidCastException if the stored handler is another type.
        /// </summary>
        public new IAccessUserPersonOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return ((IAccessUserPersonOptimisticConcurrencyViewEvents)base.EventsHandler);
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each argument must be non-null. Otherwise setting ConcurrencyState throws before the
        /// data source is replaced.
        /// </summary>
        public void FillControls(AccessUserPerson orginal, AccessUserPerson current, AccessUserPerson stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // The tag on each entity marks which version a grid row holds. Without it, all three
            // rows would look alike.
            Orginal.ConcurrencyState = ConcurrencyState.Original;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // Rows bind in a fixed order: original first, then current, then stored.
            DataSource = new List<AccessUserPerson> { (AccessUserPerson)Orginal, (AccessUserPerson)Current, (AccessUserPerson)Stored };
            // This flag is set only after the data source has been assigned.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // The handler is copied to a local first, so the null check and the call use the same
            // reference. With no handler, the command does nothing.
            var handler = EventsHandler;
            if (handler != null) handler.OnTestCommand();
        }

        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupId { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnPostalCodeCaption { get; set; }
        public string GridColumnCityCaption { get; set; }
        public string GridColumnAddressCaption { get; set; }
        public string GridColumnInformationReferenceCaption { get; set; }

        /// <summary>
        /// Designer components are released only on an explicit dispose. The base view is always
        /// disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // AccessUserPersonOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.controlIdExtender.SetControlId(this, null);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
