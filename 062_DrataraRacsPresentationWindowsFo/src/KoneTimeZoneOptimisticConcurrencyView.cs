using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils;
using Dratara.Application.Commands;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
    /// KONE Time Zone Optimistic Concurrency View
    /// </summary>
	public partial class KoneTimeZoneOptimisticConcurrencyView : OptimisticConcurrencyView, IKoneTimeZoneOptimisticConcurrencyView
	{
		#region --- Constructor ----
		/// <summary>
		/// Default constructor
		/// </summary>
		public KoneTimeZoneOptimisticConcurrencyView()
		{
			InitializeComponent();

			_deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
		}
		#endregion

        #region  --- Overridings ---

        /// <summary>
        /// Adds the columns to grid.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The field names must match KoneTimeZone property names, since the grid rows are
            // KoneTimeZone objects.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description",6).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnDescriptionCaption).Width(280));
        }

        #region  --- ICommandSource ---
        /// <summary>
        /// Sets current state of a command, by overridden base class method state the command is handled.
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="commandState">State to be set</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 are ignored here, and their state stays as it is. Every other
            // code goes to the base class.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion
        #endregion

        #region --- IKoneTimeZoneOptimisticConcurrencyView Members ---

        /// <summary>
        /// Events interface reference
        /// </summary>
        public new IKoneTimeZoneOptimisticConcurrencyViewEvents EventsHandler
        {
            // The new property hides the base one only for callers typed as this view. The cast
            // throws InvalidCastException if the base property holds a handler that doesn't
            // implement IKoneTimeZoneOptimisticConcurrencyViewEvents.
            get { return (IKoneTimeZoneOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        public void FillControls(KoneTimeZone orginal, KoneTimeZone current, KoneTimeZone stored)
        {
            // Each copy is tagged with its role so the grid rows can be told apart. The caller's
            // objects are changed in place, and a null argument throws when its state is set. If
            // one instance is passed twice, the later tag wins on both rows.
            Orginal = orginal;
            Orginal.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Orginal;
            Current = current;
            Current.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Current;
            Stored = stored;
            Stored.ConcurrencyState = Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency.ConcurrencyState.Stored;

            // Rows are shown in this order: original, edited, stored. The casts succeed because
            // the properties were just given KoneTimeZone values.
            DataSource = new System.Collections.Generic.List<KoneTimeZone> { (KoneTimeZone)Orginal, (KoneTimeZone)Current, (KoneTimeZone)Stored };
            // Set only after the data source is assigned, so the flag is never true before the
            // rows exist.
            ControlsAreFiled = true;
        }       

        #endregion

        #region --- IKoneTimeZoneListViewLocalizableElements Members ---

        /// <summary>
        /// Caption of the KONE ID column
        /// </summary>
        public string GridColumnKoneIdCaption { get; set; }

        /// <summary>
        /// Caption of the KONE name column
        /// </summary>
        public string GridColumnKoneNameCaption { get; set; }

        /// <summary>
        /// Caption of the KONE display name column
        /// </summary>
        public string GridColumnKoneDisplayNameCaption { get; set; }

        /// <summary>
        /// Caption of the virtual controller column
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        /// <summary>
        /// Caption of the access domain ID column
        /// </summary>
        public string GridColumnAccessDomainIdCaption { get; set; }

        /// <summary>
        /// Caption of the access domain name column
        /// </summary>
        public string GridColumnAccessDomainNameCaption { get; set; }

        /// <summary>
        /// Text of the synchronize button
        /// </summary>
        public string ButtonSynchronizeText { get; set; }

        #endregion
    }
}
