/*
 * Shows a custom map element type read-only, as lines of text in one label that fills the control.
 * The type, its state appearances, the object type list and the animation effect list can arrive
 * in any order: each Fill call stores its value and rebuilds the text. The text stays as it was
 * until a type has been filled. The enabled, visibility and caption members only store or drop
 * what they are given, and the value properties read back the filled type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The fields of a custom map element type in their plainest form, as lines of text: its name, object type and alarm
    /// animation (named by the filled lists), description and the states it has an appearance for.
    /// </summary>
    public class ObjectMapElementCustomTypeDataControl : XtraUserControl
    {
        /// <summary>
        /// The single label that fills the control holds all the shown text.
        /// </summary>
        private readonly LabelControl lblDetails = new LabelControl { Name = "lblDetails", Dock = DockStyle.Fill };
        /// <summary>
        /// These fields start as empty lists rather than null, so ShowDetails can run before the
        /// lists or appearances are filled.
        /// </summary>
        private IList<ListItem> _objectTypes = new List<ListItem>();
        private IList<ListItem> _animationEffects = new List<ListItem>();
        private ObjectMapElementCustomType _customType;
        private IList<ObjectMapElementCustomTypeStateAppearance> _stateAppearances = new List<ObjectMapElementCustomTypeStateAppearance>();

        public ObjectMapElementCustomTypeDataControl()
        {
            Controls.Add(lblDetails);
        }

        /// <summary>
        /// Stored only; nothing in this control reads these four values.
        /// </summary>
        public bool ItemIdEnabled { get; set; }
        public LayoutVisibility ItemIdVisibility { get; set; }
        public bool ItemNameEnabled { get; set; }
        public bool ItemObjectTypeEnabled { get; set; }

        public string GroupGeneralCaption { set { } }
        public string GroupStatesIconCaption { set { } }
        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string LabelObjectType { set { } }
        public string LabelMapItemAlarmAnimationEffect { set { } }
        public string PictureEditDefaultIconText { set { } }
        public string StateIconControlLabelColorText { set { } }
        public string StateIconControlLabelTextColorText { set { } }

        /// <summary>The values the control holds: the filled type's (nothing is edited here; a type has no description).</summary>
        public string ObjectName => _customType?.DisplayName;
        public string Description => null;
        /// <summary>
        /// 0 while no type is filled.
        /// </summary>
        public byte MapItemAlarmAnimationEffect => _customType?.AlarmAnimationEffect ?? 0;
        /// <summary>
        /// Returns the same list object last given to FIllStateValueAppearances, or the empty one
        /// from ClearControl.
        /// </summary>
        public ICollection<ObjectMapElementCustomTypeStateAppearance> StateAppearances => _stateAppearances;

        /// <summary>The states' icons are not edited here: there are no buttons to hide.</summary>
        public void HideActionButtonsForIconsEditor()
        {
        }

        /// <summary>
        /// Drops the type and its appearances and empties the label; the object type and animation
        /// lists are kept for the next type.
        /// </summary>
        public void ClearControl()
        {
            _customType = null;
            _stateAppearances = new List<ObjectMapElementCustomTypeStateAppearance>();
            lblDetails.Text = string.Empty;
        }

        public void FillControl(ObjectMapElementCustomType customType)
        {
            _customType = customType;
            ShowDetails();
        }

        public void FIllStateValueAppearances(IList<ObjectMapElementCustomTypeStateAppearance> stateAppearances)
        {
            // Appearances given before any type are stored and appear once FillControl sets a
            // type.
            _stateAppearances = stateAppearances;
            ShowDetails();
        }

        public void FIllObjectTypes(IList<ListItem> objectTypes)
        {
            _objectTypes = objectTypes;
            ShowDetails();
        }

        public void FillMapItemAnimationEffectList(IList<ListItem> items)
        {
            _animationEffects = items;
            ShowDetails();
        }

        private void ShowDetails()
        {
            // Without a type the label keeps whatever text it had.
            if (_customType == null)
            {
                return;
            }
            // Every line is rebuilt on each call: with object type 3 and an object type item whose
            // Value is "3" and Name "Zone", the line reads "Object type: Zone", and states 1 and 4
            // with appearances give "1, 4".
            lblDetails.Text = string.Join("\n",
                "ID: " + _customType.ID,
                "Name: " + _customType.DisplayName,
                "Object type: " + NameOf(_objectTypes, _customType.ObjectType.ToString()),
                "Alarm animation: " + NameOf(_animationEffects, _customType.AlarmAnimationEffect.ToString()),
                "States with an appearance: " + string.Join(", ", _stateAppearances.Select(a => a.StateValue)));
        }

        private static string NameOf(IList<ListItem> items, string value)
        {
            // Falls back to the raw value when no item has that Value, for example before the list
            // is filled.
            return items.FirstOrDefault(i => i.Value == value)?.Name ?? value;
        }
    }
}
