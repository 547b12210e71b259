using DevExpress.XtraMap;

namespace Dratara.Presentation.Components
{
    // Allow showing mini map not relating to being internal in the assembly.
    // This is done mainly to support Mini Map which is kept in library assemblies,
    // not being hosted "inside" the main application shell. 
    // Using this implementation, mini map would be properly resized to fit the
    // space reserved for the map by the parent view, instead of overflowing.
    public class DrataraMiniMap : MiniMap
    {
        /// <summary>
        /// Exposes the protected OnBoundsChanged so the host can make the mini map refit after its
        /// parent resizes.
        /// </summary>
        public void UpdateBounds()
        {
            base.OnBoundsChanged();
        }
    }
}
