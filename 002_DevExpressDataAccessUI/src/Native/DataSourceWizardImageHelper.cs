using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.DataAccess.UI.Native {
	public static class DataSourceWizardImageHelper {
		static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
		/// <summary>
		/// The wizard's 16x16 glyph of the given name ("table", "view", "JoinTable", "TableJoined").
		/// The part ships no glyph artwork, so each is a blank placeholder of that size, made once
		/// per name.
		/// </summary>
		public static Image GetImage(string name) {
			Image image;
			if(!images.TryGetValue(name, out image))
				images.Add(name, image = new Bitmap(16, 16));
			return image;
		}
	}
}
