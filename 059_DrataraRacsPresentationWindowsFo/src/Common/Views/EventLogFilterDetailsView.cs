/*
 * Holds static lookup data for the event log filter details view: two shared check-state items and
 * three fixed orderings of system object codes. The check-state items both have an empty
 * description, one enabled and one not. Each sits in its own one-element array, so every reference
 * to either array reaches the same item instance.
 */
#region Usings

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Images;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Infrastructure = Dratara.Infrastructure;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class EventLogFilterDetailsView :
        DetailsView,
        IEventLogFilterDetailsView
    {
        #region Private fields

        /// <summary>
        /// This item is static and shared by every view instance. Because Description is settable,
        /// a change made through this field also shows through AnyCheckedItemContainer.
        /// </summary>
        private static readonly CheckableItem AnyCheckedItem = new CheckableItem(true, "");
        private static readonly CheckableItem AnyUncheckedItem = new CheckableItem(false, "");

        private static readonly CheckableItem[] AnyCheckedItemContainer = new[] {AnyCheckedItem};
        private static readonly CheckableItem[] AnyUncheckedItemContainer = new[] {AnyUncheckedItem};

        /// <summary>
        /// Pairs an enabled flag, fixed once in the constructor, with a description that can still
        /// be changed afterwards.
        /// </summary>
        private class CheckableItem
        {
            private readonly bool _enable;
            private string _description;

            public CheckableItem(bool enable, string description)
            {
                _enable = enable;
                _description = description;
            }

            public bool Enable
            {
                get { return _enable; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }
        }

        /// <summary>
        /// Room is listed here and also in SourceOrderOnView, so one code may belong to more than
        /// one ordering.
        /// </summary>
        private static readonly RacsSystemObjectCodes[] LocationOrderOnView =
        {
            RacsSystemObjectCodes.Room,
            RacsSystemObjectCodes.Door,
            RacsSystemObjectCodes.Zone,
            RacsSystemObjectCodes.Alarm_zone,
            RacsSystemObjectCodes.Floor_display,
            RacsSystemObjectCodes.Counter
        };

        private static readonly RacsSystemObjectCodes[] SourceOrderOnView=
        {
            RacsSystemObjectCodes.Room,
            RacsSystemObjectCodes.Lock,
            RacsSystemObjectCodes.Magnetic_device,
            RacsSystemObjectCodes.Programmable_relay,
            RacsSystemObjectCodes.Event_processing_rule
        };

        /// <summary>
        /// These three codes appear in neither of the other two orderings.
        /// </summary>
        private static readonly RacsSystemObjectCodes[] UserOrderOnView =
        {
            RacsSystemObjectCodes.Cctv_camera,
            RacsSystemObjectCodes.Cctv_matrix,
            RacsSystemObjectCodes.Cctv_monitor
        };

        #endregion
    }
}
