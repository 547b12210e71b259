// The plainest working form of the person's access rights assign dialog, which no file holds.
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns access rights (type named) to a person, from the activation to the expiry time chosen above the grid.</summary>
    public class AccessUserPersonAccessRightsAssignView : PlainEntityAssignView<AccessRights>, IAccessUserPersonAccessRightsAssignView
    {
        /// <summary>
        /// Two date editors hold the time range chosen above the grid. The presenter reads them
        /// back through ActivationTime and ExpiryTime.
        /// </summary>
        private readonly DateEdit _dateActivation = new DateEdit { Name = "dateActivation" };
        private readonly DateEdit _dateExpiry = new DateEdit { Name = "dateExpiry" };

        /// <summary>
        /// These are the layout rows AddEditorRow returns for the two date editors. The
        /// LabelActivationTime and LabelExpiryTime setters write their Text, so the row captions
        /// come from the presenter after construction.
        /// </summary>
        private readonly LayoutControlItem _itemActivation;
        private readonly LayoutControlItem _itemExpiry;

        /// <summary>
        /// The grid shows the columns ID, Name, Type and Description. The Type caption is passed as
        /// a lambda because GridColumnTypeCaption is still null while the constructor runs; the
        /// lambda reads whatever the presenter assigns later.
        /// </summary>
        public AccessUserPersonAccessRightsAssignView()
            : base("ID", "Name", "Type", "Description")
        {
            _itemActivation = AddEditorRow(_dateActivation);
            _itemExpiry = AddEditorRow(_dateExpiry);
            SetCaption("Type", () => GridColumnTypeCaption);
        }

        public new IAccessUserPersonAccessRightsAssignViewEvents EventsHandler
        {
            get { return (IAccessUserPersonAccessRightsAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(IList<AccessRights> accessRightses)
        {
            Fill(accessRightses);
        }

        public string GridColumnTypeCaption { get; set; }

        /// <summary>
        /// This setter keeps nothing; the form has no group box to name.
        /// </summary>
        public string LabelGroupTimeLimits
        {
            set { }
        }

        public string LabelActivationTime
        {
            set { _itemActivation.Text = value; }
        }

        public string LabelExpiryTime
        {
            set { _itemExpiry.Text = value; }
        }

        public string LabelActivationTimeNullText
        {
            set { _dateActivation.Properties.NullText = value; }
        }

        public string LabelExpiryTimeNullText
        {
            set { _dateExpiry.Properties.NullText = value; }
        }

        /// <summary>
        /// The type list goes to SetNames for the Type column, with byte given as the type of the
        /// column's values.
        /// </summary>
        public void FillTypes(IList<ListItem> types)
        {
            SetNames("Type", types, typeof(byte));
        }

        /// <summary>
        /// EditValue is cast with as, so an empty editor, or any value that is not a DateTime,
        /// yields null rather than throwing.
        /// </summary>
        public DateTime? ActivationTime => _dateActivation.EditValue as DateTime?;

        public DateTime? ExpiryTime => _dateExpiry.EditValue as DateTime?;
    }
}
