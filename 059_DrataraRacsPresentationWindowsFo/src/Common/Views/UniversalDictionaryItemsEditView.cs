/*
 * Shows a list of dictionary items in a grid next to name and description editors for the focused
 * item. Grid focus changes, button clicks, Enter in the name box and editors losing focus are
 * forwarded to the events handler, which then calls the public methods back to refresh editors,
 * write edits into items, add rows or show errors. The items are held in one collection that is
 * bound to the grid, so adding to it or calling ResetItem on it changes what the grid shows.
 * FillControls must run before the members that use that collection, because it stays null until
 * then.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Images;
    using Dratara.Application.Views.StandardView.Common;
    using Dratara.Racs.Application.Views.StandardView.Common;
    using Dratara.Application.Views.StandardView.Core;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Infrastructure.Data.Validation;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Presentation.WindowsForms.StandardView.Core;

    public partial class UniversalDictionaryItemsEditView : EditView, IUniversalDictionaryItemEditView
    {
        #region FIELDS

        /// <summary>
        /// Bound as the grid's data source; it is replaced by a new instance on every FillControls
        /// call.
        /// </summary>
        private UniversalDictionaryItemCollection _universalDictionaryItemCollection;

        #endregion


        #region CONSTRUCTORS

        public UniversalDictionaryItemsEditView()
        {
            InitializeComponent();

            // The error icon becomes image 0 here and is given only to combo item 1, whose value
            // is true. A row with HasValidationError true therefore shows the icon, while false
            // keeps index -1 and shows nothing.
            var errorImageCollection = new ImageCollection();
            errorImageCollection.AddImage(SvgImageExtension.ToBitmap(this.SystemImageService["error_circle"]));

            this.btnAdd.ImageOptions.SvgImage = this.SystemImageService["add_circle"];
            this.btnDelete.ImageOptions.SvgImage = this.SystemImageService["delete"];
            this.repositoryItemImageComboBoxErrorColumn.LargeImages = errorImageCollection;
            this.repositoryItemImageComboBoxErrorColumn.Items[1].ImageIndex = 0;

            // Subscribed after InitializeComponent, because the controls exist only from that
            // point on.
            this.gridUniversalDictionaryItemsView.FocusedRowChanged += this.OnFocusedRowChanged;
            this.txtName.LostFocus += this.OnNameOnLostFocus;
            this.txtName.KeyDown += this.CheckEnter;
            this.txtDescription.LostFocus += this.OnDescriptionOnLostFocus;
        }

        #endregion


        #region METHODS

        private void CheckEnter(object sender, KeyEventArgs e)
        {
            // Pressing Return commits the name the same way leaving the box does, without moving
            // focus.
            if (e.KeyCode is Keys.Return)
            {
                this.OnNameOnLostFocus(sender, e);
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            this.EventsHandler?.OnAddCommand();
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // After the focused row is removed, the handler is told focus changed, so it can
            // refresh the details for whichever row is focused now.
            this.gridUniversalDictionaryItemsView.DeleteRow(this.gridUniversalDictionaryItemsView.FocusedRowHandle);

            this.EventsHandler?.OnFocusedRowChangedCommand();
        }

        private void OnFocusedRowChanged(object? sender, FocusedRowChangedEventArgs e)
        {
            this.EventsHandler?.OnFocusedRowChangedCommand();
        }

        private void OnNameOnLostFocus(object? sender, EventArgs e)
        {
            this.EventsHandler?.OnNameLostFocusCommand();
        }

        private void OnDescriptionOnLostFocus(object? sender, EventArgs e)
        {
            this.EventsHandler?.OnDescriptionLostFocusCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only the item-edit command is handled here. Enabled turns on OK, Add and Delete and
            // makes the editors writable; any other state turns the buttons off and makes the
            // editors read-only.
            if (command.CommandCode is CommandCode.UniversalDictionaryItemEdit)
            {
                this.btnOK.Enabled
                = this.btnAdd.Enabled
                = this.btnDelete.Enabled = commandState is CommandState.Enabled;

                this.txtName.ReadOnly
                = this.txtDescription.ReadOnly = commandState is not CommandState.Enabled;
            }
        }

        public new IUniversalDictionaryItemEditViewEvents EventsHandler
        {
            // Casts the handler stored in the base class; a handler of another type makes the
            // getter throw.
            get => (IUniversalDictionaryItemEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public override void ClearControls()
        {
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Returns a new list holding the same item references, so reordering the list does not
        /// affect the grid.
        /// </summary>
        public System.Collections.Generic.List<UniversalDictionaryItem> UniversalDictionaryItems => _universalDictionaryItemCollection.ToList();

        public UniversalDictionaryItem? FocusedItem
        {
            get => this.gridUniversalDictionaryItemsView.GetFocusedRow() as UniversalDictionaryItem;
        }

        /// <summary>
        /// A null editor text is reported as an empty string.
        /// </summary>
        public string SelectedItemName => this.txtName.Text ?? string.Empty;


        public void FillControls(System.Collections.Generic.IList<UniversalDictionaryItem> universalDictionaryItems)
        {
            _universalDictionaryItemCollection = new UniversalDictionaryItemCollection(universalDictionaryItems);

            this.gridUniversalDictionaryItems.DataSource = _universalDictionaryItemCollection;

            // The editors are enabled only when at least one item exists, so an empty list leaves
            // nothing to edit.
            if (!this.IsCollectionEmpty())
            {
                this.SetNameAndDescriptionEditable();
            }
            else
            {
                this.SetNameAndDescriptionNotEditable();
            }
        }

        /// <summary>
        /// When isItemReverting is true, the item is only put back into the collection: focus does
        /// not move and the editor state is left alone. A normal add to an empty list gives a count
        /// of 1, focuses that new last row and enables the editors.
        /// </summary>
        public void AddItemToList(UniversalDictionaryItem newItem, bool isItemReverting = false)
        {
            _universalDictionaryItemCollection.Add(newItem);

            if (isItemReverting)
            {
                return;
            }

            this.gridUniversalDictionaryItemsView.MoveLast();

            if (!this.IsCollectionEmpty())
            {
                this.SetNameAndDescriptionEditable();
            }
            else
            {
                this.SetNameAndDescriptionNotEditable();
            }
        }

        public void UpdateFocusedItemNameOnGrid()
        {
            // Does nothing when no row is focused. ResetItem makes the grid redraw the changed
            // row.
            if (this.gridUniversalDictionaryItemsView.GetFocusedRow() is UniversalDictionaryItem focuseditem)
            {
                focuseditem.Name = this.txtName.Text;
                _universalDictionaryItemCollection.ResetItem(_universalDictionaryItemCollection.IndexOf(focuseditem));
            }
        }

        public void UpdateFocusedItemDescriptionOnGrid()
        {
            if (this.gridUniversalDictionaryItemsView.GetFocusedRow() is UniversalDictionaryItem focuseditem)
            {
                focuseditem.Description = this.txtDescription.Text;
                _universalDictionaryItemCollection.ResetItem(_universalDictionaryItemCollection.IndexOf(focuseditem));
            }
        }

        /// <summary>
        /// A row must be focused, since FocusedItem is read without a null check.
        /// </summary>
        public void UpdateFocusedItemDetails()
        {
            txtName.Text = this.FocusedItem.Name;
            txtDescription.Text = this.FocusedItem.Description;
        }

        /// <summary>
        /// The keys are item HashCode values. With keys {17} and items whose hash codes are 17 and
        /// 42, only the first item is flagged. Items that are not in the dictionary keep their
        /// current flag, so ClearValidatingErrors has to run first to drop stale marks.
        /// </summary>
        public void ShowValidatingErrors(System.Collections.Generic.IDictionary<int, System.Collections.Generic.IList<ValidationInfo>> validationErrors)
        {
            // The matching items are copied to an array before the loop, which then calls
            // ResetItem on the collection.
            var invalidItems = _universalDictionaryItemCollection.Where(item => validationErrors.ContainsKey(item.HashCode)).ToArray();

            foreach (UniversalDictionaryItem currentInvalidItem in invalidItems)
            {
                currentInvalidItem.HasValidationError = true;
                _universalDictionaryItemCollection.ResetItem(_universalDictionaryItemCollection.IndexOf(currentInvalidItem));
            }
        }

        public void ShowFocusedItemValidatingErrors(System.Collections.Generic.IList<ValidationInfo> validationInfo)
        {
            ValidationResult validationResult = new ValidationResult();

            // Copies the errors into a ValidationResult so the base ShowErrors can map them onto
            // the name and description editors.
            validationInfo.ForEach(info => validationResult.Add(info));

            this.ShowErrors(validationResult, this.txtName, this.txtDescription);
        }

        public void ClearFocusedItemValidatingErrors()
        {
            this.ClearErrors();
        }

        public override void ClearValidatingErrors()
        {
            // Only the flags are reset; no ResetItem is raised, so rows change on screen only when
            // the grid next redraws.
            foreach (UniversalDictionaryItem currentItem in _universalDictionaryItemCollection)
            {
                currentItem.HasValidationError = false;
            }
        }

        private bool IsCollectionEmpty()
        {
            if (_universalDictionaryItemCollection.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets Enabled, which is separate from the ReadOnly state that SetCommandState sets.
        /// </summary>
        private void SetNameAndDescriptionEditable()
        {
            this.txtName.Enabled = true;
            this.txtDescription.Enabled = true;
        }

        private void SetNameAndDescriptionNotEditable()
        {
            this.txtName.Enabled = false;
            this.txtDescription.Enabled = false;
        }

        #endregion


        #region PROPERTIES

        /// <summary>
        /// Setting both Text and CustomizationFormText keeps the visible caption and its
        /// layout-customization name the same.
        /// </summary>
        public string LabelName
        {
            set => this.itemName.Text = this.itemName.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
        }

        public string GroupUniversalDictionaryItems
        {
            set => this.groupUniversalDictionaryItems.Text = this.groupUniversalDictionaryItems.CustomizationFormText = value;
        }

        public string GroupUniversalDictionaryItemsDetails
        {
            set => this.groupUniversalDictionaryItemsDetails.Text = this.groupUniversalDictionaryItemsDetails.CustomizationFormText = value;
        }

        public string ButtonAddText
        {
            set => this.btnAdd.Text = value;
        }

        public string ButtonDeleteText
        {
            set => this.btnDelete.Text = value;
        }

        #endregion
    }
}
