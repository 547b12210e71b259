namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the UniversalDictionaryItem edit View.
    /// </summary>
    public interface IUniversalDictionaryItemEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string ButtonAddText { set; }
        string ButtonDeleteText { set; }
        string GroupUniversalDictionaryItems { set; }
        string GroupUniversalDictionaryItemsDetails { set; }
    }
}
