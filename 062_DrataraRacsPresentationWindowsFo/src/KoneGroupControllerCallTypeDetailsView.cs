/*
 * Shows a KoneCallType inside a DetailsView: one hosted KoneGroupControllerCallTypeDetailsControl
 * sits in the layout beside an empty space item, and the data, value and label members forward to
 * it. When the view loads, the Load handler wired in the designer asks for the children to be set
 * read-only, so the control used in the add and edit views only displays data here. Toolbar state
 * comes from the base, except for two command codes handled below.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Filters;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupControllerCallTypeDetailsView : DetailsView, IKoneGroupControllerCallTypeDetailsView
    {
        public KoneGroupControllerCallTypeDetailsView()
        {
            InitializeComponent();
        }

        #region Events

        private void KoneGroupControllerCallTypeDetailControlLoad(object sender, EventArgs e)
        {
            // Wired to Load in the designer, so the read-only switch happens after
            // InitializeComponent has built the children, not in the constructor.
            SetControlsEditMode();
        }

        #endregion

        #region Private Methods

        private void SetControlsEditMode()
        {
            // ControlPropertiesHelper is given this view and true; whatever children it reaches
            // become read-only.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region Base Member Overrides

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, CommandState commandState)
        {
            // Dispatches on the command's numeric code; only codes 1 and 7 bypass the base
            // handling.
            switch (command.CommandCode)
            {
                case 1:
                    // Code 1 is swallowed: nothing changes and the base never sees it, so its
                    // commandState is dropped.
                    break;
                case 7:
                    // Code 7 hides the print button outright, whatever commandState asks, again
                    // without the base call.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;
                default:
                    // Every other code gets the DetailsView default.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the hosted control is cleared; the base ClearControls is not called.
            KoneGroupControllerCallTypeDetailsControl.ClearControls();
        }

        #endregion

        #region IKoneGroupControllerCallTypeDetailsView Members

        public new IKoneGroupControllerCallTypeDetailsViewEvents EventsHandler
        {
            // The getter's cast throws if the base holds a handler of another type; null passes
            // through.
            get { return (IKoneGroupControllerCallTypeDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IDetailsViewEvents)value; }
        }

        public void FillControls(KoneCallType KoneGroupControllerCallType)
        {
            // There is no SetDefaultValues here, unlike the add and edit views; the record only
            // arrives through this fill call.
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
        
        public int KoneID
        {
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

        # region LocalizableElements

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
