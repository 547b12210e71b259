/*
 * Presents a KoneCallType for adding through one hosted KoneGroupControllerCallTypeDetailsControl,
 * docked to fill the view between the error label and the OK/Cancel bar. The presenter pushes the
 * record, the call-type list and label texts in through this class and reads the entered values
 * back. Each of these members forwards to the hosted control, which holds all shown state, while
 * the events handler stays on the AddView base.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerCallTypeAddView : AddView, IKoneGroupControllerCallTypeAddView
    {
        public KoneGroupControllerCallTypeAddView()
        {
            // Must run first: it creates the hosted control that every member below dereferences.
            InitializeComponent();
        }

        #region BaseView Overrides

        /// <summary>
        /// Clearing is left wholly to the hosted control; the base ClearControls is not called.
        /// </summary>
        public override void ClearControls()
        {
            KoneGroupControllerCallTypeDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // Gives the base ShowErrors the four hosted editors that validation errors can be
            // shown against, including txtName.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { KoneGroupControllerCallTypeDetailsControl.txtKoneName,
                                                 KoneGroupControllerCallTypeDetailsControl.txtName,
                                                 KoneGroupControllerCallTypeDetailsControl.txtDescription,
                                                 KoneGroupControllerCallTypeDetailsControl.lueKoneID});
        }

        #endregion

        #region IKoneGroupControllerCallTypeAddView Members

        /// <summary>
        /// Hides the base property with a typed one; the getter's cast throws if the base holds a
        /// handler of another type, while null passes through both casts.
        /// </summary>
        public new IKoneGroupControllerCallTypeAddViewEvents EventsHandler
        {
            get { return (IKoneGroupControllerCallTypeAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IAddViewEvents)value; }
        }

        public void SetDefaultValues(KoneCallType KoneGroupControllerCallType)
        {
            // Same call as FillControls: defaults reach the form as a prepared record.
            KoneGroupControllerCallTypeDetailsControl.FillControls(KoneGroupControllerCallType);
        }

        public void FillControls(KoneCallType KoneGroupControllerCallType)
        {
            KoneGroupControllerCallTypeDetailsControl.FillControls(KoneGroupControllerCallType);
        }

        public void FillCallTypes(Dictionary<int, string> callTypes)
        {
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
        
        /// <summary>
        /// Value getters read through to the hosted control on each call; this view caches nothing.
        /// </summary>
        public int KoneID
        {
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.KoneId;
            }
        }

        public string CallTypeName
        {
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.CallTypeName;
            }
        }

        public string KoneName
        {
            get
            {
                return KoneGroupControllerCallTypeDetailsControl.KoneName;
            }
        }

        #region LocalizableElements

        /// <summary>
        /// Write-only texts from the presenter, passed straight to the hosted control's labels.
        /// </summary>
        public string LabelName
        {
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
