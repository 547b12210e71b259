/*
 * Shows a concurrency conflict for an access door group as three grid rows: the original version,
 * the user's current edit and the version now stored. The presenter passes the three versions to
 * FillControls. That method tags each one with its ConcurrencyState so the base grid can tell the
 * rows apart, then binds them in that order. InitGridColumns defines the ID, Name and Description
 * columns, and the Test command is ignored.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common.Controls;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessDoorGroupOptimisticConcurrencyView : OptimisticConcurrencyView, IAccessDoorGroupOptimisticConcurrencyView
    {
        public AccessDoorGroupOptimisticConcurrencyView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The columns are ordered 0 to 2 with widths 50, 150 and 500; ID has no localized caption.
        /// </summary>
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID"
                                                                , 0
                                                                , false).Width(50));

            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name"
                                                                , 1
                                                                , false).Caption(GridColumnNameCaption)
                                                                        .Width(150));

            this.AddColumnToGrid(GridControlHelper.CreateColumn("Description"
                                                                , 2
                                                                , false).Caption(GridColumnDescriptionCaption)
                                                                        .Width(500));
        }
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Test has no effect on this view, so it skips the base state handling.
            if (command.CommandCode == (int)CommandCodes.Test)
                return;
            base.SetCommandState(command, commandState);
        }
        /// <summary>
        /// Gives the presenter a typed handler; the getter's cast throws InvalidCastException if
        /// the stored handler has a different type.
        /// </summary>
        public new IAccessDoorGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IAccessDoorGroupOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IOptimisticConcurrencyViewEvents)value; }
        }
        #region ViewMembers
        /// <summary>
        /// All three arguments must be non-null, since each one gets its ConcurrencyState set.
        /// </summary>
        public void FillControls(AccessDoorGroup orginal, AccessDoorGroup current, AccessDoorGroup stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;
            // The row order is original, current, stored, and it is set only after the states are
            // tagged.
            DataSource = new List<AccessDoorGroup>() { (AccessDoorGroup)Orginal, (AccessDoorGroup)Current, (AccessDoorGroup)Stored };
            // Marks the grid as filled with all three versions.
            ControlsAreFiled = true;
        }
        #endregion
        #region EventHandlerActions
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
        #endregion
    }
}
