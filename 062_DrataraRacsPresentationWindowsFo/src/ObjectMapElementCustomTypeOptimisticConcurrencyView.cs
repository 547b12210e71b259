/*
 * Shows three versions of one ObjectMapElementCustomType side by side in a grid so a conflict
 * between them can be seen. FillControls tags each version with its ConcurrencyState, binds all
 * three as grid rows, then sets the filled flag. Command state changes and the test command are
 * routed through the inherited view and its events handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ObjectMapElementCustomTypeOptimisticConcurrencyView : OptimisticConcurrencyView, IObjectMapElementCustomTypeOptimisticConcurrencyView
    {
        public ObjectMapElementCustomTypeOptimisticConcurrencyView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name and Description take their captions from the caption properties, while ID keeps its
        /// own field name as header.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", GridColumnDataType.Integer).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", GridColumnDataType.String).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", GridColumnDataType.Memo).Caption(GridColumnDescriptionCaption).Width(600));

        }

        public string GridColumnProviderCaption { get; set; }
        public string GridColumnAddressCaption { get; set; }
        public string GridColumnPortCaption { get; set; }
        public string GridColumnUserCaption { get; set; }
        public string GridColumnPasswordCaption { get; set; }

        /// <summary>
        /// State changes for the command with code 1 are dropped, so that command keeps whatever
        /// state it already had; all other commands go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            { 
                base.SetCommandState(command, commandState);                
            }
        }

        /// <summary>
        /// A handler of another type set through the base property makes this getter throw
        /// InvalidCastException.
        /// </summary>
        public new IObjectMapElementCustomTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IObjectMapElementCustomTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// None of the three arguments may be null, since each gets its ConcurrencyState set. Rows
        /// are bound in a fixed order: original as row 0, current as row 1, stored as row 2.
        /// </summary>
        public void FillControls(ObjectMapElementCustomType orginal, ObjectMapElementCustomType current, ObjectMapElementCustomType stored)
        {

            Orginal = orginal;
            Current = current;
            Stored = stored;

            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            DataSource = new List<ObjectMapElementCustomType>
            {
                (ObjectMapElementCustomType)Orginal,
                (ObjectMapElementCustomType)Current,
                (ObjectMapElementCustomType)Stored
            };

            ControlsAreFiled = true;

        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
    }
}
