// The plainest working form of the access credential KONE rights add dialog, which no file holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A KONE access right given to a credential: the right (each shown by its name and kind), the times it is valid
    /// from and to (unchecked: none) and its KONE time zone.
    /// </summary>
    public class AccessCredentialKoneRightsAddView : PlainFieldsEditView, IAccessCredentialKoneRightsAddView
    {
        private readonly ComboBox koneAccessRight, koneTimeZone;
        private readonly DateTimePicker validFrom, validTo;
        private List<KoneAccessRights> rights = new List<KoneAccessRights>();
        private IList<ListItem> rightTypes = new List<ListItem>();

        public AccessCredentialKoneRightsAddView()
        {
            Height = 220;
            koneAccessRight = ChoiceField("LabelKoneAccessRight", "KONE access right");
            koneAccessRight.SelectedIndexChanged += (sender, e) => EventsHandler?.OnKoneAccessRightChanged();
            validFrom = DateField("LabelValidFrom", "Valid from");
            validTo = DateField("LabelValidTo", "Valid to");
            koneTimeZone = ChoiceField("LabelKoneTimeZone", "KONE time zone");
        }

        private DateTimePicker DateField(string key, string text)
        {
            var picker = new DateTimePicker { ShowCheckBox = true, Checked = false, Format = DateTimePickerFormat.Custom, CustomFormat = "g" };
            AddRow(key, text, picker);
            return picker;
        }

        public new IAccessCredentialKoneRightsAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessCredentialKoneRightsAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillKoneAccessRights(List<KoneAccessRights> koneAccessRightses)
        {
            rights = koneAccessRightses ?? new List<KoneAccessRights>();
            FillRights();
        }

        public void FillKoneTimeZones(List<KoneTimeZone> koneTimeZones) => Fill(koneTimeZone, koneTimeZones);

        public void FillKoneRightTypes(IList<ListItem> koneRightTypes)
        {
            rightTypes = koneRightTypes ?? new List<ListItem>();
            FillRights();
        }

        private void FillRights() => Fill(koneAccessRight, rights, r => r.ID,
            r => r.Name + " (" + rightTypes.FirstOrDefault(t => t.Value == r.KoneType.ToString())?.Name + ")");

        public int KoneAccessRightID => SelectedID(koneAccessRight) ?? 0;

        public int? KoneTimeZoneID => SelectedID(koneTimeZone);

        public DateTime? ValidFrom => validFrom.Checked ? validFrom.Value : (DateTime?)null;

        public DateTime? ValidTo => validTo.Checked ? validTo.Value : (DateTime?)null;

        /// <summary>Sets the caption of a grid column this view does not have (the rights are a plain choice list).</summary>
        public string GridColumnKoneRightTypeCaption { set { } }

        /// <summary>Sets the caption of a grid column this view does not have.</summary>
        public string GridColumnNameCaption { set { } }

        /// <summary>Sets the caption of a grid column this view does not have.</summary>
        public string GridColumnKoneNameCaption { set { } }

        /// <summary>Sets the caption of a grid column this view does not have.</summary>
        public string GridColumnKoneIdCaption { set { } }

        public string ToolTipMissedKoneRight { set { } }

        public string LabelKoneAccessRight { set => SetLabel("LabelKoneAccessRight", value); }

        public string LabelValidFrom { set => SetLabel("LabelValidFrom", value); }

        public string LabelValidTo { set => SetLabel("LabelValidTo", value); }

        public string LabelKoneTimeZone { set => SetLabel("LabelKoneTimeZone", value); }

        public string NullText { set { } }

        /// <summary>Sets the tool tip of a clear button this view does not have (a date is cleared by its check box).</summary>
        public string ButtonClearTooltipText { set { } }
    }
}
