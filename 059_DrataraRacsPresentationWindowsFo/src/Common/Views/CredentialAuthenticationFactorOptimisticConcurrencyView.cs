/*
 * Shows three versions of a credential authentication factor as grid rows, original, current and
 * stored, so a user can compare them after an optimistic concurrency conflict. The constructor
 * builds the editor items that the grid columns use. FillFactorTypes and FillFactorDisable load
 * those editors' choices. FillControls tags each entity with its concurrency state and binds all
 * three rows. Commands and the test action are passed on to the base view or the typed events
 * handler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;

// ReSharper disable once CheckNamespace
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class CredentialAuthenticationFactorOptimisticConcurrencyView :
        OptimisticConcurrencyView,
        ICredentialAuthenticationFactorOptimisticConcurrencyView
    {
        #region Fields
        /// <summary>
        /// Editor for the Disable column; it starts empty and gets its name and byte-value pairs
        /// from FillFactorDisable.
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _disableOptionRepositoryItem;
        /// <summary>
        /// Lookup editor for the FactorTypeID column: it shows DisplayName with no header and
        /// matches cell values against ID, once FillFactorTypes sets its data source.
        /// </summary>
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _factorTypeRepositoryItem;
        private readonly DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _valueRepositoryItem;
        private System.ComponentModel.IContainer components;
        #endregion Fields

        #region Ctor
        public CredentialAuthenticationFactorOptimisticConcurrencyView()
        {
            InitializeComponent();
            _disableOptionRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            _factorTypeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "ID").AddColumn("DisplayName", "Name").ShowHeader(false);
            _valueRepositoryItem = RepositoryItemHelper.CreateTextEdit(false);
        }

        #endregion Ctor

        #region Overridden methods
        /// <summary>
        /// Columns use indexes 1, 2, 3 and 5; ID has no caption, and the other captions are read
        /// from the caption properties when this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3).Caption(GridColumnStatusCaption).Width(150).RepositoryItem(_disableOptionRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FactorTypeID", 5).Caption(GridColumnFormatTypeCaption).Width(200).RepositoryItem(_factorTypeRepositoryItem));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is left out of state changes here, so its state stays as it is;
                // every other code goes to the base view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion Overridden methods

        #region Interface members
        /// <summary>
        /// Hides the base property with a typed view; the getter casts, so a stored handler that
        /// lacks this interface throws InvalidCastException.
        /// </summary>
        public new ICredentialAuthenticationFactorOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (ICredentialAuthenticationFactorOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(
            CredentialAuthenticationFactor orginal,
            CredentialAuthenticationFactor current,
            CredentialAuthenticationFactor stored)
        {
            // Rows are bound as original, current, stored; a null argument throws when its
            // ConcurrencyState is set below.
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Original;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // The casts turn the base-typed properties back into CredentialAuthenticationFactor
            // for the typed list.
            DataSource = new List<CredentialAuthenticationFactor>
                                {
                                    (CredentialAuthenticationFactor)Orginal,
                                    (CredentialAuthenticationFactor)Current,
                                    (CredentialAuthenticationFactor)Stored
                                };

            // Set only after the data source is bound, so the flag never reports rows that aren't
            // there.
            ControlsAreFiled = true;
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            _factorTypeRepositoryItem.DataSource = factorTypes;
        }

        public void FillFactorDisable(IList<ListItem> credentialAuthenticationFactorDisableItems)
        {
            // Clearing first lets repeated calls replace the options rather than add duplicates.
            _disableOptionRepositoryItem.Items.Clear();
            foreach (var item in credentialAuthenticationFactorDisableItems)
            {
                // Each option keeps its Value converted to a byte, shown under its Name.
                _disableOptionRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name,
                    ConversionHelper.AsByteValue(item.Value)));
            }
        }

        public void OnTestCommand()
        {
            // With no handler set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }
        #endregion Interface members

        #region Properties
        public string GridColumnStatusCaption { get; set; }
        public string GridColumnFormatClassCaption { get; set; }
        public string GridColumnFormatTypeCaption { get; set; }
        public string GridColumnValueCaption { get; set; }
        #endregion Properties

        #region Private methods
        /// <summary>
        /// Frees the designer's component container, if one was created, before the base view
        /// disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CredentialAuthenticationFactorOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1275, 20);
            // 
            // CredentialAuthenticationFactorOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CredentialAuthenticationFactorOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1279, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Private methods
    }
}
