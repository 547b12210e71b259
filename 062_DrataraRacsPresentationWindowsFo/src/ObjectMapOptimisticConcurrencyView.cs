/*
 * Shows an ObjectMap record's original, current and stored versions as three rows of a grid, so
 * that an optimistic concurrency conflict can be compared side by side. FillControls tags each
 * version with its ConcurrencyState and binds the three as the base view's data source.
 * InitGridColumns builds the ID, Name and Description columns those rows are shown in. Command
 * state updates reach the base view except for command code 1, and the test command goes on to the
 * events handler when one is set.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
    using Dratara.Infrastructure.GraphicsMap.Persistance;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;

    public class ObjectMapOptimisticConcurrencyView : OptimisticConcurrencyView, Dratara.Racs.Application.Views.StandardView.IObjectMapOptimisticConcurrencyView, IOptimisticConcurrencyView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements, Dratara.Racs.Application.Views.StandardView.IObjectMapOptimisticConcurrencyViewLocalizableElements, Dratara.Racs.Application.Views.StandardView.IObjectMapOptimisticConcurrencyViewEvents, Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        private IContainer components = null;

        public ObjectMapOptimisticConcurrencyView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Column widths are 50, 150 and 600. Name and Description take their captions from the
        /// localizable caption properties. ID gets no Caption call, so it keeps whatever caption
        /// CreateColumn gives it.
        /// </summary>
        protected override void InitGridColumns()
        {
            base.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Caption(this.GridColumnNameCaption).Width(150));
            base.AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8, false, 0, "", -1).Caption(this.GridColumnDescriptionCaption).Width(600));
        }

        /// <summary>
        /// Commands whose CommandCode is 1 are ignored here, so their state stays as it was last
        /// set. Every other command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// The getter casts the base handler to the object-map events type. A handler set through
        /// the base that lacks this interface therefore throws InvalidCastException when read here.
        /// </summary>
        public Dratara.Racs.Application.Views.StandardView.IObjectMapOptimisticConcurrencyViewEvents EventsHandler
        {
            get
            {
                return (Dratara.Racs.Application.Views.StandardView.IObjectMapOptimisticConcurrencyViewEvents) base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The three references are assigned before their states are set, because the states are
        /// written through the base properties. List order fixes the row order: original, then
        /// current, then stored. ControlsAreFiled is set only after the data source is bound.
        /// </summary>
        public void FillControls(ObjectMap orginal, ObjectMap current, ObjectMap stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;
            base.Orginal.ConcurrencyState = ConcurrencyState.Original;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;
            base.DataSource = new List<ObjectMap> { (ObjectMap) base.Orginal, (ObjectMap) base.Current, (ObjectMap) base.Stored };
            this.ControlsAreFiled = true;
        }

        /// <summary>
        /// Nothing happens when no events handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }

        public string GridColumnProviderCaption { get; set; }

        public string GridColumnAddressCaption { get; set; }

        public string GridColumnPortCaption { get; set; }

        public string GridColumnUserCaption { get; set; }

        public string GridColumnPasswordCaption { get; set; }
       
        /// <summary>
        /// The designer container is disposed only when disposing is true. The base Dispose is
        /// called in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout, so the property
        /// changes between them are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectMapOptimisticConcurrencyView));
            ((ISupportInitialize) this.popupMenu).BeginInit();
            ((ISupportInitialize) base.errorProvider).BeginInit();
            base.SuspendLayout();
            base.lblError.Appearance.BackColor = SystemColors.Info;
            base.lblError.Appearance.ForeColor = Color.Red;
            base.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            base.lblError.Size = new Size(0x448, 20);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.controlIdExtender.SetControlId(this, null);
            base.Name = "ObjectMapOptimisticConcurrencyView";
            base.Size = new Size(0x44c, 0x152);
            ((ISupportInitialize) this.popupMenu).EndInit();
            ((ISupportInitialize) base.errorProvider).EndInit();
            base.ResumeLayout(false);
        }
    }
}
