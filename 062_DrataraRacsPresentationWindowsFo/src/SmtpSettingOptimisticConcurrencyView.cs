/*
 * A Windows Forms view for optimistic concurrency conflicts on SMTP settings, which shows three
 * versions of one setting as grid rows. InitGridColumns adds six columns bound by field name, and
 * five of them take their caption from a property that is read when the method runs, so the caller
 * must set those properties first. FillControls tags the original, current and stored copies with
 * their ConcurrencyState, binds them as the data source in that order and then marks the controls
 * as filled.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views {
    using System.ComponentModel;
    using Racs.Application.Views.StandardView;
    using Racs.Application.Views.StandardView.Common;
    using Racs.Domain.MainModule.Entities;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
    using Racs.Presentation.WindowsForms.Common.Views;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;

    public class SmtpSettingOptimisticConcurrencyView : OptimisticConcurrencyView, ISmtpSettingOptimisticConcurrencyView {
        private IContainer components;

        public SmtpSettingOptimisticConcurrencyView() {
            InitializeComponent();
        }

        protected override void InitGridColumns() {
            // The ID column uses the literal caption "ID", not a configurable one, and is narrow
            // at 20; the second argument runs 1 to 6 in the order the columns are declared.
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(SmtpSetting.ID), 1)
                .Caption(nameof(SmtpSetting.ID))
                .Width(20));
            // nameof(Name) evaluates to the text "Name", so this column binds to the field of that
            // name.
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(Name), 2)
                .Width(200)
                .Caption(GridColumnNameCaption));
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn("ServerAddress", 3)
                .Width(200)
                .Caption(GridColumnServerAddressCaption));
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn("SslActivated", 4)
                .Width(200)
                .Caption(GridColumnSslActivatedCaption));
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn("UserName", 5)
                .Width(200)
                .Caption(GridColumnUserNameCaption));
            base.AddColumnToGrid(GridControlHelper
                .CreateColumn("Password", 6)
                .Width(200)
                .Caption(GridColumnPasswordCaption));
        }

        #region IBaseView

        #region Methods

        /// <summary>
        /// As in the add view, commands with code 1 are ignored and every other command goes to the
        /// base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            if (command.CommandCode != 1) {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion

        #endregion

        #region ISmtpSettingOptimisticConcurrencyView Members

        #region Properties

        /// <summary>
        /// The getter cast throws InvalidCastException if the base holds a handler of another type,
        /// and returns null when none is set.
        /// </summary>
        public new ISmtpSettingOptimisticConcurrencyViewEvents EventsHandler {
            get => (ISmtpSettingOptimisticConcurrencyViewEvents) base.EventsHandler;
            set => base.EventsHandler = (IOptimisticConcurrencyViewEvents) value;
        }

        #endregion

        #region Methods

        public void FillControls(SmtpSetting orginal, SmtpSetting current, SmtpSetting stored) {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            // All three arguments must be non-null, since each has its state written here; the
            // states let the grid tell apart rows that may hold equal data.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The base properties are cast back to SmtpSetting so the list holds rows in a fixed
            // order: original, current, stored.
            DataSource = new System.Collections.Generic.List<SmtpSetting>() { (SmtpSetting) Orginal, (SmtpSetting) Current, (SmtpSetting) Stored };
            // The flag is set only after the data source is assigned, so it is true only once all
            // three rows are bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand() {
            // Does nothing when no handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion
        /// <summary>
        /// These captions are read only by InitGridColumns, so setting one after the columns exist
        /// does not change the grid.
        /// </summary>
        public string GridColumnServerAddressCaption { get; set; }
        public string GridColumnUserNameCaption { get; set; }
        public string GridColumnPasswordCaption { get; set; }
        public string GridColumnSslActivatedCaption { get; set; }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on explicit disposal, then the base.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     This method is required for Windows Form Designer support. Do not change
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)this.popupMenu).BeginInit();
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
            // AccessUserPersonOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)this.popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
