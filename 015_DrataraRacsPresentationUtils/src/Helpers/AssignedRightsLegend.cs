/*
 * Builds a right-aligned legend of static items on a BarManager. It explains which colours mark
 * inherited access rights. Build must be called before the item properties are read, since they
 * stay null until then. The foreground colours come from AssignedRightsLegendColors, so the legend
 * matches cells coloured through its GetColor.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.ComponentModel;
using System.Drawing;

namespace Dratara.Racs.Presentation.Utils.Helpers
{
    public class AssignedRightsLegend
    {
        private readonly BarManager _barManager;

        /// <summary>
        /// Opaque light grey shared as the background of the four coloured legend items. The
        /// leading label keeps its default look.
        /// </summary>
        private static Color BackColor
        {
            get { return Color.FromArgb(255, 240, 240, 240); }
        }

        public BarStaticItem SourceTextItem { get; private set; }
        public BarStaticItem OwnItem { get; private set; }
        public BarStaticItem AccessUserGroupItem { get; private set; }
        public BarStaticItem CredentialItem { get; private set; }
        public BarStaticItem CredentialRightsGroupItem { get; private set; }

        public AssignedRightsLegend(BarManager barManager)
        {
            _barManager = barManager;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the five additions, so the bar lays them out once rather
        /// than after each item. If an addition throws, EndUpdate is not reached.
        /// </summary>
        public void Build()
        {
            _barManager.BeginUpdate();

            // Item names, captions and the numbers 8 to 12 are passed straight to the shared
            // BarManagerHelper. Each item is added right-aligned in this order.
            SourceTextItem = Dratara.Presentation.WindowsForms.StandardView.Core.BarManagerHelper.AddStaticItem(_barManager, "sourceTextItem", "Inherited Access Rights: ", 8, null, false, BarItemLinkAlignment.Right);

            OwnItem = Dratara.Presentation.WindowsForms.StandardView.Core.BarManagerHelper.AddStaticItem(_barManager, "ownLegendItem", "Own", 9, null, false, BarItemLinkAlignment.Right);
            OwnItem.Appearance.ForeColor = AssignedRightsLegendColors.Own;
            OwnItem.Appearance.BackColor = BackColor;

            AccessUserGroupItem = Dratara.Presentation.WindowsForms.StandardView.Core.BarManagerHelper.AddStaticItem(_barManager, "accessUserGroupLegendItem", "AccessUserGroup", 10, null, false, BarItemLinkAlignment.Right);
            AccessUserGroupItem.Appearance.ForeColor = AssignedRightsLegendColors.AccessUserGroup;
            AccessUserGroupItem.Appearance.BackColor = BackColor;

            CredentialItem = Dratara.Presentation.WindowsForms.StandardView.Core.BarManagerHelper.AddStaticItem(_barManager, "credentialLegendItem", "AccessCredential", 11, null, false, BarItemLinkAlignment.Right);
            CredentialItem.Appearance.ForeColor = AssignedRightsLegendColors.Credential;
            CredentialItem.Appearance.BackColor = BackColor;

            CredentialRightsGroupItem = Dratara.Presentation.WindowsForms.StandardView.Core.BarManagerHelper.AddStaticItem(_barManager, "credentialRightsGroupLegendItem", "AccessCredential - AccessRightsGroup", 12, null, false, BarItemLinkAlignment.Right);
            CredentialRightsGroupItem.Appearance.ForeColor = AssignedRightsLegendColors.CredentialRightsGroup;
            CredentialRightsGroupItem.Appearance.BackColor = BackColor;

            _barManager.EndUpdate();
        }

        public void SetVisibilityOfSourceTextAndOwnItem(BindingList<Domain.MainModule.Entities.UserAccessRight> rights)
        {
        }
    }
}
