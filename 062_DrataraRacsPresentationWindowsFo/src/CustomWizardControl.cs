/*
 * Customizes a DevExpress Aero-style wizard. The control creates its own view info and painter,
 * and the painter creates the client painter. The Aero model reshapes the layout: it gives the
 * title bar and back button empty bounds, enlarges the content area, puts the previous button
 * beside next, and adds a description line under the header title. The model and client painter
 * cast ViewInfo to CustomWizardViewInfo, so they depend on CreateViewInfo returning that type.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraWizard;
using System.Reflection;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    internal class CustomWizardControl : WizardControl
    {
        public CustomWizardControl()
        {
            WizardStyle = WizardStyle.WizardAero;
        }

        #region Aero Support
        protected override WizardViewInfo CreateViewInfo()
        {
            return new CustomWizardViewInfo(this);
        }

        protected override WizardPainter CreatePainter()
        {
            return new CustomWizardPainter();
        }

        #endregion
    }

    internal class CustomWizardAeroModel : WizardViewInfo.WizardAeroModel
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
            Rectangle bounds = base.GetContentBounds();
            // The content moves 38 px up and 38 px left, grows 58 px taller and 60 px wider. For
            // example, 500x300 at (50,80) becomes 560x358 at (12,42).
            bounds.Y -= 38;
            bounds.Height += 58;
            bounds.X -= 38;
            bounds.Width += 60;
            return bounds;
        }

        public override Rectangle GetBackButtonBounds()
        {
            return Rectangle.Empty;
        }

        public override void UpdateButtonsLocation()
        {
            base.UpdateButtonsLocation();
            // The base layout runs first. The private prevButtonInfo and nextButtonInfo fields are
            // then read by reflection, so the previous button is placed from next's final
            // position.
            FieldInfo prevButtonInfo = typeof(WizardViewInfo).GetField("prevButtonInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            ButtonInfo button = (ButtonInfo)prevButtonInfo.GetValue(ViewInfo);
            
            FieldInfo nextButtonInfo = typeof(WizardViewInfo).GetField("nextButtonInfo", BindingFlags.NonPublic | BindingFlags.Instance);
            ButtonInfo next = (ButtonInfo)nextButtonInfo.GetValue(ViewInfo);

            // The previous button sits 4 px left of next: with next at X=600 and previous 75 px
            // wide, X is 600-75-4=521.
            button.Location = new Point(next.Location.X - button.Size.Width - 4, GetCommandButtonTopLocation(button));
        }

        private int GetCommandButtonTopLocation(ButtonInfo button)
        {
            return ((CustomWizardViewInfo)ViewInfo).GetOwnerInternal().ClientRectangle.Bottom - 22 - button.Size.Height / 2;
        }

        public Rectangle GetDescriptionTitleBounds()
        {
            // The description box has the header title's size and starts 19 px lower.
            Rectangle result = GetHeaderTitleBounds();
            result.Y += 19;
            return result;
        }

        public override Rectangle GetHeaderTitleBounds(BaseWizardPage page)
        {
            // Completion pages keep the base bounds, and every other page gets a fixed 49 px title
            // height.
            if (page is CompletionWizardPage) return base.GetHeaderTitleBounds(page);

            Rectangle b = base.GetHeaderTitleBounds(page);
            b.Height = 49;
            return b;
        }

    }
    internal class CustomWizardPainter : WizardPainter
    {
        protected override WizardClientPainterBase CreateClientPainter(WizardViewInfo viewInfo)
        {
            return new CustomWizardAeroClientPainter(viewInfo as CustomWizardViewInfo);
        }
    }

    internal class CustomWizardAeroClientPainter : WizardAeroClientPainter
    {
        public CustomWizardAeroClientPainter(WizardViewInfo viewInfo) : base(viewInfo) { }

        protected override void DrawHeaderTitleText(GraphicsInfoArgs e)
        {
            // Top alignment pins the title to the top of its box. The description is then drawn
            // with the Page appearance into the box 19 px below.
            ViewInfo.PaintAppearance.PageTitle.TextOptions.VAlignment = VertAlignment.Top;
            base.DrawHeaderTitleText(e);
            AppearanceObject app = ViewInfo.PaintAppearance.Page;
            app.TextOptions.VAlignment = VertAlignment.Top;
            app.DrawString(e.Cache, (ViewInfo as CustomWizardViewInfo).DescriptionText,  (Model as CustomWizardAeroModel).GetDescriptionTitleBounds());
        }

        /// <summary>
        /// Left empty so that no divider lines are drawn.
        /// </summary>
        protected override void DrawDividers(GraphicsInfoArgs e)
        {
            
        }
    }
}
