/*
 * Shows three versions of an access rights group side by side in a grid for comparison: the
 * original, the current and the stored one. FillControls hands the three records to the base view,
 * tags each with its concurrency state, binds them as one list and then marks the controls as
 * filled. InitGridColumns defines the ID, Name and Description columns, and command state changes
 * go to the base view except for command code 1.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.Utils;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessRightsGroupOptimisticConcurrencyView : OptimisticConcurrencyView,
        IAccessRightGroupOptimisticConcurrencyView
    {
        public AccessRightsGroupOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        #region IAccessRightOptimisticConcurrencyView

        #region Properties

        public new IAccessRightGroupOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler holds a handler of another
            // type.
            get => (IAccessRightGroupOptimisticConcurrencyViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion  // Properties

        #region Methods

        public void FillControls
        (
            AccessRightsGroup orginal
        ,   AccessRightsGroup current
        ,   AccessRightsGroup stored
        )
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            // These steps read back through the base properties, so the assignments above must
            // come first; a null argument fails here. The tags are set on the passed objects
            // themselves.
            base.Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // List order fixes row order: original first, then current, then stored.
            this.DataSource =
                new List<AccessRightsGroup>
                {
                    (AccessRightsGroup) Orginal
                ,   (AccessRightsGroup) Current
                ,   (AccessRightsGroup) Stored
                };

            // Set only after the data source is bound.
            ControlsAreFiled = true;
        }

        public void OnTestCommand()
        {
            // With no handler attached, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion  // Methods

        #endregion  // IAccessRightOptimisticConcurrencyView

        #region OptimisticConcurrencyView

        protected override void InitGridColumns()
        {
            // The second argument runs 0, 1, 2, matching the left-to-right order of ID, Name and
            // Description.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 0, false, 0, string.Empty, -1)
                    .Width(50)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 1, false, 0, string.Empty, -1)
                    .Caption(GridColumnNameCaption)
                    .Width(150)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 2, false, 0, string.Empty, -1)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(500)
            );
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed, so its state never changes in this view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion  // OptimisticConcurrencyView
    }
}
