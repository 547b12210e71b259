using System;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Domain.Core.Entities;

namespace Dratara.Presentation.Utils.Extensions
{
    /// <summary>
    /// Fills image combo boxes (editors and in-place editors) with the entries of a stored value
    /// list: each entry's name shown for its value, converted to the type of the edited field.
    /// </summary>
    public static class ImageComboBoxEditExtension
    {
        /// <summary>Adds the entries; with allowHtmlText their names are drawn as HTML text.</summary>
        public static ImageComboBoxEdit AddItemsFromListItems(this ImageComboBoxEdit comboBox, IList<ListItem> listItems, Type valueType, bool allowHtmlText = false)
        {
            comboBox.Properties.AddItemsFromListItems(listItems, valueType, allowHtmlText);
            return comboBox;
        }

        /// <summary>
        /// Adds the entries; an entry whose value is the type's default (0 for a number) is added only
        /// with allowInsertDefaultValue.
        /// </summary>
        public static RepositoryItemImageComboBox AddItemsFromListItems(this RepositoryItemImageComboBox repositoryItem, IList<ListItem> listItems, Type valueType, bool allowHtmlText = false, bool allowInsertDefaultValue = true)
        {
            if (allowHtmlText)
            {
                repositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            }
            foreach (var listItem in listItems ?? new ListItem[0])
            {
                var value = Convert.ChangeType(listItem.Value, valueType);
                if (!allowInsertDefaultValue && valueType.IsValueType && Equals(value, Activator.CreateInstance(valueType)))
                {
                    continue;
                }
                repositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, value, -1));
            }
            return repositoryItem;
        }

        /// <summary>Adds the entries, each with its value as the entry holds it.</summary>
        public static RepositoryItemImageComboBox AddItemsFromListItems(this RepositoryItemImageComboBox repositoryItem, IList<ListItem> listItems)
        {
            foreach (var listItem in listItems ?? new ListItem[0])
            {
                repositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, listItem.Value, -1));
            }
            return repositoryItem;
        }

        /// <summary>Adds an item for each value of the enumeration, shown by its name.</summary>
        public static RepositoryItemImageComboBox AddItemsFromEnum(this RepositoryItemImageComboBox repositoryItem, Type enumType)
        {
            foreach (var value in Enum.GetValues(enumType))
            {
                repositoryItem.Items.Add(new ImageComboBoxItem(value.ToString(), value, -1));
            }
            return repositoryItem;
        }

        /// <summary>Adds an item: its text, its value and the index of its image (-1 for none).</summary>
        public static ImageComboBoxEdit AddItem(this ImageComboBoxEdit comboBox, string description, object value, int imageIndex = -1)
        {
            comboBox.Properties.AddItem(description, value, imageIndex);
            return comboBox;
        }

        public static RepositoryItemImageComboBox AddItem(this RepositoryItemImageComboBox repositoryItem, string description, object value, int imageIndex = -1)
        {
            repositoryItem.Items.Add(new ImageComboBoxItem(description, value, imageIndex));
            return repositoryItem;
        }
    }
}
