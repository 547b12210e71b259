/*
 * Shows a directory service attribute in a grid for an optimistic concurrency conflict, with one
 * row each for the original, current and stored versions. The constructor builds two lookup
 * editors, and InitGridColumns attaches them to the RacsAttributeCode and CustomFieldDefinitionID
 * columns. InitGridColumns reads the caption and null-text properties, so those must be assigned
 * before it runs. FillControls supplies the rows, and test commands are passed on to the events
 * handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceAttributeOptimisticConcurrencyView : OptimisticConcurrencyView, IDirectoryServiceAttributeOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _racsAttributeCodeRepositoryItem;
        private readonly RepositoryItemLookUpEdit _customFieldIDRepositoryItem;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The lookup editors are created once here and kept in readonly fields, so the grid
        /// columns reuse the same instances.
        /// </summary>
        public DirectoryServiceAttributeOptimisticConcurrencyView()
        {
            InitializeComponent();

            _racsAttributeCodeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value");
            _racsAttributeCodeRepositoryItem.AddColumn("Name", "", 0);

            _customFieldIDRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _customFieldIDRepositoryItem.AddColumn("Name", "", 0);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(20));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("AttributeName", 3).Caption(GridColumnAttributeName).Width(200));

            // Both lookup columns share GridColumnGroupNullText as their null text.
            _racsAttributeCodeRepositoryItem.NullText(GridColumnGroupNullText);
            _racsAttributeCodeRepositoryItem.Columns["Name"].Caption = GridColumnRacsAttributeCaption;
            // The lookup column's "Name" caption is set before the editor is attached, so the grid
            // and the dropdown header show the same text.
            AddColumnToGrid(GridControlHelper.CreateColumn("RacsAttributeCode", 4).Caption(GridColumnRacsAttributeCaption).Width(200).RepositoryItem(_racsAttributeCodeRepositoryItem));

            _customFieldIDRepositoryItem.NullText(GridColumnGroupNullText);
            _customFieldIDRepositoryItem.Columns["Name"].Caption = GridColumnCustomFieldIDCaption;
            AddColumnToGrid(GridControlHelper.CreateColumn("CustomFieldDefinitionID", 5).Caption(GridColumnCustomFieldIDCaption).Width(200).RepositoryItem(_customFieldIDRepositoryItem));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // State changes for commands with CommandCode 1 are dropped here and never reach the
            // base view; all other commands go through unchanged.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// The cast goes through object, so reading this throws InvalidCastException if the base
        /// handler does not implement this interface.
        /// </summary>
        public new IDirectoryServiceAttributeOptimisticConcurrencyViewEvents EventsHandler { get => (IDirectoryServiceAttributeOptimisticConcurrencyViewEvents)(object)base.EventsHandler; set => base.EventsHandler = value; }

        /// <summary>
        /// The three rows appear in the grid in the order original, current, stored. Each entity is
        /// tagged with its ConcurrencyState before the list is built. ControlsAreFiled is set only
        /// after DataSource is assigned.
        /// </summary>
        public void FillControls(DirectoryServiceAttribute orginal, DirectoryServiceAttribute current, DirectoryServiceAttribute stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            DataSource = new List<DirectoryServiceAttribute> { (DirectoryServiceAttribute)Orginal, (DirectoryServiceAttribute)Current, (DirectoryServiceAttribute)Stored };
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnRacsAttributeCaption { get; set; }
        public string GridColumnCustomFieldIDCaption { get; set; }
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnDescription { get; set; }
        public string GridColumnAttributeName { get; set; }
        public string GridColumnRacsAttributeName { get; set; }
        public string GroupGeneralText { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container here; base.Dispose then releases everything the
            // base view owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessUserPersonOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            // DirectoryServiceAttributeOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
