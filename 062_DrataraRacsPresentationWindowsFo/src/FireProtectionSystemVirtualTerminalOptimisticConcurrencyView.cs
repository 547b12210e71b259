/*
 * Shows three versions of one fire protection system virtual terminal (original, current and
 * stored) side by side for optimistic-concurrency resolution. InitGridColumns builds the ID, Name
 * and Description columns, then one column for each parameter collected so far by
 * AddParameterColumns. For this reason, parameters must be added before the columns are built.
 * FillControls tags each version with its ConcurrencyState and binds them as a list typed by the
 * original's concrete class.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
    using Dratara.Infrastructure.Device.FireProtectionSystem;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Entities;

    public class FireProtectionSystemVirtualTerminalOptimisticConcurrencyView : OptimisticConcurrencyView,
        IFireProtectionSystemVirtualTerminalOptimisticConcurrencyView
    {
        /// <summary>
        /// SetCommandState ignores this command code.
        /// </summary>
        private const short TestCommandCode = 1;

        /// <summary>
        /// Filled only by AddParameterColumns and read by InitGridColumns. Entries are appended and
        /// never removed, so duplicates stay.
        /// </summary>
        private readonly List<FireProtectionSystemParameter> _fireProtectionSystemParameters =
            new List<FireProtectionSystemParameter>();

        private System.ComponentModel.IContainer components = null;

        public FireProtectionSystemVirtualTerminalOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            // Fixed columns use visible indexes 1 to 3, and parameter columns start at 4. For
            // example, two parameters get indexes 4 and 5. Each parameter column uses the
            // parameter's Name as its field and its Value as its caption.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(FireProtectionSystemVirtualTerminal.Name), 2)
                .Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper
                .CreateColumn(nameof(FireProtectionSystemVirtualTerminal.Description), 3)
                .Caption(GridColumnDescriptionCaption).Width(300));
            var iVisibleIndex = 4;
            foreach (var fireProtectionSystemParameter in _fireProtectionSystemParameters)
            {
                AddColumnToGrid(GridControlHelper.CreateColumn(fireProtectionSystemParameter.Name, iVisibleIndex)
                    .Caption(fireProtectionSystemParameter.Value).Width(100));
                iVisibleIndex++;
            }
        }

        public void AddParameterColumns(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            // Appends without clearing, so repeated calls add to the earlier parameters.
            _fireProtectionSystemParameters.AddRange(fireProtectionSystemParameters);
        }


        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Only the test code is caught here; every other command goes to the base class.
            switch (command.CommandCode)
            {
                case TestCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }


        public new IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler
        {
            get => (IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }


        public void FillControls(FireProtectionSystemVirtualTerminal original, FireProtectionSystemVirtualTerminal current,
            FireProtectionSystemVirtualTerminal stored)
        {
            // All three versions are assigned before their states are set. A null argument throws
            // at the ConcurrencyState assignments.
            Orginal = original;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The branch follows the runtime type of original. Current and Stored are cast to that
            // same type, so a different type throws InvalidCastException. Any other original type
            // leaves DataSource unchanged, but ControlsAreFiled is still set.
            switch (original)
            {
                case FpsIxdalinVirtualTerminal _:
                    // A list typed by the concrete class lets binding see that class's own
                    // properties.
                    this.DataSource = new List<FpsIxdalinVirtualTerminal>
                    {
                        (FpsIxdalinVirtualTerminal)Orginal, (FpsIxdalinVirtualTerminal)Current,
                        (FpsIxdalinVirtualTerminal)Stored
                    };
                    break;
                case FpsSiemensVirtualTerminal _:
                    this.DataSource = new List<FpsSiemensVirtualTerminal>
                    {
                        (FpsSiemensVirtualTerminal)Orginal, (FpsSiemensVirtualTerminal)Current,
                        (FpsSiemensVirtualTerminal)Stored
                    };
                    break;
            }
            
            ControlsAreFiled = true;
        }


        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region IFireProtectionSystemVirtualTerminalOptimisticConcurrencyViewLocalizableElements

        public string GridColumnVirtualControllerCaption { get; set; }

        public string GridColumnIsOnlineCaption { get; set; }

        public string GridColumnDeviceNameCaption { get; set; }

        public string ButtonInitializeVirtualTerminalText { get; set; }

        #endregion

        #region форма конструктора

        protected override void Dispose(bool disposing)
        {
            // Releases components only during explicit disposal, before the base class disposes
            // its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup, which sizes the error label and the control itself.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FireProtectionSystemVirtualTerminalOptimisticConcurrencyView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Size = new System.Drawing.Size(1096, 20);
            // IntegraVirtualTerminalOptimisticConcurrencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "IntegraVirtualTerminalOptimisticConcurrencyView";
            this.Size = new System.Drawing.Size(1100, 338);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
