/*
 * A view for resolving a conflicting save of an access-zone group limit: it shows the original,
 * the current and the stored version of the record side by side. FillControls tags each version
 * with its ConcurrencyState and binds the three to the grid in that fixed order. The base
 * optimistic-concurrency view keeps these versions and handles everything else except the Test
 * command.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.LookAndFeel;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessZoneGroupLimitOptimisticConcurrencyView : OptimisticConcurrencyView
                                              , IAccessZoneGroupLimitOptimisticConcurrencyView
    {
        public AccessZoneGroupLimitOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the column header row height is set here; no columns are added in this class.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);
        }

        /// <summary>
        /// Test is ignored and every other command is handled by the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessZoneGroupLimitOptimisticConcurrencyView Members

        public new IAccessZoneGroupLimitOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessZoneGroupLimitOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null argument throws when its ConcurrencyState is set below; by then the earlier
        /// properties have already been assigned.
        /// </summary>
        public void FillControls(AccessZoneGroupLimit orginal, AccessZoneGroupLimit current, AccessZoneGroupLimit stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The list order is original, current, stored; the base view's properties are cast
            // back to AccessZoneGroupLimit for the typed list.
            DataSource = new List<AccessZoneGroupLimit>
            {
                Orginal as AccessZoneGroupLimit,
                Current as AccessZoneGroupLimit,
                Stored as AccessZoneGroupLimit
            };

            // This is set only after the data source is in place, marking the view as filled.
            ControlsAreFiled = true;
        }

        #endregion

        /// <summary>
        /// Passes the Test command to the presenter when a handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #region IGroupLimitAssignedListViewLocalizableElements Members

        public string GridColumnGroupCaption { get; set; }
        public string GridColumnUpperLimitCaption { get; set; }
        public string GridColumnLowerLimitCaption { get; set; }

        #endregion
    }
}
