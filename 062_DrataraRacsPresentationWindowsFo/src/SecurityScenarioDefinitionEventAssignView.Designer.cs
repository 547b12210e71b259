namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Domain.Core.Entities;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors;

    /// <summary>
    /// SecurityScenarioDefinitionEventAssignView class
    /// </summary>
    public class SecurityScenarioDefinitionEventAssignView : AssignView, ISecurityScenarioDefinitionEventAssignView
    {
        #region Private Fields

        private Dratara.Domain.EventLog.Collections.EventCollection _EventCollection;

        RepositoryItemImageComboBox _notifyLevelRepositoryItem;

        private IContainer components;
        #endregion

        #region Ctors	

        protected readonly SvgImageCollection ProcessStateImageCollection = new SvgImageCollection();

        public SecurityScenarioDefinitionEventAssignView()
        {
            this.InitializeComponent();
            _notifyLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            _notifyLevelRepositoryItem.AllowHtmlDraw = DefaultBoolean.False;
        }
        #endregion

        #region Protected Methods
        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("DisplayCode", 1, false, 0).Caption(this.GridColumnCodeCaption).Width(20));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName", 2, false, 0).Caption(this.GridColumnDisplayNameCaption).Width(120));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription", 3, false, 0).Caption(this.GridColumnDisplayDescriptionCaption).Width(120));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("NotifyLevel", 4, false, 0).Caption(this.GridColumnNotifyLevelCaption).Width(100).RepositoryItem(_notifyLevelRepositoryItem));
        }

        #endregion

        #region IAssignView Members

        #region ICommandReceiver Members

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1042:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != Dratara.Application.Commands.CommandState.Denied;

                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #endregion

        #region ISecurityScenarioDefinitionEventAssignView Members
        public new ISecurityScenarioDefinitionEventAssignViewEvents EventsHandler
        {
            get { return (ISecurityScenarioDefinitionEventAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(Dratara.Domain.EventLog.Entities.Event[] Events)
        {   
            _EventCollection = new Dratara.Domain.EventLog.Collections.EventCollection(Events.ToList());
            DataSource = _EventCollection;
        }

        public void FillEventNotifyLevels(IList<ListItem> notifyLevels)
        {
            _notifyLevelRepositoryItem.AddItemsFromListItems(notifyLevels, typeof(byte), true);
        }

        #endregion

        #region IAssignView Members

        public string GridColumnCodeCaption
        {
            get;
            set;
        }
        public string GridColumnDisplayNameCaption
        {
            get;
            set;
        }

        public string GridColumnDisplayDescriptionCaption
        {
            get;
            set;
        }

        public string GridColumnNotifyLevelCaption
        {
            get;
            set;
        }

        public override Object GetSelectedRowId()
        {
            var selected = FocusedRow as Dratara.Domain.EventLog.Entities.Event;
            if (selected != null)
                return selected.Code;

            return -7000;
        }


        public override object[] GetSelectedRowIds()
        {
            return GetSelectedRowsHandles().Select(rowHandle => { return GetRow(rowHandle) as Dratara.Domain.EventLog.Entities.Event; })
                                           .Select<Dratara.Domain.EventLog.Entities.Event, int>(Event => {
                                                                                                       return Event.Code; }).Cast<object>().ToArray();
        }
        public override void UpdateSelectedRow(Object data)
        {
            if (!(data is Dratara.Domain.EventLog.Entities.Event))
                throw new ArgumentException("Invalid param type", "data");


            var Event = data as Dratara.Domain.EventLog.Entities.Event;
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    _EventCollection[_EventCollection.IndexOf(_EventCollection.Single(ap => ap.Code == Event.Code))] = Event;
                }));
            }
            else
            {
                _EventCollection[_EventCollection.IndexOf(_EventCollection.Single(ap => ap.Code == Event.Code))] = Event;
            }
        }
        #endregion

        #region Designer Methods

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SecurityScenarioDefinitionEventAssignView));
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 

            controlIdExtender.SetControlId(this.btnCancel, null);

            // 
            // btnOK
            // 

            controlIdExtender.SetControlId(this.btnOK, null);

            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = DockStyle.Fill;
            controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            //SecurityScenarioDefinitionEventAssignView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Name = "SecurityScenarioDefinitionEventAssignView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
