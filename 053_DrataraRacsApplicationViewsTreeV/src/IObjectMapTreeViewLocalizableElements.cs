namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Rozhraní pro lokalizovatelné prvky stromu IObjectMapTreeView
    /// </summary>
    public interface IObjectMapTreeViewLocalizableElements
    {
        /// <summary>
        ///   Text celí v místní ponabídce
        /// </summary>
        string PopupMenuItemOpenText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemEditText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemDeleteText { set; }

        /// <summary>
        ///   Text celí v místní nabídce
        /// </summary>
        string PopupMenuItemAddObjectMapText { set; }

        /// <summary>
        ///   Text celí v místní ponabídce
        /// </summary>
        string PopupMenuItemRunMapDesignerText { set; }
    }
}
