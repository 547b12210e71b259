/*
 * Behavior that, while attached, swaps a document view's options and painter for categorized ones
 * and restores them on detach. On attach it saves the view's options, installs options whose
 * format map wraps the saved map, and wraps the current painter.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Categorized
{
	public class CategorizedHighlightingBehavior : Behavior<DocumentView>
	{
		CategorizedHighlightingPainter painter;
		CategorizedColorMap formatMap;
		IDocumentOptions savedOptions;

		public CategorizedColorMap FormatMap {
			// Before attach, savedOptions is null, so this returns the field, which is still null.
			// Afterwards the map is built once from the saved map and cached.
			get { return savedOptions == null ? formatMap : (formatMap = formatMap ?? CreateMap(savedOptions.FormatMap)); }
		}

		public CategorizedHighlightingPainter Painter
		{
			get { return painter ?? (painter = new CategorizedHighlightingPainter(AssociatedObject.Painter)); }
		}

		protected virtual CategorizedColorMap CreateMap(IColorFormatMap mapForDecorate) {
			return new CategorizedColorMap(mapForDecorate);
		}

		protected override void OnAttached()
		{
			base.OnAttached();
			savedOptions = AssociatedObject.Options;
			AssociatedObject.Options = new DocumentViewOptions {
				FormatMap = FormatMap,
			};
			AssociatedObject.Painter = Painter;
		}

		protected override void OnDetaching()
		{
			AssociatedObject.Painter = Painter.DecoratedPainter;
			AssociatedObject.Options = savedOptions;
			base.OnDetaching();
		}
	}
}
