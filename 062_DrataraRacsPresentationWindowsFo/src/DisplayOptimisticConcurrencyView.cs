/*
 * Shows three versions of one Display record (original, current and stored) as three rows of a
 * grid for an optimistic concurrency conflict. FillControls tags each version with its
 * ConcurrencyState and binds them, in that order, as the grid's data source. FillDeviceObjects and
 * FillDisplayTypes fill two repository editors created in the constructor. InitGridColumns defines
 * four fixed columns, and the Test command is forwarded to the events handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class DisplayOptimisticConcurrencyView : OptimisticConcurrencyView, IDisplayOptimisticConcurrencyView
    {
        #region Private instance members

        /// <summary>
        /// Gets its items only from FillDisplayTypes, each with its value converted to a short.
        /// </summary>
        readonly RepositoryItemImageComboBox _displayTypeRepositoryItem;

        /// <summary>
        /// Created with the member names "Name" and "ID"; FillDeviceObjects supplies its data
        /// source.
        /// </summary>
        readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        #endregion


        #region 'design' component selector...

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructors...

        public DisplayOptimisticConcurrencyView()

        {
            InitializeComponent();

            _displayTypeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
        }
        #endregion

        #region 'protected' instance methods...



        protected override void InitGridColumns()
        {

            #region FIXED COLUMNS...


            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(40));
            // Captions are read from the localizable properties when this method runs, so they
            // must be set beforehand or the columns get null captions; ID gets no caption here.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName", 3).Caption(GridColumnDeviceObjectCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(600));

            #endregion

       
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {

            switch (command.CommandCode)
            {

                // The Test command's state is deliberately left as it is, because
                // base.SetCommandState is not called for it.
                case CommandCode.Test:
                    {
                        break;
                    }

                default:

                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }


            }




        }




        #endregion
        #region 'public' instance properties...


        /// <summary>
        /// Hides the base property with a typed view; the cast throws InvalidCastException if the
        /// base holds a non-null handler of another type, while null passes through.
        /// </summary>
        public new IDisplayOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IDisplayOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }


        #region 'View's "Localizable Elements"' public instance properties...





        public string GridColumnTypeCaption { get; set; }


        public string GridColumnDeviceObjectIdentifierCaption { get; set; }
        public string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }
        public string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
        /// <summary>
        /// Used as the caption of the DeviceObjectName column.
        /// </summary>
        public string GridColumnDeviceObjectCaption { get; set; }


        #endregion
        #endregion
        #region 'View's "Events Handling" public instance methods...


        /// <summary>
        /// The caller's three objects are mutated, not copied: each gets its ConcurrencyState
        /// overwritten. A null argument throws NullReferenceException at the state assignments,
        /// after the earlier arguments are already stored.
        /// </summary>
        public void FillControls(Display orginal, Display current, Display stored)
        {

            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order is fixed: row 0 original, row 1 current, row 2 stored.
            DataSource = new List<Display>() { (Display)Orginal, (Display)Current, (Display)Stored };


            // Set last, so the flag turns true only after the data source has been assigned.
            ControlsAreFiled = true;
        }

        public void FillDeviceObjects(IList<DeviceObject> deviceObjects)
        {

            // Replaces any earlier source with the given list reference, not a copy.
            _deviceObjectRepositoryItem.DataSource = deviceObjects;

        }



        public void FillDisplayTypes(List<ListItem> intputTypes)
        {

            // AddRange appends, so a second call adds the items again rather than replacing them;
            // image index -1 gives each item no image.
            _displayTypeRepositoryItem.Items.AddRange(intputTypes.ConvertAll(item => new ImageComboBoxItem(item.Name, ConversionHelper.AsShortValue(item.Value), -1)));

        }

        public void OnTestCommand()
        {
            // When no handler is attached, the command does nothing.
            EventsHandler?.OnTestCommand();
        }


        #endregion
        #region 'Protected' instance methods...


        #region 'Dispose...

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 'Component Designer generated code...

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayOptimisticConcurrencyView));
      ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // lblError
      // 
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Size = new System.Drawing.Size(1096, 20);
      // 
      // DisplayOptimisticConcurrencyView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, resources.GetString("$this.ControlId"));
      this.Name = "DisplayOptimisticConcurrencyView";
      this.Size = new System.Drawing.Size(1100, 338);
      ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

        }
        #endregion
        #endregion



    }
}
