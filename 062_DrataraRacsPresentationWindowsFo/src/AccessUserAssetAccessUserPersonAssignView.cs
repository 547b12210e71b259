using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the Access user asset to access user person assing Dialog
    /// </summary>
    public class AccessUserAssetAccessUserPersonAssignView : AssignView, IAccessUserAssetAccessUserPersonAssignView
    {
        /// <summary>
        /// This stays null until FillControls runs, so updating or marking a row before then
        /// throws.
        /// </summary>
        AccessUserPersonCollection _accessUserPersonCollection;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        public AccessUserAssetAccessUserPersonAssignView()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация колонок в гриде
        /// </summary>
        protected override void InitGridColumns()
        {
            //колонка "Params GUI": Идентификатор для элементов коллекции типа "Элемент сущности "Пользователь СКУД"" ( List<AccessUserPerson>)
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            // колонка "Params GUI": Имя для элементов коллекции типа "Элемент сущности "Пользователь СКУД"" ( List<AccessUserPerson>)
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            //колонка "Params GUI": Описание для элементов коллекции типа "Элемент сущности "Пользователь СКУД"" ( List<AccessUserPerson>)
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));

        }

        /// <summary>
        /// Установить состояние команды (доступна\не доступна)
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // AddGroup is ignored, OK drives the dialog's own button, and everything else goes to
            // the base view.
            switch (command.CommandCode)
            {
                case Dratara.Racs.Application.Commands.CommandIds.AddGroup:
                    break;
                case Dratara.Application.Commands.CommandIds.Ok:
                    btnOK.Enabled = IsEnabled( commandState);
                    // The button stays visible for every state except Hidden.
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Доступ к реализации интерфейса обработчика событий  Params GUI динамически втсавляемые комменты
        /// </summary>
        public new IAccessUserAssetAccessUserPersonAssignViewEvents EventsHandler
        {
            get { return (IAccessUserAssetAccessUserPersonAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        /// <summary>
        /// Заполнить контролы информацией  Params GUI динамически втсавляемые комменты
        /// </summary>
        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserPersons.ToList());
            DataSource = _accessUserPersonCollection;

        }

        /// <summary>
        /// Чтение выбранного(текущего) id 
        /// </summary>
        /// <returns>Выбранный Id</returns>
        
        public override object GetSelectedRowId()
        {
            var accessUserPerson = FocusedRow as AccessUserPerson;
            // Returns null when the focused row is not a person.
            return accessUserPerson?.ID;
        }

        /// <summary>
        /// Ids follow the order of the selected handles, and an empty selection gives an empty
        /// array.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            var rowHandles = GetSelectedRowsHandles();
            var result = new List<object>();
            foreach (var rIndex in rowHandles)
            {
                // Every selected handle must map to an AccessUserPerson. Otherwise the cast yields
                // null and reading ID throws.
                var accessUserPerson = GetRow(rIndex) as AccessUserPerson;
                result.Add(accessUserPerson.ID);
            }
            return result.ToArray();
        }
        /// <summary>
        /// Обновить выбранную строку для отображения новых данных
        /// </summary>
        /// <param name="data"></param>
        public override void UpdateSelectedRow(object data)
        {
            // Проверка корректности данных.
            if (!(data is AccessUserPerson))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var item = data as AccessUserPerson;
            // Single throws unless exactly one row carries item.ID. The replacement keeps the
            // row's position.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == item.ID))] = item;
        }

        /// <summary>
        /// Обновить выбранную строку как удаленную
        /// </summary>

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = (byte)DictionaryState.DeleteByAnotherUser;
            // The grid does not pick up the State change by itself. ResetBindings makes it re-read
            // every row.
            _accessUserPersonCollection.ResetBindings();
        }

        /// <summary>
        /// The test command has no effect in this dialog.
        /// </summary>
        public void OnTestCommand()
        {
        }

        #region IDisposable Support

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
       
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessUserAssetAccessUserPersonAssignView));
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // 
            // AccessUserAssetAccessUserPersonAssignView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserAssetAccessUserPersonAssignView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
