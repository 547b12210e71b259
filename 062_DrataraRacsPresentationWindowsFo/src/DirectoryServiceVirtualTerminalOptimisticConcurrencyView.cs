/*
 * Shows three copies of a directory-service virtual terminal in one grid so they can be compared:
 * the original, the current and the stored version. FillControls marks each copy with its
 * ConcurrencyState and binds all three as the data source, and InitGridColumns defines the columns
 * they are shown in. Command state changes go to the base class except for command code 1, and
 * test requests are passed on to the events handler.
 */
using System.Collections.Generic;

using DevExpress.XtraBars;

using Dratara.Application.Commands;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views {

    public partial class DirectoryServiceVirtualTerminalOptimisticConcurrencyView :
        OptimisticConcurrencyView,
        IDirectoryServiceVirtualTerminalOptimisticConcurrencyView {

        #region Public Constructors

        public DirectoryServiceVirtualTerminalOptimisticConcurrencyView() {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// The getter casts base.EventsHandler to the derived interface, so a handler set through
        /// the base type that lacks this interface throws InvalidCastException when read here.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler {
            get {
                return (IDirectoryServiceVirtualTerminalOptimisticConcurrencyViewEvents) base.EventsHandler;
            }
            set {
                base.EventsHandler = value;
            }
        }

        #endregion Public Properties

        #region Protected Methods

        protected override void InitGridColumns() {
            // "ID", "Login" and "Disable" are string literals rather than nameof, so the compiler
            // does not check them against DirectoryServiceVirtualTerminal members.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(DirectoryServiceVirtualTerminal.Name), 3).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(DirectoryServiceVirtualTerminal.DomainName), 4).Caption(GridColumnHostnameCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Login", 4).Caption(GridColumnLoginCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(DirectoryServiceVirtualTerminal.Description), 5).Caption(GridColumnDescriptionCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 4).Caption(GridColumnDisableCaption).Width(150));
        }

        /// <summary>
        /// Calls for the command whose CommandCode is 1 are dropped, so that command keeps whatever
        /// state it already had.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) {
            if (command.CommandCode != 1) {
                base.SetCommandState(command, commandState);
            }
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// All three arguments must be non-null, because each one is dereferenced to set its
        /// ConcurrencyState.
        /// </summary>
        public void FillControls(DirectoryServiceVirtualTerminal orginal, DirectoryServiceVirtualTerminal current, DirectoryServiceVirtualTerminal stored) {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order fixes the row order: original, then current, then stored.
            DataSource = new List<DirectoryServiceVirtualTerminal>() {
                (DirectoryServiceVirtualTerminal) Orginal, (DirectoryServiceVirtualTerminal) Current, (DirectoryServiceVirtualTerminal) Stored
            };

            // The flag is set only after all three copies are tagged and bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand() {
            // With no handler assigned, this does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// The hostname, login and disable captions are read by InitGridColumns, so they need
        /// values before it runs.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        public string GridColumnTerminalNameCaption { get; set; }

        public string GridColumnHostnameCaption { get; set; }

        public string GridColumnLoginCaption { get; set; }

        public string ButtonManualImportText { get; set; }

        public string GridColumnDisableCaption { get; set; }

        public string ButtonSynchronizeText { get; set; }

        public string ButtonSetClockCaption { get; set; }

        #endregion Public Properties

    }
}
