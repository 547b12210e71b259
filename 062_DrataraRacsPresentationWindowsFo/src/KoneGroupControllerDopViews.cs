/*
 * Two Windows Forms views, one for editing and one for adding a KoneGroupControllerDop record,
 * each host a single KoneGroupControllerDopDetailsControl and pass their data, caption and
 * clearing calls on to it. A caller first fills the lookup lists (DOP IDs, floors, operation
 * timeouts, access points) and the entity values through the Fill and SetDefaultValues methods,
 * and sets captions through write-only label properties. It later reads the entered values and
 * floor masks back through read-only properties and GetFloorMasks. Validation results go the other
 * way: ShowValidatingErrors passes the result and six editors of the details control to the
 * inherited ShowErrors. The two classes differ only in base class, events interface, the name of
 * the entity-loading method and designed height.
 */
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представление для редактирования KoneGroupControllerDOP
    /// </summary>
    public class KoneGroupControllerDopEditView : EditView, IKoneGroupControllerDopEditView
    {
        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only child control holding the editors; every data, caption and clearing member of
        /// this view reads from or writes to it, so it must already exist when any of them is
        /// called.
        /// </summary>
        private KoneGroupControllerDopDetailsControl KoneGroupControllerDopDetailsControl;

        public KoneGroupControllerDopEditView()
        {
            // Must run first: it creates the details control, and until then every forwarding
            // member would throw a NullReferenceException.
            this.InitializeComponent();
        }

        /// <summary>
        /// Чистит контролы
        /// </summary>
        public override void ClearControls()
        {
            // Clearing is fully delegated because the view keeps no field values of its own, so
            // there is nothing else here to reset.
            this.KoneGroupControllerDopDetailsControl.ClearControls();
        }

        /// <summary>
        /// Событие формы
        /// </summary>
        public new IKoneGroupControllerDopEditViewEvents EventsHandler
        {
            // The base stores the handler under its general type; the cast through object lets the
            // getter return it as the specific events interface. It throws InvalidCastException if
            // the stored handler does not implement that interface, and a null handler comes back
            // as null.
            get { return (IKoneGroupControllerDopEditViewEvents)(object)base.EventsHandler; }
            // Writes through to the base property so that the hiding property and base-class code
            // share one handler; code holding the view as EditView sees only the base property,
            // because this one is declared with new.
            set { base.EventsHandler = (IEditViewEvents)value; }
        }

        /// <summary>
        /// Отображает ошибки заполнения полей
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these six editors are passed to ShowErrors, so the audit and
            // default-access-mask values and the floor masks have no target here; a newly
            // validated editor on the details control has to be appended to this list, and to the
            // add view's list, before its error can be shown on it.
            this.ShowErrors(validationResult
                , this.KoneGroupControllerDopDetailsControl.txtDopName
                , this.KoneGroupControllerDopDetailsControl.txtDescription
                , this.KoneGroupControllerDopDetailsControl.lueKoneDopFloorID
                , this.KoneGroupControllerDopDetailsControl.lueKoneDopID
                , this.KoneGroupControllerDopDetailsControl.lueOperationTimeout
                , this.KoneGroupControllerDopDetailsControl.lueAccessPoint);
        }

        /// <summary>
        /// Устанавливает поля
        /// </summary>
        /// <param name="koneGroupControllerDOP"></param>
        public void FillControls(KoneGroupControllerDop koneGroupControllerDOP)
        {
            // Loads an existing entity into the editors; the add view calls the same details
            // method under the name SetDefaultValues.
            this.KoneGroupControllerDopDetailsControl.FillControls(koneGroupControllerDOP);
        }

        /// <summary>
        /// Возвращает права доступа
        /// </summary>
        /// <returns></returns>
        public IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks()
        {
            // Returns the list the details control builds from its current state, with no
            // filtering or copying added by the view.
            return this.KoneGroupControllerDopDetailsControl.GetFloorMasks();
        }

        /// <summary>
        /// Заполняет ID ДОПов
        /// </summary>
        /// <param name="dopIDs"></param>
        public void FillDopIDs(Dictionary<int, string> dopIDs)
        {
            // Passes the int-to-string map through unchanged; how keys and text are shown is left
            // to the details control, and DopId later reads back an int from it.
            this.KoneGroupControllerDopDetailsControl.FillDopIDs(dopIDs);
        }

        /// <summary>
        /// Заполняет этажи
        /// </summary>
        /// <param name="floors"></param>
        public void FillDopFloors(IList<Floor> floors)
        {
            // Passes the floor list straight to the details control; DopFloorId later reads back
            // an int from it.
            this.KoneGroupControllerDopDetailsControl.FillDopFloors(floors);
        }

        /// <summary>
        /// Заполняет время работы замков
        /// </summary>
        /// <param name="operationTimeouts"></param>
        public void FillOperationTimeouts(Dictionary<int, string> operationTimeouts)
        {
            // Same int-to-string map shape as FillDopIDs; OperationTimeout later reads back an int
            // from the details control.
            this.KoneGroupControllerDopDetailsControl.FillOperationTimeouts(operationTimeouts);
        }

        /// <summary>
        /// Заполняет точки доступа
        /// </summary>
        /// <param name="accessPoints"></param>
        public void FillAccessPoints(IList<AccessPoint> accessPoints)
        {
            // Passes the access point list straight to the details control; AccessPointID later
            // reads back an int from it.
            this.KoneGroupControllerDopDetailsControl.FillAccessPoints(accessPoints);
        }

        /// <summary>
        /// Lable Имя ДОПа
        /// </summary>
        public string LabelDopName { set => this.KoneGroupControllerDopDetailsControl.LabelDopName = value; }

        /// <summary>
        /// Lable ID ДОПа
        /// </summary>
        public string LabelDopID { set => this.KoneGroupControllerDopDetailsControl.LabelDopID = value; }

        /// <summary>
        /// Lable Точка доступа
        /// </summary>
        public string LabelAccessPoint { set => this.KoneGroupControllerDopDetailsControl.LabelAccessPoint = value; }

        /// <summary>
        /// Lable Номер этажа ДОПа
        /// </summary>
        public string LabelDopFloorId { set => this.KoneGroupControllerDopDetailsControl.LabelDopFloorId = value; }

        /// <summary>
        /// Lable Время работы замков
        /// </summary>
        public string LabelOperationTimeout { set => this.KoneGroupControllerDopDetailsControl.LabelOperationTimeout = value; }

        /// <summary>
        /// Lable Аудит
        /// </summary>
        public string LabelAuditRecord { set => this.KoneGroupControllerDopDetailsControl.LabelAuditRecord = value; }

        /// <summary>
        /// Lable Описание
        /// </summary>
        public string LabelDescription { set => this.KoneGroupControllerDopDetailsControl.LabelDescription = value; }

        /// <summary>
        /// Заголовок группы разрешенные пункты назначения
        /// </summary>
        public string AllowedDestinationsGroupCaption { set => this.KoneGroupControllerDopDetailsControl.AllowedDestinationsGroupCaption = value; }

        /// <summary>
        /// Заголовок группы Свойства ДОПа
        /// </summary>
        public string DopPropertiesGroupCaption { set => this.KoneGroupControllerDopDetailsControl.DopPropertiesGroupCaption = value; }

        /// <summary>
        /// Текст кнопки "Выбрать все"
        /// </summary>
        public string ButtonCheckAllText { set => this.KoneGroupControllerDopDetailsControl.ButtonCheckAllText = value; }

        /// <summary>
        /// Текст кнопки "Отменить все выборы"
        /// </summary>
        public string ButtonUncheckAllText { set => this.KoneGroupControllerDopDetailsControl.ButtonUncheckAllText = value; }

        /// <summary>
        /// Заголовок колонки "Нормальное состояние"
        /// </summary>
        public string GridConnectedStateMaskHeader { set => this.KoneGroupControllerDopDetailsControl.GridConnectedStateMaskHeader = value; }

        /// <summary>
        /// Заголовок колонки "Пожарная тревога"
        /// </summary>
        public string GridDisconnectedStateMaskHeader { set => this.KoneGroupControllerDopDetailsControl.GridDisconnectedStateMaskHeader = value; }

        /// <summary>
        /// Заголовок колонки Номера этажей
        /// </summary>
        public string FloorColumnNumberCaption { set => this.KoneGroupControllerDopDetailsControl.FloorColumnNumberCaption = value; }

        /// <summary>
        /// Заголвок колонки Названия этажей
        /// </summary>
        public string FloorColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.FloorColumnNameCaption = value; }

        /// <summary>
        /// Заголовок колонки Лифт: передняя дверь
        /// </summary>
        public string DestinationFrontColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.DestinationFrontColumnNameCaption = value; }

        /// <summary>
        /// Заголовок колонки Лифт: задняя дверь
        /// </summary>
        public string DestinationRearColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.DestinationRearColumnNameCaption = value; }

        /// <summary>
        /// Lable EnableDefaultAccessMask
        /// </summary>
        public string LabelEnableDefaultAccessMaskCaption { set => this.KoneGroupControllerDopDetailsControl.LabelEnableDefaultAccessMaskCaption = value; }

        /// <summary>
        /// These getters read the details control each time they are called and cache nothing, so a
        /// value read before the user confirms can differ from one read afterwards.
        /// </summary>
        public string DopName => this.KoneGroupControllerDopDetailsControl.DopName;

        public string DopDescription => this.KoneGroupControllerDopDetailsControl.DopDescription;

        /// <summary>
        /// DopId, DopFloorId, OperationTimeout and AccessPointID are plain ints, so what they
        /// return when nothing is selected is whatever the details control returns.
        /// </summary>
        public int DopId => this.KoneGroupControllerDopDetailsControl.DopId;

        public int DopFloorId => this.KoneGroupControllerDopDetailsControl.DopFloorId;

        public int OperationTimeout => this.KoneGroupControllerDopDetailsControl.OperationTimeout;

        /// <summary>
        /// AuditRecord and EnableDefaultAccessMask are plain bools read live in the same way.
        /// </summary>
        public bool AuditRecord => this.KoneGroupControllerDopDetailsControl.AuditRecord;

        public int AccessPointID => this.KoneGroupControllerDopDetailsControl.AccessPointID;

        public bool EnableDefaultAccessMask => this.KoneGroupControllerDopDetailsControl.EnableDefaultAccessMask;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit disposing path; when called with
            // disposing false it is skipped.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs on both paths, so the inherited controls and resources are
            // released as well.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnOK, btnCancel, layoutControlBase, lblError, errorProvider and
        /// controlIdExtender come from the base view and are only adjusted here. The BeginInit and
        /// SuspendLayout calls at the start pair with EndInit and ResumeLayout at the end, so all
        /// settings take effect in one pass. The details control sits at y=20 with height 602, so
        /// it ends at 622, where the 28-pixel button strip begins. The three SetChildIndex(..., 0)
        /// calls leave it frontmost; a frontmost control is docked last, so its Fill docking takes
        /// only the space the others leave. The view is 660 by 800 and scales by font from a 6 by
        /// 13 design size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerDopEditView));
            this.KoneGroupControllerDopDetailsControl = new KoneGroupControllerDopDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(472, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(562, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 622);
            this.layoutControlBase.Size = new System.Drawing.Size(650, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(650, 20);
            // 
            // KoneGroupControllerDopDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.KoneGroupControllerDopDetailsControl, null);
            this.KoneGroupControllerDopDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KoneGroupControllerDopDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.KoneGroupControllerDopDetailsControl.Name = "KoneGroupControllerDopDetailsControl";
            this.KoneGroupControllerDopDetailsControl.Size = new System.Drawing.Size(650, 602);
            this.KoneGroupControllerDopDetailsControl.TabIndex = 1;
            // 
            // KoneGroupControllerDopEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.KoneGroupControllerDopDetailsControl);
            this.Name = "KoneGroupControllerDopEditView";
            this.ParentHeight = 800;
            this.ParentWidth = 660;
            this.Size = new System.Drawing.Size(660, 800);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.KoneGroupControllerDopDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Представление для добавления KoneGroupControllerDOP
    /// </summary>
    public class KoneGroupControllerDopAddView : AddView, IKoneGroupControllerDopAddView
    {
        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose only when
        /// disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only child control holding the editors; every data, caption and clearing member of
        /// this view goes through it.
        /// </summary>
        private KoneGroupControllerDopDetailsControl KoneGroupControllerDopDetailsControl;

        public KoneGroupControllerDopAddView()
        {
            // Must run first: it creates the details control, and until then every forwarding
            // member would throw a NullReferenceException.
            this.InitializeComponent();
        }

        /// <summary>
        /// Чистит контролы
        /// </summary>
        public override void ClearControls()
        {
            // Clearing is fully delegated because the add view keeps no field values of its own.
            this.KoneGroupControllerDopDetailsControl.ClearControls();
        }

        /// <summary>
        /// Событие формы
        /// </summary>
        public new IKoneGroupControllerDopAddViewEvents EventsHandler
        {
            // Same cast through object as in the edit view; it throws InvalidCastException if the
            // stored handler does not implement the add-view events interface, and a null handler
            // comes back as null.
            get { return (IKoneGroupControllerDopAddViewEvents)(object)base.EventsHandler; }
            // Writes through to the base property so that base-class code and this hiding property
            // share one handler.
            set { base.EventsHandler = (IAddViewEvents)value; }
        }

        /// <summary>
        /// Отображает ошибки заполнения полей
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The same six editors as in the edit view; the two lists have to be kept in step when
            // editors are added to the details control.
            this.ShowErrors(validationResult
                , this.KoneGroupControllerDopDetailsControl.txtDopName
                , this.KoneGroupControllerDopDetailsControl.txtDescription
                , this.KoneGroupControllerDopDetailsControl.lueKoneDopFloorID
                , this.KoneGroupControllerDopDetailsControl.lueKoneDopID
                , this.KoneGroupControllerDopDetailsControl.lueOperationTimeout
                , this.KoneGroupControllerDopDetailsControl.lueAccessPoint);
        }

        /// <summary>The allowed destinations ticked in the grid, as in the edit view.</summary>
        public IList<KoneGroupControllerDopDefaultFloorAccessMask> GetFloorMasks()
        {
            return this.KoneGroupControllerDopDetailsControl.GetFloorMasks();
        }

        /// <summary>
        /// Устанавливает дефолтные значения
        /// </summary>
        /// <param name="koneGroupControllerDop"></param>
        public void SetDefaultValues(KoneGroupControllerDop koneGroupControllerDop)
        {
            // Uses the same details FillControls call as the edit view, so default values for a
            // new record reach the editors by the same path as an existing record's values.
            this.KoneGroupControllerDopDetailsControl.FillControls(koneGroupControllerDop);
        }

        /// <summary>
        /// Заполняет ID ДОПов
        /// </summary>
        /// <param name="dopIDs"></param>
        public void FillDopIDs(Dictionary<int, string> dopIDs)
        {
            // Passes the int-to-string map through unchanged; DopId later reads back an int from
            // the details control.
            this.KoneGroupControllerDopDetailsControl.FillDopIDs(dopIDs);
        }

        /// <summary>
        /// Заполняет этажи
        /// </summary>
        /// <param name="floors"></param>
        public void FillDopFloors(IList<Floor> floors)
        {
            // Passes the floor list straight to the details control; DopFloorId later reads back
            // an int from it.
            this.KoneGroupControllerDopDetailsControl.FillDopFloors(floors);
        }

        /// <summary>
        /// Заполняет время работы замков
        /// </summary>
        /// <param name="operationTimeouts"></param>
        public void FillOperationTimeouts(Dictionary<int, string> operationTimeouts)
        {
            // Same int-to-string map shape as FillDopIDs; OperationTimeout later reads back an
            // int.
            this.KoneGroupControllerDopDetailsControl.FillOperationTimeouts(operationTimeouts);
        }

        /// <summary>
        /// Заполняет точки доступа
        /// </summary>
        /// <param name="accessPoints"></param>
        public void FillAccessPoints(IList<AccessPoint> accessPoints)
        {
            // Passes the access point list straight to the details control; AccessPointID later
            // reads back an int.
            this.KoneGroupControllerDopDetailsControl.FillAccessPoints(accessPoints);
        }

        /// <summary>
        /// Lable Имя ДОПа
        /// </summary>
        public string LabelDopName { set => this.KoneGroupControllerDopDetailsControl.LabelDopName = value; }

        /// <summary>
        /// Lable ID ДОПа
        /// </summary>
        public string LabelDopID { set => this.KoneGroupControllerDopDetailsControl.LabelDopID = value; }

        /// <summary>
        /// Lable Точка доступа
        /// </summary>
        public string LabelAccessPoint { set => this.KoneGroupControllerDopDetailsControl.LabelAccessPoint = value; }

        /// <summary>
        /// Lable Номер этажа ДОПа
        /// </summary>
        public string LabelDopFloorId { set => this.KoneGroupControllerDopDetailsControl.LabelDopFloorId = value; }

        /// <summary>
        /// Lable Время работы замков
        /// </summary>
        public string LabelOperationTimeout { set => this.KoneGroupControllerDopDetailsControl.LabelOperationTimeout = value; }

        /// <summary>
        /// Lable Аудит
        /// </summary>
        public string LabelAuditRecord { set => this.KoneGroupControllerDopDetailsControl.LabelAuditRecord = value; }

        /// <summary>
        /// Lable Описание
        /// </summary>
        public string LabelDescription { set => this.KoneGroupControllerDopDetailsControl.LabelDescription = value; }

        /// <summary>
        /// Заголовок группы разрешенные пункты назначения
        /// </summary>
        public string AllowedDestinationsGroupCaption { set => this.KoneGroupControllerDopDetailsControl.AllowedDestinationsGroupCaption = value; }

        /// <summary>
        /// Заголовок группы Свойства ДОПа
        /// </summary>
        public string DopPropertiesGroupCaption { set => this.KoneGroupControllerDopDetailsControl.DopPropertiesGroupCaption = value; }

        /// <summary>
        /// Текст кнопки "Выбрать все"
        /// </summary>
        public string ButtonCheckAllText { set => this.KoneGroupControllerDopDetailsControl.ButtonCheckAllText = value; }

        /// <summary>
        /// Текст кнопки "Отменить все выборы"
        /// </summary>
        public string ButtonUncheckAllText { set => this.KoneGroupControllerDopDetailsControl.ButtonUncheckAllText = value; }

        /// <summary>
        /// Заголовок колонки "Нормальное состояние"
        /// </summary>
        public string GridConnectedStateMaskHeader { set => this.KoneGroupControllerDopDetailsControl.GridConnectedStateMaskHeader = value; }

        /// <summary>
        /// Заголовок колонки "Пожарная тревога"
        /// </summary>
        public string GridDisconnectedStateMaskHeader { set => this.KoneGroupControllerDopDetailsControl.GridDisconnectedStateMaskHeader = value; }

        /// <summary>
        /// Заголовок колонки Номера этажей
        /// </summary>
        public string FloorColumnNumberCaption { set => this.KoneGroupControllerDopDetailsControl.FloorColumnNumberCaption = value; }

        /// <summary>
        /// Заголвок колонки Названия этажей
        /// </summary>
        public string FloorColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.FloorColumnNameCaption = value; }

        /// <summary>
        /// Заголовок колонки Лифт: передняя дверь
        /// </summary>
        public string DestinationFrontColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.DestinationFrontColumnNameCaption = value; }

        /// <summary>
        /// Заголовок колонки Лифт: задняя дверь
        /// </summary>
        public string DestinationRearColumnNameCaption { set => this.KoneGroupControllerDopDetailsControl.DestinationRearColumnNameCaption = value; }

        /// <summary>
        /// Lable EnableDefaultAccessMask
        /// </summary>
        public string LabelEnableDefaultAccessMaskCaption { set => this.KoneGroupControllerDopDetailsControl.LabelEnableDefaultAccessMaskCaption = value; }

        /// <summary>
        /// Same live-read getters as in the edit view, in a different order, which has no effect;
        /// nothing is cached, so each read reflects the editors at that moment.
        /// </summary>
        public string DopName => this.KoneGroupControllerDopDetailsControl.DopName;

        public string DopDescription => this.KoneGroupControllerDopDetailsControl.DopDescription;

        public int DopId => this.KoneGroupControllerDopDetailsControl.DopId;

        public int AccessPointID => this.KoneGroupControllerDopDetailsControl.AccessPointID;

        public int DopFloorId => this.KoneGroupControllerDopDetailsControl.DopFloorId;

        public int OperationTimeout => this.KoneGroupControllerDopDetailsControl.OperationTimeout;

        public bool AuditRecord => this.KoneGroupControllerDopDetailsControl.AuditRecord;

        public bool EnableDefaultAccessMask => this.KoneGroupControllerDopDetailsControl.EnableDefaultAccessMask;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit disposing path; when called with
            // disposing false it is skipped.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs on both paths, so the inherited controls and resources are
            // released as well.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Same designer layout as the edit view, except that the view and its ParentHeight are 780
        /// instead of 800; the details control keeps its designed 602-pixel height at y=20 and its
        /// Fill docking, with the three SetChildIndex calls again leaving it frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneGroupControllerDopAddView));
            this.KoneGroupControllerDopDetailsControl = new KoneGroupControllerDopDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(472, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(562, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 622);
            this.layoutControlBase.Size = new System.Drawing.Size(650, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(650, 20);
            // 
            // KoneGroupControllerDopDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.KoneGroupControllerDopDetailsControl, null);
            this.KoneGroupControllerDopDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KoneGroupControllerDopDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.KoneGroupControllerDopDetailsControl.Name = "KoneGroupControllerDopDetailsControl";
            this.KoneGroupControllerDopDetailsControl.Size = new System.Drawing.Size(650, 602);
            this.KoneGroupControllerDopDetailsControl.TabIndex = 1;
            // 
            // KoneGroupControllerDopAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.KoneGroupControllerDopDetailsControl);
            this.Name = "KoneGroupControllerDopAddView";
            this.ParentHeight = 780;
            this.ParentWidth = 660;
            this.Size = new System.Drawing.Size(660, 780);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.KoneGroupControllerDopDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
