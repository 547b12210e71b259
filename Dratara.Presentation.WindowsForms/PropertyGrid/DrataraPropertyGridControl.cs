/*
 * Builds a vertical grid by hand from the parameters of the selected object and keeps a label
 * under it that shows the focused parameter's description. Setting SelectedObject rebuilds every
 * row. AddRow files each browsable, tagged property under a category row that it finds or creates,
 * and CreateEditor picks the row's editor from the property's attributes. The focused-row handler
 * reads the description back through the same TypeDescriptor lookup, keyed by the row's field
 * name, so rows and description stay tied to the object currently selected. Row operations such as
 * EnableRowOperation reach the rows through RowsIterator.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Dratara.Infrastructure.Device;

namespace Dratara.Presentation.WindowsForms.PropertyGrid
{
    /// <summary>
    /// The property grid of the configuration views. Each parameter of the selected object (a
    /// property with a <see cref="TagAttribute"/>) is a row under its category: captioned with its
    /// display name, tagged with its parameter code, and edited with the editor that its
    /// <see cref="EditControlAttribute"/> and control settings name. The focused row's description
    /// is shown below the grid.
    /// </summary>
    public class DrataraPropertyGridControl : XtraUserControl
    {
        /// <summary>
        /// Automatic rows are off, so only the rows that AddRow builds appear, not every public
        /// property of the bound object.
        /// </summary>
        private readonly PropertyGridControl _propertyGrid = new PropertyGridControl { Dock = DockStyle.Fill, AutoGenerateRows = false };
        private readonly LabelControl _description = new LabelControl { Dock = DockStyle.Bottom, AutoSizeMode = LabelAutoSizeMode.None };
        private object _selectedObject;

        public DrataraPropertyGridControl()
        {
            // The fill grid is added before the bottom label so that the label is docked first and
            // the grid takes only the space left above it.
            Controls.Add(_propertyGrid);
            Controls.Add(_description);
            // A null row or a category row gives an empty text; see DescriptionOf.
            _propertyGrid.FocusedRowChanged += (sender, e) => _description.Text = DescriptionOf(e.Row);
        }

        public PropertyGridControl InternalPropertyGrid
        {
            get { return _propertyGrid; }
        }

        public int PropertyDescriptionHeight
        {
            get { return _description.Height; }
            set { _description.Height = value; }
        }

        public VGridRowsIterator RowsIterator
        {
            get { return _propertyGrid.RowsIterator; }
        }

        public object SelectedObject
        {
            get { return _selectedObject; }
            set
            {
                _selectedObject = value;
                // Rows are rebuilt between BeginUpdate and EndUpdate so the grid lays out once
                // rather than after each added row. A null value leaves the grid with no rows at
                // all.
                _propertyGrid.BeginUpdate();
                _propertyGrid.Rows.Clear();
                if (value != null)
                {
                    // Only properties that are browsable and carry a TagAttribute become rows, in
                    // the order TypeDescriptor returns them.
                    foreach (var property in TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>()
                                 .Where(property => property.IsBrowsable && property.Attributes[typeof(TagAttribute)] != null))
                        AddRow(property);
                }
                // The grid is bound after its rows exist. Each editor row's field name is a
                // property name, so it reads and writes that property of this object.
                _propertyGrid.SelectedObject = value;
                _propertyGrid.EndUpdate();
            }
        }

        public void SetRowError(RowProperties rowProperties, string errorText)
        {
            _propertyGrid.SetRowError(rowProperties, errorText);
        }

        private void AddRow(PropertyDescriptor property)
        {
            // Categories are matched by caption. For properties in categories A, B, A, the first A
            // creates a category row, B creates a second, and the third property joins the first A
            // row, giving two category rows.
            var category = _propertyGrid.Rows.OfType<CategoryRow>().FirstOrDefault(row => row.Properties.Caption == property.Category);
            if (category == null)
                _propertyGrid.Rows.Add(category = new CategoryRow(property.Category));

            // The tag holds the parameter code that EnableRowOperation compares with its list of
            // codes.
            var editorRow = new EditorRow(property.Name) { Tag = ((TagAttribute)property.Attributes[typeof(TagAttribute)]).Tag };
            editorRow.Properties.Caption = property.DisplayName;
            // A null editor leaves the grid's own editor for the property's type.
            editorRow.Properties.RowEdit = CreateEditor(property.Attributes);
            category.ChildRows.Add(editorRow);
        }

        private string DescriptionOf(BaseRow row)
        {
            // A category row names no property of the object, so the indexer finds none and the
            // text is empty; the same happens when no object is selected.
            var property = row == null || _selectedObject == null ? null : TypeDescriptor.GetProperties(_selectedObject)[row.Properties.FieldName];
            return property == null ? string.Empty : property.Description;
        }

        /// <summary>
        /// The editor of a parameter: a spin box or a slider within its range, a masked text, a
        /// secret shown masked, or a text not edited. A parameter that names none gets the grid's
        /// editor of its type.
        /// </summary>
        private static RepositoryItem CreateEditor(AttributeCollection attributes)
        {
            var editControl = attributes[typeof(EditControlAttribute)] as EditControlAttribute;
            var range = attributes[typeof(RangeControlSettingsAttribute)] as RangeControlSettingsAttribute;
            var text = attributes[typeof(TextControlSettingsAttribute)] as TextControlSettingsAttribute;
            var password = attributes[typeof(PasswordControlSettingsAttribute)] as PasswordControlSettingsAttribute;
            // Without an EditControlAttribute, the range, text and password settings are not used.
            if (editControl == null)
                return null;

            switch (editControl.EditControl)
            {
                case EditControls.SliderControl:
                    // The slider works in whole numbers: the range bounds and step are cast to
                    // int.
                    return new RepositoryItemTrackBar { Minimum = (int)range.Minimum, Maximum = (int)range.Maximum, SmallChange = (int)range.Step };
                case EditControls.IntegerUpDown:
                    // With Decimals above zero, for example 2, the spin box takes fractional
                    // values; with 0 it keeps to whole numbers, stepping by Step between the
                    // bounds.
                    return new RepositoryItemSpinEdit
                    {
                        MinValue = (decimal)range.Minimum,
                        MaxValue = (decimal)range.Maximum,
                        Increment = (decimal)range.Step,
                        IsFloatValue = range.Decimals > 0
                    };
                case EditControls.Password:
                    // Typed characters are hidden, and input is held to the regular expression
                    // given by the password settings.
                    var passwordEdit = new RepositoryItemTextEdit { UseSystemPasswordChar = true };
                    passwordEdit.Mask.MaskType = MaskType.RegEx;
                    passwordEdit.Mask.EditMask = password.Pattern;
                    return passwordEdit;
                case EditControls.StringWithLabel:
                    // The value is shown as text that cannot be changed.
                    return new RepositoryItemTextEdit { ReadOnly = true };
                default:
                    var textEdit = new RepositoryItemTextEdit();
                    // Any other edit control gets a plain text box, masked by a regular expression
                    // only when the property carries text settings.
                    if (text != null)
                    {
                        textEdit.Mask.MaskType = MaskType.RegEx;
                        textEdit.Mask.EditMask = text.Pattern;
                    }
                    return textEdit;
            }
        }
    }
}
