/*
 * Customizes a DevExpress Aero-style wizard. The control swaps in its own view info and painter,
 * and the painter supplies a client painter that draws the page header. The Aero model reshapes
 * the layout: it returns empty title-bar bounds, enlarges the content area and moves the back
 * button next to the next button. The client painter draws a description line under each page
 * title and draws no dividers.
 */
using DevExpress.XtraWizard;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    class CustomWizardControl : WizardControl
    {
        public CustomWizardControl()
            : base()
        {
            WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
        }
        protected override WizardViewInfo CreateViewInfo()
        {
            return new CustomWizardViewInfo(this);
        }
        protected override WizardPainter CreatePainter()
        {
            return new CustomWizardPainter();
        }
    }
    class CustomWizardAeroModel : WizardViewInfo.WizardAeroModel
    {
        public CustomWizardAeroModel(CustomWizardViewInfo v)
            : base(v)
        {
        }
        public override Rectangle GetTitleBarBounds()
        {
            return Rectangle.Empty;
        }
        public override Rectangle GetContentBounds()
        {
            Rectangle r = base.GetContentBounds();
            // Shifts up and left by 38 but grows by 58 and 60, so the bottom edge moves down 20
            // and the right edge out 22; for example, (100,100,200,200) becomes (62,62,260,258).
            r.Y -= 38;
            r.Height += 58;
            r.X -= 38;
            r.Width += 60;
            return r;
        }

        public override Rectangle GetBackButtonBounds()
        {
            return Rectangle.Empty;
        }
        public override void UpdateButtonsLocation()
        {
            base.UpdateButtonsLocation();
            // Reads private base-class fields by name, so this depends on WizardViewInfo keeping
            // fields called prevButtonInfo and nextButtonInfo.
            ButtonInfo back = (ButtonInfo)typeof(WizardViewInfo).GetField("prevButtonInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ViewInfo);
            ButtonInfo next = (ButtonInfo)typeof(WizardViewInfo).GetField("nextButtonInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ViewInfo);
            // Places back 4 pixels left of next, at the same height rule the buttons share.
            back.Location = new Point(next.Location.X - back.Size.Width - 4, GetCommandButtonTopLocation(back));
        }
        private int GetCommandButtonTopLocation(ButtonInfo button)
        {
            return ((Control)((CustomWizardViewInfo)ViewInfo).GetOwnerInternal()).ClientRectangle.Bottom - 22 - button.Size.Height / 2;
        }
        public Rectangle GetDescriptionTitleBounds()
        {
            Rectangle r = GetHeaderTitleBounds();
            // The description keeps the title's size, offset 19 pixels down, so it sits inside the
            // 49-pixel header.
            r.Y += 19;
            return r;
        }
        public override Rectangle GetHeaderTitleBounds(BaseWizardPage page)
        {
            // Completion pages keep the base header height; every other page gets 49 pixels,
            // leaving room for the description line.
            if (page is CompletionWizardPage)
                return base.GetHeaderTitleBounds(page);
            Rectangle r = base.GetHeaderTitleBounds(page);
            r.Height = 49;
            return r;
        }

    }
    class CustomWizardPainter : WizardPainter
    {
        protected override WizardClientPainterBase CreateClientPainter(WizardViewInfo viewInfo)
        {
            return new CustomWizardAeroClientPainter(viewInfo as CustomWizardViewInfo);
        }
    }
    class CustomWizardAeroClientPainter : WizardAeroClientPainter
    {
        public CustomWizardAeroClientPainter(WizardViewInfo viewInfo)
            : base(viewInfo)
        {
        }
        protected override void DrawHeaderTitleText(DevExpress.Utils.Drawing.GraphicsInfoArgs e)
        {
            // Top alignment keeps the title at the top of the taller header, clear of the
            // description drawn below it.
            ViewInfo.PaintAppearance.PageTitle.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            base.DrawHeaderTitleText(e);
            var a = ViewInfo.PaintAppearance.Page;
            a.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            a.DrawString(e.Cache, (ViewInfo as CustomWizardViewInfo).DescriptionText, (Model as CustomWizardAeroModel).GetDescriptionTitleBounds());
        }
        /// <summary>
        /// Left empty so no dividers are drawn.
        /// </summary>
        protected override void DrawDividers(DevExpress.Utils.Drawing.GraphicsInfoArgs e)
        {
        }
    }
}
