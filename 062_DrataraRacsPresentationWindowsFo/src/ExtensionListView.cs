/*
 * Shows extension entities in a seven-column grid with an icon picture and no auto-filter row.
 * FillControls binds a collection built from the given array. Add, update and remove then work on
 * that collection and on the focused row, so FillControls must run first. Only the test command is
 * handled here; every other command state goes to the base list view. The test command is passed
 * on to the events handler.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Domain.Extensibility.Collections;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class ExtensionListView : ListView, IExtensionListView
    {
        #region Data declaration
        /// <summary>
        /// Bound collection behind the grid; FillControls replaces it and the add, update and
        /// remove methods change it in place.
        /// </summary>
        private ExtensionCollection _extensionCollection;

        /// <summary>
        /// Picture editor for the Icon column, set to Zoom so images scale to the cell.
        /// </summary>
        private RepositoryItemPictureEdit _iconRepositoryItem;

        #endregion

        #region Constructors


        public ExtensionListView()
        {
            InitializeComponent();
        }

        #endregion

        #region Override Methods

        protected override void InitGridColumns()
        {
            // The auto-filter row is hidden before the columns are built.
            HideAutoFilterRow();

            // Created first so the Icon column can take it as its cell editor.
            _iconRepositoryItem = RepositoryItemHelper.CreatePictureEdit(DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom);

            AddColumnToGrid(
                            GridControlHelper
                                .CreateColumn("Icon", 1)
                                .Caption(GridColumnIconCaption)
                                .Width(50)
                                .RepositoryItem(_iconRepositoryItem));


            AddColumnToGrid(
                           GridControlHelper
                               .CreateColumn("Name", 2)
                               .Caption(GridColumnNameCaption)
                               .Width(150)
            );

            AddColumnToGrid(
                           GridControlHelper
                               .CreateColumn("Description", 3)
                               .Caption(GridColumnDescriptionCaption)
                               .Width(500)
                           );

            // The remaining columns use the localization captions at the end of the class.
            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("CreatedBy", 4)
                    .Caption(GridColumnCreatedByCaption)
                    .Width(100)
                );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("MoreInformationUrl", 5)
                    .Caption(GridColumnMoreInformationUrlCaption)
                    .Width(100)
                );


            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("DateInstaled", 6)
                    .Caption(GridColumnDateInstaledCaption)
                    .Width(100)
                );

            AddColumnToGrid(
                GridControlHelper
                    .CreateColumn("Enabled", 7)
                    .Caption(GridColumnEnableCaption)
                    .Width(40)
                );
        }


        /// <summary>
        /// Test is consumed; every other command goes to the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the constant -7000 when the focused row is not an Extension.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var extension = FocusedRow as Dratara.Domain.Extensibility.Entities.Extension;

            if (extension != null) return extension.ID;
            return -7000;
        }

        /// <summary>
        /// A null argument fails the type check and throws, unlike a silent return. Otherwise the
        /// single item with the same ID is replaced at its index, e.g. IDs [2, 5] with data ID 5
        /// replace index 1.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Dratara.Domain.Extensibility.Entities.Extension)) throw new ArgumentException(@"Invalid param type", nameof(data));

            var extension = data as Dratara.Domain.Extensibility.Entities.Extension;

            _extensionCollection[_extensionCollection.IndexOf(_extensionCollection.Single(e => e.ID == extension.ID))] = extension;
        }

        /// <summary>
        /// Takes one Extension, appends it, and moves focus to the last row, which is the new one.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Dratara.Domain.Extensibility.Entities.Extension)) throw new ArgumentException(@"Invalid param type", nameof(data));
         
            _extensionCollection.Add(data as Dratara.Domain.Extensibility.Entities.Extension);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused object by reference rather than by ID.
            _extensionCollection.Remove(FocusedRow as Dratara.Domain.Extensibility.Entities.Extension);
        }

        #endregion

        #region IExtensionListView interface implementation
        /// <summary>
        /// Uses ObjectState rather than EntityState; ResetBindings then redraws the grid so the new
        /// state shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var extension = FocusedRow as Dratara.Domain.Extensibility.Entities.Extension;
            extension.State = Dratara.Domain.Core.ObjectState.DeletedByAnotherUser;
            _extensionCollection.ResetBindings();
        }

        /// <summary>
        /// Casts the base handler to this view's events interface; the setter stores it in the
        /// base, so both share one object.
        /// </summary>
        public IExtensionListViewEvents EventsHandler
        {
            get => (IExtensionListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Copies the array into a new list and binds it, replacing all earlier rows; a null array
        /// throws in ToList.
        /// </summary>
        public void FillControls(Dratara.Domain.Extensibility.Entities.Extension[] extensions)
        {
            _extensionCollection = new ExtensionCollection(extensions.ToList());
            DataSource = _extensionCollection;
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Localization

        /// <summary>
        /// Caption properties read by InitGridColumns when it builds the matching columns.
        /// </summary>
        public string GridColumnIconCaption { get; set; }

        public string GridColumnCreatedByCaption { get; set; }

        public string GridColumnMoreInformationUrlCaption { get; set; }

        public string GridColumnDateInstaledCaption { get; set; }

        public string GridColumnEnableCaption { get; set; }

        #endregion

    }
}
