/*
 * A DevExpress grid view for resolving an optimistic concurrency conflict on a KonePersonCategory.
 * It shows three versions of the same entity, the original, the current and the stored one, as
 * rows of one grid. InitGridColumns defines the ID, Name and Description columns. FillControls
 * tags each entity with its ConcurrencyState and binds the three as the data source.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the Standard View which manages the concurrency of the <see cref="KonePersonCategory"></see>
    /// </summary>
    public class KonePersonCategoryOptimisticConcurrencyView : OptimisticConcurrencyView, IKonePersonCategoryOptimisticConcurrencyView
    {
        public string ButtonSynchronizeText { get; set; }

        public string GridColumnDescription { get; set; }

        /// <summary>
        /// The null-conditional call skips forwarding when no events handler is set.
        /// </summary>
        public void OnTestCommand() 
        {
            EventsHandler?.OnTestCommand();
        }

        public string GridColumnKoneIdCaption { get; set; }

        public string GridColumnKoneNameCaption { get; set; }

        public string GridColumnTenantIdCaption { get; set; }

        public string GridColumnVirtualControllerCaption { get; set; }

        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="KonePersonCategoryOptimisticConcurrencyView"></see> class.
        /// </summary>
        public KonePersonCategoryOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize all grid columns of the view.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Columns bind by field name, and the second argument sets their order. The ID caption
            // is fixed, while the Name and Description captions are read from their caption
            // properties at the time this method runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
          .Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
             .Caption(GridColumnDescriptionCaption).Width(400));
        }

        /// <summary>
        /// Set state for command
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="commandState">Command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with CommandCode 1 are ignored, so their state stays as it was. Every other
            // command goes to the base implementation.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Gets or sets the instance which implements the <see cref="IKonePersonCategoryOptimisticConcurrencyViewEvents"></see>
        /// interface which manages the events of the <see cref="KonePersonCategoryOptimisticConcurrencyView"></see> view.
        /// </summary>
        public new IKonePersonCategoryOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                // The cast throws if the base holds a handler that does not implement this
                // interface.
                return (IKonePersonCategoryOptimisticConcurrencyViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Fill the data to the controls and grid
        /// </summary>
        /// <param name="orginal">Orginal Entity</param>
        /// <param name="current">Current Entity</param>
        /// <param name="stored">Stored Entity</param>
        public void FillControls(KonePersonCategory orginal, KonePersonCategory current, KonePersonCategory stored)
        {
            // The entities are stored before they are tagged. A null argument therefore throws
            // only after some of these properties are already assigned.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The grid shows one row per version, in the fixed order original, current, stored.
            // The casts read back the values assigned above.
            DataSource = new List<KonePersonCategory>() { (KonePersonCategory)Orginal, (KonePersonCategory)Current, (KonePersonCategory)Stored };
            // The flag is set last, only after the data source is bound.
            ControlsAreFiled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property changes so that
        /// the controls apply them together. The error label is sized to the view's 1100-pixel
        /// width, less a 4-pixel margin.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KonePersonCategoryOptimisticConcurrencyView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();

            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Size = new System.Drawing.Size(1096, 20);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "KonePersonCategoryOptimisticConcurrencyView";
            Size = new System.Drawing.Size(1100, 338);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
