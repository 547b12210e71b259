/*
 * Shows three versions of an event (original, current and stored) as three rows of a grid so that
 * conflicting edits can be compared. The constructor creates the image combo box editors,
 * InitGridColumns attaches them to the Severity and DefaultCategoryID columns, and the
 * FillCategoryGridColumn and FillEventSeverities methods fill their items. FillControls tags each
 * version with its concurrency role and binds all three as the data source. The captions and null
 * text are read when InitGridColumns runs, so they must be set before then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventOptimisticConcurrencyView : OptimisticConcurrencyView, IEventOptimisticConcurrencyView
    {
        private RepositoryItemImageComboBox _severityRepositoryItem;
        private readonly RepositoryItemImageComboBox _categoryRepositoryItem;
        /// <summary>
        /// Holds the category colour swatches; each category item stores an index into this
        /// collection.
        /// </summary>
        private readonly ImageCollection _categoryComboBoxImages = new ImageCollection();
        
        public EventOptimisticConcurrencyView()
        {
            InitializeComponent();
            // The category editor is built over the swatch collection so that item image indices
            // resolve against it, while the severity editor gets no images.
            _categoryRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(_categoryComboBoxImages);
            _severityRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Severity", 1)
                .Caption(GridColumnSeverityCaption).Width(100)
                .RepositoryItem(_severityRepositoryItem));

            // Shown in a row whose DefaultCategoryID matches no category item.
            _categoryRepositoryItem.NullText = ComboBoxDefaultCategoryNullText;
            AddColumnToGrid(GridControlHelper.CreateColumn("DefaultCategoryID", 2)
                .Caption(GridColumnDefaultCategoryCaption).Width(100)
                .RepositoryItem(_categoryRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Sound", 3)
                .Caption(GridColumnSoundCaption).Width(100));
            }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed here, so the base view never changes its state;
                // every other code falls through to the base.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        
        #region IEventOptimisticConcurrencyView Members
        /// <summary>
        /// Hides the base property with a typed view; the getter's cast throws if a handler of
        /// another type was assigned.
        /// </summary>
        public new IEventOptimisticConcurrencyViewEvents EventsHandler
        {
            get { return (IEventOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Event orginal, Event current, Event stored)
        {
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each entity records its own role so the grid rows can be told apart.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Rows appear in the order original, current, stored.
            DataSource = new List<Event> { (Event)Orginal, (Event)Current, (Event)Stored };
            ControlsAreFiled = true;
        }

        public void FillCategoryGridColumn(IList<EventLogEntryCategory> categories)
        {
            // Both are cleared together so that swatch indices restart at 0 and stay aligned with
            // the new items.
            _categoryRepositoryItem.Items.Clear();
            _categoryComboBoxImages.Clear();

            foreach (EventLogEntryCategory category in categories)
            {
                // A missing colour becomes ARGB 0, a fully transparent black; 0xFFFF0000 would
                // give opaque red.
                Color color = Color.FromArgb(category.Color.HasValue ? category.Color.Value : 0);
                // Adds a 16x16 swatch with a 2-pixel darker border, and the returned index links
                // it to the item added below.
                int index = _categoryComboBoxImages.Images.Add(
                    ImageHelper.AddBorder(ImageHelper.CreateBitmapFromColor(color, 16, 16),
                                               ControlPaint.Dark(color), 2));
                _categoryRepositoryItem.Items.Add(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(category.DisplayName, category.ID, index));
            }
        }

        public void FillEventSeverities(IList<ListItem> severities)
        {
            // Severity values are stored as Byte.
            _severityRepositoryItem.AddItemsFromListItems(severities, typeof(Byte), false);
        }
        #endregion

        #region IEventOptimisticConcurrencyViewEvents
        public void OnTestCommand()
        {
            // Does nothing when no handler is attached.
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public string GridColumnCodeCaption { get; set; }

        public string GridColumnIconCaption { get; set; }

        public string GridColumnSeverityCaption { get; set; }

        public string GridColumnDefaultCategoryCaption { get; set; }

        public string GridColumnSoundCaption { get; set; }

        public string GridColumnAlarmCaption { get; set; }

        public string ComboBoxDefaultCategoryNullText { get; set; }
        #endregion
    }
}
