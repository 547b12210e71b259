// Plain stand-in for the button painting classes of the control suite (DevExpress.XtraEditors,
// .ViewInfo, .Drawing, 22.2) that the data-access UI's (002) skinned back button derives from. Painting
// with skins is appearance only: these classes keep the button compiling and change nothing.
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>A button control whose look its view info decides.</summary>
    public class BaseButton : BaseStyleControl
    {
        protected virtual BaseStyleControlViewInfo CreateViewInfo() => new BaseButtonViewInfo(this);
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(BaseStyleControl owner) { Owner = owner; }
        public BaseStyleControl Owner { get; }
        public UserLookAndFeel LookAndFeel => (Owner as ISupportLookAndFeel)?.LookAndFeel ?? UserLookAndFeel.Default;
    }
    public class BaseButtonViewInfo : BaseStyleControlViewInfo
    {
        public BaseButtonViewInfo(BaseButton owner) : base(owner) { }
        protected virtual void UpdateButton(EditorButtonObjectInfoArgs buttonInfo) { }
        protected virtual EditorButtonPainter GetButtonPainter() => new EditorButtonPainter();
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : StyleObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
        public bool DrawFocusRectangle { get; set; }
    }
    public class EditorButtonPainter : ObjectPainter { }
    public class SkinEditorButtonPainter : EditorButtonPainter
    {
        public SkinEditorButtonPainter(ISkinProvider provider) { Provider = provider; }
        public ISkinProvider Provider { get; }
        protected virtual SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind) => CommonSkins.GetSkin(Provider)[CommonSkins.SkinButton];
    }
}
