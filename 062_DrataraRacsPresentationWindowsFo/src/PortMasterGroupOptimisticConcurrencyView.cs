/*
 * Shows a three-row grid comparing the original, current and stored versions of a port master
 * group, used to settle an optimistic concurrency conflict. FillControls takes the three entities,
 * tags each with its concurrency role and binds them as the data source in a fixed order.
 * InitGridColumns defines the ID, port name, name and description columns those rows appear under.
 * The Select command is kept away from the base command handling, and the events handler is
 * exposed through its typed interface by casting the base property.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// PortMasterGroupOptimisticConcurrencyView class.
    /// </summary>
    public class PortMasterGroupOptimisticConcurrencyView : OptimisticConcurrencyView, IPortMasterGroupOptimisticConcurrencyView
    {
        #region Private fields

        /// <summary>
        /// Lookup repository item built in the constructor from the "Name" and "ID" field names,
        /// after designer setup has run.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;
        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PortMasterGroupOptimisticConcurrencyView"/> class.
        /// </summary>
        public PortMasterGroupOptimisticConcurrencyView()
        {
            // Designer setup runs first, so the inherited error label, popup menu and error
            // provider it configures are ready before anything else touches the view.
            InitializeComponent();

            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
        }

        #endregion

        #region Abstract methods implementation

        #region Grid

        /// <summary>
        /// Inits the grid columns
        /// </summary>
        protected override void InitGridColumns()
        {
            // Only the ID column has a fixed caption. The others take their captions from
            // properties read at this moment, so those properties must be set before this runs or
            // the headers stay empty.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1)
                    .Caption("ID")
                    .Width(40));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("PortName", 2)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnPortNameCaption)
                    .Width(200));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 3)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnNameCaption)
                    .Width(200));

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 4)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(400));
        }

        #endregion

        #region Commands list

        /// <summary>
        /// Drops the Select command entirely, so its state never reaches this view. Every other
        /// command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != (short)CommandCodes.Select)
            {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        #endregion

        #region IPortMasterGroupOptimisticConcurrencyView

        #region Only abstract

        /// <summary>
        /// Gets or sets events handler.
        /// </summary>
        public new IPortMasterGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            // Explicit cast of the base handler: a non-null handler of another type, set through
            // the base property, makes this getter throw InvalidCastException.
            get => (IPortMasterGroupOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #endregion

        #region IPortMasterGroupOptimisticConcurrencyView

        #region Abstract

        /// <summary>
        /// Fills controls.
        /// </summary>
        public void FillControls(PortMasterGroup orginal, PortMasterGroup current, PortMasterGroup stored)
        {
            // Keeps the three versions in the base properties, then stamps each with its role so
            // the rows can still be told apart once they share one list.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = (short)ConcurrencyStateUtility.OrginalState;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows are bound in the fixed order original, current, stored, so all three versions
            // appear together in one grid.
            DataSource = new List<PortMasterGroup>
            {
                (PortMasterGroup)Orginal,
                (PortMasterGroup)Current,
                (PortMasterGroup)Stored
            };

            // Marks the view as populated; this is set only after the data source is assigned.
            ControlsAreFiled = true;
        }

        #endregion

        #endregion

        #region IPortMasterGroupListViewLocalizableElements

        #region Grid column captions

        /// <summary>
        /// Gets or sets grid column port name caption.
        /// </summary>
        public string GridColumnPortNameCaption { get; set; }

        /// <summary>
        /// Gets or sets grid column virtual controller caption.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }


        #endregion

        #region Button captions

        /// <summary>
        /// Gets or sets buttonSynchronize text.
        /// </summary>
        public string ButtonSynchronizeText { get; set; }

        #endregion

        #endregion

        #region Component designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer,
            // then lets the base release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: styles the inherited error label as red text on the info colour and
        /// sizes the view. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the changes, so
        /// the popup menu, error provider and layout apply them once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PortMasterGroupOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Size = new System.Drawing.Size(1096, 20);
            // 
            // PortMasterGroupOptimisticConcurrencyView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "PortMasterGroupOptimisticConcurrencyView";
            Size = new System.Drawing.Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
