/*
 * Names the common tool and command pictures. GetSvgSystemCommonImage turns each member into its
 * collection key through KeyOf, so a picture is found only if a product adds that key; otherwise
 * the indexer's fallback applies.
 */
namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The common images of commands and tools that every screen may show.
    /// </summary>
    public enum CommonSystemImages
    {
        AllFilters,
        BackupView,
        Check,
        CheckAll,
        CheckCursorOnLatestChange,
        ChooseColumns,
        Computer,
        ConfigurationImage,
        CursorOnLatestChange,
        DisableIcon,
        EnableIcon,
        Events_Subscribe,
        FilterClear,
        Help,
        HideColumns,
        Home,
        Info,
        NavigationMenu,
        /// <summary>
        /// Existing underscores stay and get no second one next to them: this member gives
        /// "ok_16x16_grey", and ViewType_Navigation gives "view_type_navigation".
        /// </summary>
        OK_16x16_Grey,
        Product,
        RefreshOutputState,
        RemoteAssistance,
        ResetCustomization,
        ResetLayout,
        RestoreBackup,
        RestoreColumns,
        RestoreLayout,
        Save,
        SaveLayout,
        SelectColumns,
        SelectedColumns,
        SetOutputPattern,
        Settings,
        Tip2,
        UncheckAll,
        ViewType_Navigation
    }
}
