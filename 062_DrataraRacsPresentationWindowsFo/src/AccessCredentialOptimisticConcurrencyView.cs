/*
 * Shows three versions of one access credential as rows of a grid, so an optimistic concurrency
 * conflict between them can be compared: the original, the current edit and the stored copy. The
 * constructor creates the editor items for status, owning user, owner type and the two time
 * columns. InitGridColumns attaches those items to columns and reads the localized caption and
 * null-text properties at that moment. The Fill methods load lookup data into the same editor
 * instances. FillControls tags each record with its concurrency state and makes the three records
 * the grid's data source.
 */
#region Includes



using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;


#endregion


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessCredentialOptimisticConcurrencyView
    {



        #region Fields

        /// <summary>
        /// Editor items are created once in the constructor and bound to columns in
        /// InitGridColumns; being readonly, the same instances later receive data from the Fill
        /// methods.
        /// </summary>
        private readonly RepositoryItemDateEdit _activationTimeRepositoryItem;
        private readonly RepositoryItemDateEdit _expiryTimeRepositoryItem;
        private readonly RepositoryItemImageComboBox _statusRepositoryItem;
        private readonly RepositoryItemLookUpEdit _usersRepositoryItem;

        // owner types
        private readonly RepositoryItemLookUpEdit _ownerTypesRepositoryItem;

        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Ctors

        public AccessCredentialOptimisticConcurrencyView()
        {
            InitializeComponent();

            // Starts with no items; FillCredentialDisabledList supplies the value-to-name pairs
            // shown for the Disable column.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            // The two field names must exist on the objects passed to FillUsers for the lookup to
            // resolve the stored AccessUserGlobalID values.
            _usersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "GlobalID");
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit("[not limited]");
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit("[not limited]");

            // set up the owner type repository item
            _ownerTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
        }

        #endregion


        #region Init columnes

        /// <summary>
        /// Builds 14 columns, numbered 1 to 14, whose field names are bound against the
        /// AccessCredential rows set by FillControls.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The taller header row leaves room for the captions that columns 6 to 13 word-wrap.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));

            // Add OwnerType
            _ownerTypesRepositoryItem.NullText(GridColumnOwnerTypeRepositoryNullText).AddColumn("Name", GridColumnOwnerTypeRepositoryCaption);
            // The owner type editor gets its null text and its Name column before it is attached,
            // so the column is created with a fully configured editor.
            AddColumnToGrid(GridControlHelper.CreateColumn("OwnerType", 3).Caption(GridColumnOwnerTypeCaption).Width(100).RepositoryItem(_ownerTypesRepositoryItem));
            
           
            // Disable values display through the status combo, so a row shows the item name whose
            // integer value matches.
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 4).Caption(GridColumnStatusCaption).Width(100).RepositoryItem(_statusRepositoryItem));
            _usersRepositoryItem.NullText(GridColumnBelongsToRepositoryNullText).AddColumn("Name", GridColumnBelongsToRepositoryColumnNameText);
            // The users lookup renders the stored user ID through the lookup's Name column.
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserGlobalID", 5).Caption(GridColumnBelongsToCaption).Width(150).RepositoryItem(_usersRepositoryItem));

            _activationTimeRepositoryItem.NullText(GridColumnActivationTimeNullText);
            _expiryTimeRepositoryItem.NullText(GridColumnExpiryTimeNullText);
            // Both time columns use the general "G" date-time format and take their null texts
            // from the lines just above.
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivationTime", 6).Caption(GridColumnActivationTimeCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(150).DisplayFormatString("G", FormatType.DateTime).RepositoryItem(_activationTimeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("ExpiryTime", 7).Caption(GridColumnExpiryTimeCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(150).DisplayFormatString("G", FormatType.DateTime).RepositoryItem(_expiryTimeRepositoryItem));
            // This column and the flag columns after it have no editor item, so the grid's default
            // editor for the field type applies.
            AddColumnToGrid(GridControlHelper.CreateColumn("ThreadAuthority", 8).Caption(GridColumnThreadAuthorityCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("CallType", 9).Caption(GridColumnCallTypeCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("MasterExemption", 10).Caption(GridColumnMasterExemptionCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackExemption", 11).Caption(GridColumnPassbackExemptionCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyExemption", 12).Caption(GridColumnOccupancyExemptionCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLimitExemption", 13).Caption(GridColumnOccupancyLimitExemptionCaption).HeaderWordWrap(WordWrap.Wrap).HeaderHAlignment(HorzAlignment.Center).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 14).Caption(GridColumnDescriptionCaption).Width(200));

        }

        #endregion


        #region IAccessCredentialOptimisticConcurrencyView members

        #region Properties

        /// <summary>
        /// The getter casts the base handler, so a handler of another type raises
        /// InvalidCastException, while an unset handler returns null.
        /// </summary>
        public IAccessCredentialOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (IAccessCredentialOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The three versions are assigned to base properties and stamped with their
        /// ConcurrencyState before being shown as grid rows in the order original, current, stored.
        /// </summary>
        public void FillControls(AccessCredential orginal, AccessCredential current, AccessCredential stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The base properties are read back and cast to AccessCredential, so the list holds
            // the same records that were just stamped.
            DataSource = new List<AccessCredential> { (AccessCredential)Orginal, (AccessCredential)Current, (AccessCredential)Stored };
            // Set last, after the data source, so the flag only turns true once all three rows are
            // in place.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Clearing first means each call replaces the status items rather than appending to them.
        /// </summary>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {

            _statusRepositoryItem.Items.Clear();
             foreach (ListItem item in listItems)
            {
                // Each Value must parse as an int, for example "1" gives an item with value 1
                // labeled by its Name; a non-numeric Value throws FormatException and leaves the
                // items loaded so far.
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value)));
            }
            
        }

        /// <summary>
        /// Replaces the lookup source; each entry needs the Name and GlobalID fields used when the
        /// editor was created.
        /// </summary>
        public void FillUsers(List<BacNetEntityBase> accessUsers)
        {
            _usersRepositoryItem.DataSource = accessUsers;
        }

        /// <summary>
        /// Replaces the owner type lookup source; each entry needs the Name and Value fields the
        /// editor was created with.
        /// </summary>
        public void FillOwnerTypes(IList<ListItem> ownerTypes)
        {
            _ownerTypesRepositoryItem.DataSource = ownerTypes;
        }


        #endregion

        #region View events

        /// <summary>
        /// Forwards to the events handler; with no handler set, the call throws
        /// NullReferenceException.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler.OnTestCommand();
        }

        #endregion

        #endregion
       
        #region View Localization Elements

     
         #region Gridcolumns localization members

         /// <summary>
         /// Command code 1 is ignored, so its state is never changed by this view; every other code
         /// is handled by the base view.
         /// </summary>
         public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
         {
             switch (command.CommandCode)
             {
                 case 1:
                     break;

                 default:
                     base.SetCommandState(command, commandState);
                     break;
             }
             return;
         }
        /// <summary>
        /// These captions are read only while InitGridColumns runs, so later changes do not relabel
        /// columns already created.
        /// </summary>
        public string GridColumnBelongsToCaption { get; set; }
        public string GridColumnActivationTimeCaption{ get; set; }
        public string GridColumnExpiryTimeCaption { get; set; }
        public string GridColumnMasterExemptionCaption { get; set; }
        public string GridColumnOccupancyExemptionCaption { get; set; }
        public string GridColumnOccupancyLimitExemptionCaption { get; set; }
        public string GridColumnPassbackExemptionCaption { get; set; }
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnThreadAuthorityCaption { get; set; }
        public string GridColumnCallTypeCaption { get; set; }

        /// <summary>
        /// The null texts show for empty cells in the user and time columns and are applied to
        /// their editors during InitGridColumns.
        /// </summary>
        public string GridColumnBelongsToRepositoryNullText { get; set; }
        public string GridColumnBelongsToRepositoryColumnNameText { get; set; }
        public string GridColumnActivationTimeNullText { get; set; }
        public string GridColumnExpiryTimeNullText { get; set; }

        public string GridColumnOwnerTypeCaption { get; set; }
        public string GridColumnOwnerTypeRepositoryCaption { get; set; }
        public string GridColumnOwnerTypeRepositoryNullText { get; set; }
         


         #endregion



       

      

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base view
        /// release its own resources.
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
        /// Designer setup of inherited controls, wrapped in BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout so the property changes apply as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1275, 20);
            // 
            // AccessCredentialOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialOptimisticConcurrencyView";
            this.Size = new Size(1279, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
