/*
 * Defines a button that draws only the skin's back-arrow element. BackButton creates a
 * BackButtonViewInfo, which clears the caption, image and focus rectangle, and supplies a painter
 * that always takes the back-button element from the common skin.
 */
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.DataAccess.UI.Wizard.Views;

namespace DevExpress.DataAccess.UI.Wizard {
	public class BackButton : BaseButton {
		protected override BaseStyleControlViewInfo CreateViewInfo() {
			return new BackButtonViewInfo(this);
		}
	}
	public class BackButtonViewInfo : BaseButtonViewInfo {
		public BackButtonViewInfo(BackButton owner)
			: base(owner) { }
		/// <summary>
		/// The base update runs first, so these assignments replace any caption, image or focus
		/// setting it applied.
		/// </summary>
		protected override void UpdateButton(EditorButtonObjectInfoArgs buttonInfo) {
			base.UpdateButton(buttonInfo);
			buttonInfo.Button.Caption = string.Empty;
			buttonInfo.Button.Image = null;
			buttonInfo.DrawFocusRectangle = false;
		}
		protected override EditorButtonPainter GetButtonPainter() {
			return new SkinBackButtonPainter(LookAndFeel);
		}
	}
	public class SkinBackButtonPainter : SkinEditorButtonPainter {
		public SkinBackButtonPainter(ISkinProvider provider)
			: base(provider) { }
		/// <summary>
		/// Both e and kind are ignored, so every button kind and state gets the same back-button
		/// skin element.
		/// </summary>
		protected override DevExpress.Skins.SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, DevExpress.XtraEditors.Controls.ButtonPredefines kind) {
			return CommonSkins.GetSkin(Provider)[CommonSkins.SkinBackButton];
		}
	}
}
