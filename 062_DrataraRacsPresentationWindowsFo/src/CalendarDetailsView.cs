/*
 * Read-only details form for one Calendar, showing its ID, name and description. FillControls
 * copies the calendar's values into the three editors, and the Load handler then makes every child
 * editor read-only. SetCommandState ignores code 1, hides the print button for code 7 and hands
 * other codes to DetailsView. Set-only properties let the caller change the captions of the name
 * and description items and of the general group.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Calendar = Dratara.Racs.Domain.MainModule.Entities.Calendar;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class CalendarDetailsView : DetailsView, ICalendarDetailsView
    {

        #region --- Constructor ---

        public CalendarDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region --- Events handling ---

        /// <summary>
        /// Wired to Load in the designer, so the read-only switch happens once the control has been
        /// created and loaded.
        /// </summary>
        private void CalendarDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();

        }

        #endregion

        #region --- Private members ---

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #endregion

        #region --- Public members ---

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 changes nothing, and unlike the default branch it never reaches the base
                // class.
                case 1:
                    break;

                case 7:
                    // The print button is hidden whatever commandState holds, and the base class
                    // is not called.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Only name and description are cleared; txtID keeps its last text.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        #endregion

        #region --- Public ---

        public new ICalendarDetailsViewEvents EventsHandler
        {
            get { return (ICalendarDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A null calendar leaves the current texts as they are instead of clearing them.
        /// </summary>
        public new void FillControls(Calendar calendar)
        {
            if (calendar != null)
            {
                // The ID is formatted through "{0}" so that it becomes text.
                txtID.Text = "{0}".FormatWith(calendar.ID);
                txtName.Text = calendar.Name;
                txtDescription.Text = calendar.Description;

            }
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

 
        /// <summary>
        /// Each caption setter writes one value to both the visible text and the customization
        /// text.
        /// </summary>
        public string LabelName
        {
            set
            {
                itemName.CustomizationFormText = itemName.Text = value;
            }
        }

        public string LableDescription
        {
            set
            {
                itemDescription.CustomizationFormText = itemDescription.Text = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.CustomizationFormText = groupGeneral.Text = value;
            }
        }


    }
}
