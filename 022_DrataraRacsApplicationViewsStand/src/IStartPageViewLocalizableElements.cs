namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Set-only texts for the start page labels and the tile used to configure favourites.
    /// </summary>
    public interface IStartPageViewLocalizableElements
    {
        /// <summary>
        /// Sets product name label text.
        /// </summary>
        string LabelProductName { set; }

        /// <summary>
        /// Sets product description label text.
        /// </summary>
        string LabelProductDescription { set; }

        /// <summary>
        /// Sets product version label text.
        /// </summary>
        string LabelProductVersion { set; }

        /// <summary>
        /// Sets group favourites text.
        /// </summary>
        string GroupFavouriteText { set; }

        /// <summary>
        /// Sets favorites edit label text.
        /// </summary>
        string LabelEditFavourites { set; }

        /// <summary>
        /// Sets TileConfigureFavText item text.
        /// </summary>
        string TileConfigureFavText { set; }
    }
}
