/*
 * Shows three versions of one access credential (original, current and stored) as three rows of
 * one grid, so the user can compare them when an optimistic concurrency conflict occurs. The
 * constructor creates the cell editors, and InitGridColumns then sets their null texts and
 * attaches them to the columns, reading the localizable caption properties as it goes. FillUsers,
 * FillOwnerTypes and FillCredentialDisabledList give those editors their lookup data, and
 * FillControls supplies the three rows. Commands with the MultipleRecords code are not passed on
 * to the base view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Grid view of conflicting credential versions, driven through
    /// IAccessCredentialOptimisticConcurrencyView and reporting to an
    /// IAccessCredentialOptimisticConcurrencyViewEvents handler.
    /// </summary>
    public class AccessCredentialOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessCredentialOptimisticConcurrencyView
    {
        #region Private readonly Fields

        /// <summary>
        /// Date editor for the ActivationTime column; InitGridColumns later gives it its localized
        /// null text.
        /// </summary>
        private readonly RepositoryItemDateEdit _activationTimeRepositoryItem;
        /// <summary>
        /// Date editor for the ExpiryTime column, set up the same way as the activation editor.
        /// </summary>
        private readonly RepositoryItemDateEdit _expiryTimeRepositoryItem;
        /// <summary>
        /// Image combo editor for the Disable column; its items come only from
        /// FillCredentialDisabledList.
        /// </summary>
        private readonly RepositoryItemImageComboBox _statusRepositoryItem;
        /// <summary>
        /// Lookup editor for the AccessUserGlobalID column, built over the Name and GlobalID fields
        /// of the entities that FillUsers binds.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _usersRepositoryItem;
        /// <summary>
        /// Lookup editor for the OwnerType column, built over the Name and Value fields of the
        /// items that FillOwnerTypes binds.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _ownerTypesRepositoryItem;

        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private readonly Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessCredentialOptimisticConcurrencyView" /> class.
        /// </summary>
        public AccessCredentialOptimisticConcurrencyView()
        {
            // Runs first, so the designer-set base controls are configured before the editors are
            // created.
            InitializeComponent();

            // Editors are created here but stay empty until the Fill methods supply their data
            // sources and items.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            _usersRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "GlobalID");
            // The same helper call creates both date editors, each with its own instance, so their
            // null texts can differ.
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit("[not limited]");
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit("[not limited]");
            _ownerTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
        }

        #endregion Constructor

        #region Overrides

        /// <summary>
        /// Each column is created with a field name and a position number from 1 to 14, which fixes
        /// the column order.
        /// </summary>
        protected override void InitGridColumns()
        {
            // A tall header row leaves room for the captions below that use word wrap.
            SetColumnPanelRowHeight(rowHeight: 60);

            //ID
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            
            //Name
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Name", 2)
                .Caption(GridColumnNameCaption)
                .Width(150)
            );

            //Owner Type
            _ownerTypesRepositoryItem
                .NullText(GridColumnOwnerTypeRepositoryNullText)
                .AddColumn("Name", GridColumnOwnerTypeRepositoryCaption);
            // The grid holds the raw OwnerType value, and the attached editor shows the matching
            // item's Name once FillOwnerTypes has bound the list.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("OwnerType", 3)
                .Caption(GridColumnOwnerTypeCaption)
                .Width(100)
                .RepositoryItem(_ownerTypesRepositoryItem)
            );

            //ListItem Status
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Disable", 4)
                .Caption(GridColumnStatusCaption)
                .Width(100)
                .RepositoryItem(_statusRepositoryItem)
            );

            //TimeUser GlobalID
            _usersRepositoryItem
                .NullText(GridColumnBelongsToRepositoryNullText)
                .AddColumn("Name", GridColumnBelongsToRepositoryColumnNameText);
            // Stored user IDs are shown through the users editor, so a row shows the user's Name
            // rather than the raw GlobalID.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("AccessUserGlobalID", 5)
                .Caption(GridColumnBelongsToCaption)
                .Width(150)
                .RepositoryItem(_usersRepositoryItem));

            //Activation Time
            _activationTimeRepositoryItem.NullText(GridColumnActivationTimeNullText);
            // "G" is the .NET general date/time pattern (short date plus long time), so its layout
            // follows the current culture.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ActivationTime", 6)
                .Caption(GridColumnActivationTimeCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(150)
                .DisplayFormatString("G", FormatType.Custom)
                .RepositoryItem(_activationTimeRepositoryItem)
            );

            //Expiry Time
            _expiryTimeRepositoryItem.NullText(GridColumnExpiryTimeNullText);
            // Configured the same way as the activation column so the two time columns line up.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ExpiryTime", 7)
                .Caption(GridColumnExpiryTimeCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(150)
                .DisplayFormatString("G", FormatType.Custom)
                .RepositoryItem(_expiryTimeRepositoryItem)
            );

            //Thread authority
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ThreadAuthority", 8)
                .Caption(GridColumnThreadAuthorityCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Call type
            AddColumnToGrid(GridControlHelper
                .CreateColumn("CallType", 9)
                .Caption(GridColumnCallTypeCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Master exemption
            AddColumnToGrid(GridControlHelper
                .CreateColumn("MasterException", 10)
                .Caption(GridColumnMasterExemptionCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Passback exemption
            AddColumnToGrid(GridControlHelper
                .CreateColumn("PassbackExemption", 11)
                .Caption(GridColumnPassbackExemptionCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Occupancy exemption
            AddColumnToGrid(GridControlHelper
                .CreateColumn("OccupancyExemption", 12)
                .Caption(GridColumnOccupancyExemptionCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Occupancy limit exemption
            AddColumnToGrid(GridControlHelper
                .CreateColumn("OccupancyLimitExemption", 13)
                .Caption(GridColumnOccupancyLimitExemptionCaption)
                .HeaderWordWrap(WordWrap.Wrap)
                .HeaderHAlignment(HorzAlignment.Center)
                .Width(100)
            );

            //Description
            AddColumnToGrid(GridControlHelper
                .CreateColumn("Description", 14)
                .Caption(GridColumnDescriptionCaption)
                .Width(200)
            );
        }

        #endregion Overrides

        #region Implementation of ICommandTarget

        /// <summary>
        /// Controls the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            //disable all user action in grid
            if (command.CommandCode != CommandCode.MultipleRecords)
            {
                // A command with the MultipleRecords code never reaches the base view, so the base
                // keeps whatever state that command already had.
                base.SetCommandState(command, commandState);
            }
        }

        #endregion Implementation of ICommandTarget

        /// <summary>
        /// Gets or sets the access credential events handler.
        /// </summary>
        /// <value>The access credential concurrency events handler.</value>
        public new IAccessCredentialOptimisticConcurrencyViewEvents EventsHandler
        {
            // Casts the base handler; a null handler gives null, while a handler of any other type
            // throws InvalidCastException.
            get { return (IAccessCredentialOptimisticConcurrencyViewEvents)base.EventsHandler; }
            // Stores the handler in the base view, so the base and this typed property always
            // refer to the same object.
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Controls the fill.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        public void FillControls(AccessCredential orginal, AccessCredential current, AccessCredential stored)
        {
            // The three versions are stored through the base properties, so the shared concurrency
            // view works on the same objects.
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            // Tags each object with its role, so a row can be told apart as Orginal, Current or
            // Stored.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order sets the row order: original first, then current, then stored.
            DataSource = new List<AccessCredential> { (AccessCredential)Orginal, (AccessCredential)Current, (AccessCredential)Stored };

            // Marks the view as filled after the data source is in place.
            ControlsAreFiled = true;
        }

        /// <summary>
        /// Controls the fill list items.
        /// </summary>
        /// <param name="listItems">The list items.</param>
        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            // Clearing first means a repeated call replaces the items instead of adding
            // duplicates.
            _statusRepositoryItem.Items.Clear();

            foreach (var listItem in listItems)
            {
                // Value must be an integer string, otherwise int.Parse throws FormatException; for
                // example Name "Disabled" with Value "1" gives an item shown as "Disabled" for
                // cells holding 1.
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, int.Parse(listItem.Value)));
            }
        }

        /// <summary>
        /// Controls the fill relation Time Users.
        /// </summary>
        /// <param name="accessUsers">The access users.</param>
        public void FillUsers(List<BacNetEntityBase> accessUsers)
        {
            // Only the data source is replaced; the display columns added in InitGridColumns stay
            // in place.
            _usersRepositoryItem.DataSource = accessUsers;
        }

        /// <summary>
        /// Fills the owner types.
        /// </summary>
        /// <param name="ownerTypes">The owner types.</param>
        public void FillOwnerTypes(IList<ListItem> ownerTypes)
        {
            // The list is bound directly, so the editor shows whatever items it holds when the
            // grid draws.
            _ownerTypesRepositoryItem.DataSource = ownerTypes;
        }

        /// <summary>
        /// Called when [test command].
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Elements

        /// <summary>
        /// Localizable texts from here to the end of the list are read only in InitGridColumns, so
        /// they must be set before the columns are built, or the captions and null texts stay null.
        /// </summary>
        public string GridColumnBelongsToCaption { get; set; }
        public string GridColumnActivationTimeCaption { get; set; }
        public string GridColumnExpiryTimeCaption { get; set; }
        public string GridColumnMasterExemptionCaption { get; set; }
        public string GridColumnOccupancyExemptionCaption { get; set; }
        public string GridColumnOccupancyLimitExemptionCaption { get; set; }
        public string GridColumnPassbackExemptionCaption { get; set; }
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnThreadAuthorityCaption { get; set; }
        public string GridColumnCallTypeCaption { get; set; }
        /// <summary>
        /// Shown by the users editor when a cell's user ID has no match or is empty.
        /// </summary>
        public string GridColumnBelongsToRepositoryNullText { get; set; }
        public string GridColumnBelongsToRepositoryColumnNameText { get; set; }
        public string GridColumnActivationTimeNullText { get; set; }
        public string GridColumnExpiryTimeNullText { get; set; }
        public string GridColumnOwnerTypeCaption { get; set; }
        /// <summary>
        /// Caption of the Name column inside the owner type lookup dropdown.
        /// </summary>
        public string GridColumnOwnerTypeRepositoryCaption { get; set; }
        public string GridColumnOwnerTypeRepositoryNullText { get; set; }

        #endregion Localizable Elements

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer creates one, so it is disposed
            // only when it exists and managed disposal was requested.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base view can release its own controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialOptimisticConcurrencyView));

            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();

            // lblError
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Size = new Size(1275, 20);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);

            Name = "AccessCredentialOptimisticConcurrencyView";
            Size = new Size(1279, 338);

            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
