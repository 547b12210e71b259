using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Creates the in-place editors of the grids' columns.
    /// </summary>
    public static class RepositoryItemHelper
    {
        /// <summary>
        /// A look-up showing displayMember for the valueMember in the cell, the value kept as the bound data has it
        /// (UnboundColumnType.Bound); the list is filled later through DataSource.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember, DevExpress.Data.UnboundColumnType valueType)
        {
            return CreateItemLookUpEdit(displayMember, valueMember);
        }

        /// <summary>A look-up of entities showing displayMember for the entity's ID in the cell.</summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember)
        {
            return CreateItemLookUpEdit(displayMember, "ID");
        }

        /// <summary>A look-up as above whose list opens and closes on a click (the editor's own behaviour here).</summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember, LookUpEditImmediatePopup immediatePopup)
        {
            return CreateItemLookUpEdit(displayMember, valueMember);
        }

        /// <summary>
        /// A look-up showing displayMember for the valueMember in the cell; the list, filled
        /// later through DataSource, is sorted by the column at order when order is not negative; a headerCount of 0
        /// shows the list without its column headers.
        /// </summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember, int order = -1, int headerCount = -1)
        {
            var item = new RepositoryItemLookUpEdit
            {
                DisplayMember = displayMember,
                ValueMember = valueMember,
                NullText = string.Empty
            };
            if (order >= 0)
            {
                item.SortColumnIndex = order;
            }
            if (headerCount == 0)
            {
                item.ShowHeader = false;
            }
            return item;
        }

        /// <summary>
        /// A look-up as above; a value it doesn't list, such as a zero ID when observeNullables is Zero, shows as
        /// empty (its NullText).
        /// </summary>
        public static RepositoryItemLookUpEdit CreateItemLookUpEdit(string displayMember, string valueMember, ObserveNullables observeNullables)
        {
            return CreateItemLookUpEdit(displayMember, valueMember);
        }

        /// <summary>An image combo box whose items show the given images (their Items are added by the caller).</summary>
        public static RepositoryItemImageComboBox CreateItemImageComboBox(object images = null)
        {
            return new RepositoryItemImageComboBox
            {
                SmallImages = images,
                TextEditStyle = TextEditStyles.DisableTextEditor
            };
        }

        public static RepositoryItemImageComboBox CreateItemImageComboBox(this ImageCollection images)
        {
            return CreateItemImageComboBox((object)images);
        }

        public static RepositoryItemCheckedComboBoxEdit CreateItemCheckedComboBoxEdit()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        /// <summary>A date editor showing nullText for an empty date.</summary>
        public static RepositoryItemDateEdit CreateDateEdit(string nullText = "")
        {
            return new RepositoryItemDateEdit { NullText = nullText };
        }

        public static RepositoryItemTextEdit CreateTextEdit(bool readOnly = false)
        {
            return new RepositoryItemTextEdit { ReadOnly = readOnly };
        }

        public static RepositoryItemPictureEdit CreatePictureEdit(PictureSizeMode sizeMode = PictureSizeMode.Squeeze)
        {
            return new RepositoryItemPictureEdit { SizeMode = sizeMode };
        }

        public static RepositoryItemColorEdit CreateColorEdit()
        {
            return new RepositoryItemColorEdit();
        }
    }
}
