/*
 * Shows three copies of a KoneHomeFloor side by side in the grid inherited from
 * OptimisticConcurrencyView: the original, the current and the stored one. InitGridColumns builds
 * seven columns, each bound by field name. FillControls tags each copy with its ConcurrencyState
 * and makes the three copies the grid's rows. The caption properties are read only when
 * InitGridColumns runs, so they must be set before that call to appear in the headers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Property;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneHomeFloorOptimisticConcurrencyView :
        OptimisticConcurrencyView,
        IKoneHomeFloorOptimisticConcurrencyView
    {
        /// <summary>
        /// Lookup editor built once in the constructor, with "Name" as its display field and "ID"
        /// as its value field.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;

        /// <summary>
        /// Header texts for the Kone columns, read when InitGridColumns builds the grid.
        /// </summary>
        public string GridColumnKoneIdCaption { get; set; }
        public string GridColumnKoneNameCaption { get; set; }
        public string GridColumnKoneFloorIdCaption { get; set; }
        public string GridColumnKoneSideCaption { get; set; }
        public string GridColumnVirtualControllerCaption { get; set; }
        public string ButtonSynchronizeText { get; set; }

        public KoneHomeFloorOptimisticConcurrencyView()
        {
            // Must run first so the designer-created controls exist before anything else touches
            // the view.
            InitializeComponent();
            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit( "Name", "ID", 0 );            
        }

        protected override void InitGridColumns()
        {
            // Unlike the other columns, the ID column keeps the default header layout and a fixed
            // "ID" caption. GridColumnNameCaption and GridColumnDescriptionCaption come from the
            // base view.
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridControlHelper.CreateColumn( "ID", 1 ), "ID" ), 40 ) );
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "Name", 2 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnNameCaption ), 200 ) );
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "KoneID", 3 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnKoneIdCaption), 160 ) );
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "KoneName", 4 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnKoneNameCaption), 200 ) );
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "Kone Floor ID", 5 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnKoneFloorIdCaption ), 40 ) );
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "Kone Side", 6 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnKoneSideCaption ), 40 ) );            
            AddColumnToGrid( GridColumnExtension.Width( GridColumnExtension.Caption( GridColumnExtension.HeaderWordWrap( GridColumnExtension.HeaderHAlignment( GridControlHelper.CreateColumn( "Description", 7 ), DevExpress.Utils.HorzAlignment.Center ), DevExpress.Utils.WordWrap.Wrap ), GridColumnDescriptionCaption ), 280 ) );
        }

        /// <summary>
        /// Requests for command code 1 are dropped here, so that command keeps whatever state it
        /// already has. Every other command is passed to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }    
        }

        /// <summary>
        /// Hides the base property with a narrower type. The getter's cast throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IKoneHomeFloorOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IKoneHomeFloorOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// If any argument is null, setting its ConcurrencyState throws NullReferenceException. If
        /// the same object is passed twice, the later tag wins. For example, when current and
        /// stored are the same object, it ends up tagged Stored and appears twice in the grid.
        /// </summary>
        public void FillControls(KoneHomeFloor orginal, KoneHomeFloor current, KoneHomeFloor stored)
        {
            base.Orginal = orginal;
            base.Current = current;
            base.Stored = stored;

            base.Orginal.ConcurrencyState = ConcurrencyState.Original;
            base.Current.ConcurrencyState = ConcurrencyState.Current;
            base.Stored.ConcurrencyState = ConcurrencyState.Stored;

            // The rows appear in the order original, current, stored.
            base.DataSource = new List<KoneHomeFloor>() { (KoneHomeFloor)Orginal, (KoneHomeFloor)Current, (KoneHomeFloor)Stored };

            // Set last, so the flag is raised only after the data source is in place.
            ControlsAreFiled = true;
        }
    }
}
