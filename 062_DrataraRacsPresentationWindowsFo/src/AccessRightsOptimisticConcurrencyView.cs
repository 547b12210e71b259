/*
 * Shows an access right in a conflict grid holding three versions of the record, tagged original,
 * current and stored by FillControls. Unlike the door view, the single type editor is created
 * inside InitGridColumns, so FillTypes can only run after the columns are built. Columns bind by
 * property name and take their captions at the moment they are built.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessRightsOptimisticConcurrencyView
    {
        #region FIELDS

        /// <summary>
        /// Null until InitGridColumns runs; each later call replaces it with a fresh, empty editor,
        /// and items filled earlier stay on the discarded one.
        /// </summary>
        RepositoryItemImageComboBox _typeRepositoryItem;
        #endregion /FIELDS

        #region CONSTRUCTORS/DESTRUCTORS

        public AccessRightsOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        #endregion /CONSTRUCTORS/DESTRUCTORS

        #region METHODS

        /// <summary>
        /// Captions are read at this point, so the localizable properties must be set before this
        /// runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Width(150).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable").Width(75).Caption(GridColumnEnableCaption));
            // The editor is built just before the Type column that uses it; calling FillTypes
            // before this line has run hits a null field.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
            AddColumnToGrid(GridControlHelper.CreateColumn("Type").Width(100).Caption(GridColumnTypeCaption).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionDisplayName").Width(400).Caption(GridColumnFunctionCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionGroupDisplayName").Width(200).Caption(GridColumnFunctionGroupCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Width(400).Caption(GridColumnDescriptionCaption));
        }
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Requests for the command with code 1 are ignored here; any other command code passes
            // to the base implementation.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }
        #endregion /METHODS

        #region VIEW INTERFACE

        #region PROPERTIES

        public new IAccessRightsOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base property was given a handler of
            // another type.
            get { return (IAccessRightsOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion /PROPERTIES

        #region METHODS

        /// <summary>
        /// Each argument is dereferenced, so a null version throws NullReferenceException before
        /// DataSource is replaced.
        /// </summary>
        public void FillControls(AccessRights orginal, AccessRights current, AccessRights stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Row order is fixed, with original first, current second and stored third.
            DataSource = new List<AccessRights> { (AccessRights)Orginal, (AccessRights)Current, (AccessRights)Stored };
            // Reached only if every step above succeeds, so a failed fill leaves the flag as it
            // was.
            ControlsAreFiled = true;
        }

        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first makes repeated calls replace the list instead of appending to it.
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem type in types)
            {
                // int.Parse throws on a value that is not an integer, which stops the loop and
                // keeps only the items added so far; for example, values "0" and "x" leave one
                // item.
                _typeRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(type.Name, int.Parse(type.Value)));
            }
        }


        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnTestCommand();
        }
        #endregion /VIEW INTERFACE/METHODS

        #region LOCALIZABLE ELEMENTS

        /// <summary>
        /// Localized header texts, copied into the columns when InitGridColumns runs.
        /// </summary>
        public string GridColumnEnableCaption { get; set; }
        public string GridColumnTypeCaption { get; set; }
        public string GridColumnFunctionCaption { get; set; }
        public string GridColumnFunctionGroupCaption { get; set; }
        #endregion /VIEW INTERFACE/LOCALIZABLE ELEMENTS

        #endregion /VIEW INTERFACE

        #region Components

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, while the base class receives
            // the call in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsOptimisticConcurrencyView));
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
            // AccessRightsOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessRightsOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion /Components
    }
}
