/*
 * Presents an existing KoneCallType for editing through one hosted
 * KoneGroupControllerCallTypeDetailsControl, docked to fill the EditView's body above OK/Cancel.
 * Its members mirror the add view and forward to that control, which holds the shown state, while
 * the events handler stays on the EditView base.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerCallTypeEditView : EditView, IKoneGroupControllerCallTypeEditView
    {
        public KoneGroupControllerCallTypeEditView()
        {
            // Creates the hosted control; every member below depends on it existing.
            InitializeComponent();
        }

        #region BaseView Overrides

        public override void ClearControls()
        {
            // Delegates clearing wholly; the base ClearControls is not called.
            KoneGroupControllerCallTypeDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Passes three hosted editors to the base ShowErrors; unlike the add view, txtName is
            // not in this array.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { KoneGroupControllerCallTypeDetailsControl.txtKoneName,
                                                 KoneGroupControllerCallTypeDetailsControl.txtDescription,
                                                 KoneGroupControllerCallTypeDetailsControl.lueKoneID});
        }

        #endregion

        #region IKoneGroupControllerCallTypeEditView Members

        public new IKoneGroupControllerCallTypeEditViewEvents EventsHandler
        {
            // Typed view over the base handler: the getter's cast throws if the base holds another
            // handler type, null passes through, and the setter stores the value as
            // IEditViewEvents.
            get { return (IKoneGroupControllerCallTypeEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IEditViewEvents)value; }
        }

        public void SetDefaultValues(KoneCallType KoneGroupControllerCallType)
        {
            // Identical to FillControls, so defaults and existing values reach the form the same
            // way.
            KoneGroupControllerCallTypeDetailsControl.FillControls(KoneGroupControllerCallType);
        }

        public void FillControls(KoneCallType KoneGroupControllerCallType)
        {
            KoneGroupControllerCallTypeDetailsControl.FillControls(KoneGroupControllerCallType);
        }

        public void FillCallTypes(Dictionary<int, string> callTypes)
        {
            // The int-to-string dictionary is handed over unchanged; how it fills the lookup is up
            // to the hosted control.
            KoneGroupControllerCallTypeDetailsControl.FillCallTypes(callTypes);
        }

        public string GroupPropertiesCaption
        {
            set { KoneGroupControllerCallTypeDetailsControl.GroupPropertiesCaption = value; }
        }

        public string Description
        {
            get { return KoneGroupControllerCallTypeDetailsControl.Description; }
        }

        public int KoneID
        {
            // Read through on each call, so the value is whatever the hosted control reports at
            // that moment; nothing is cached.
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.KoneId;
            }
        }

        public string KoneName
        {
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.KoneName;
            }
        }

        public string CallTypeName
        {
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.CallTypeName;
            }
        }

        #region LocalizableElements

        public string LabelName
        {
            // Write-only label texts, passed straight to the hosted control.
            set { KoneGroupControllerCallTypeDetailsControl.LabelName = value; }
        }

        public string LabelKoneID
        {
            set { KoneGroupControllerCallTypeDetailsControl.LabelKoneID = value; }
        }

        public string LabelKoneName
        {
            set { KoneGroupControllerCallTypeDetailsControl.LabelKoneName = value; }
        }

        public string LabelDescription
        {
            set { KoneGroupControllerCallTypeDetailsControl.LabelDescription = value; }
        }
        #endregion

        #endregion
    }
}
