/*
 * Write-only captions for the favourite command editor: the size lookup column and empty texts,
 * the empty colour and image texts, four grid column headers and three context menu entries.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IOperatorFavouriteCommandEditViewLocalizableElements
    {
        string LookUpEditSizeColumnNameText { set; }
        string LookUpEditSizeNullText { set; }
        string LookUpEditColorNullText { set; }
        string NoneImageText { set; }
        string GridColumnNameText { set; }
        string GridColumnTileCaptionText { set; }
        string GridColumnSizeText { set; }
        string GridColumnColorText { set; }
        string ContextMenuAddText { set; }
        string ContextMenuEditText { set; }
        string ContextMenuDeleteText { set; }
    }
}
