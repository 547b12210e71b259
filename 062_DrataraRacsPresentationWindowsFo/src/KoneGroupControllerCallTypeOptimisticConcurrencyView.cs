/*
 * Shows an optimistic-concurrency conflict for a KoneCallType entity as a grid of three rows: the
 * original version, the current version being saved, and the version stored in the database. The
 * constructor runs the designer setup. InitGridColumns builds the columns from the caption
 * properties. FillControls tags each version with its ConcurrencyState and binds all three as the
 * grid's data source. SetCommandState filters commands before the base view sees them, and the
 * typed EventsHandler narrows the base handler to this view's event interface.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Drawing;

using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneGroupControllerCallTypeOptimisticConcurrencyView :
        OptimisticConcurrencyView, IKoneGroupControllerCallTypeOptimisticConcurrencyView
    {
        private readonly RepositoryItemLookUpEdit _deviceObjectRepositoryItem;

        private IContainer components;

        #region KoneGroupControllerCallTypeOptimisticConcurrencyView

        /// <summary>
        /// Конструктор.
        /// </summary>
        public KoneGroupControllerCallTypeOptimisticConcurrencyView()
        {
            InitializeComponent();

            _deviceObjectRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(
                "Name", "ID", (int)HorzAlignment.Default);
        }

        #endregion

        #region Implementation of IKoneGroupControllerCallTypeOptimisticConcurrencyView

        /// <summary>
        /// Метод, при котором будет происходить инициализация колонок грида.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Captions are read at the moment this method runs, so the caption properties must be
            // set beforehand; assigning them later does not change columns already added. Only the
            // ID column uses a fixed caption.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1).Caption("ID").Width(40));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2).HeaderWordWrap(WordWrap.NoWrap).HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("KoneID", 3).HeaderWordWrap(WordWrap.NoWrap).HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnKoneIdCaption).Width(160));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("KoneName", 4).HeaderWordWrap(WordWrap.NoWrap).HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnKoneNameCaption).Width(200));
            AddColumnToGrid(
                GridControlHelper.CreateColumn("Description", 7).HeaderWordWrap(WordWrap.NoWrap).HeaderHAlignment(HorzAlignment.Center)
                .Caption(GridColumnDescriptionCaption).Width(360));
        }

        /// <summary>
        /// Метод для установки состояния команд на объекте View.
        /// </summary>
        /// <param name="command">команда</param>
        /// <param name="commandState">состояние команды</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // This view ignores state changes for command code 1, so that command keeps whatever
            // state it already has; every other code is passed on to the base implementation.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Получить/установить объект-адаптер для обработки событий View.
        /// </summary>
        public new IKoneGroupControllerCallTypeOptimisticConcurrencyViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler holds an object that does
            // not implement the typed events interface, for example one assigned through the base
            // property; a null handler is returned as null.
            get { return (IKoneGroupControllerCallTypeOptimisticConcurrencyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Метод для заполнения view-контролов.
        /// </summary>
        /// <param name="orginal">Объект спорной бизнес-сущности с колекцией объектов. 
        /// Жто объект с которого пошёл контроль за параллельностью действии с объектом</param>
        /// <param name="current">Объект спорной бизнес-сущности с колекцией объектов.
        /// Это обьект в согласии с существующим стоянием которого производятся попытки лока</param>
        /// <param name="stored">Объект спорной бизнес-сущности с колекцией объектов.
        /// Это объект с текущими параметрами в БД</param>
        public void FillControls(KoneCallType orginal, KoneCallType current, KoneCallType stored)
        {
            // Callers must pass three non-null objects, because the state assignments below
            // dereference each one and would throw NullReferenceException after the properties
            // were already replaced.
            Orginal = orginal;
            Current = current;
            Stored = stored;

            // Each version is tagged with its role so the three rows can still be told apart once
            // they sit in one list.
            Orginal.ConcurrencyState = ConcurrencyState.Orginal;
            Current.ConcurrencyState = ConcurrencyState.Current;
            Stored.ConcurrencyState = ConcurrencyState.Stored;

            // Row order is fixed: original first, then current, then stored.
            DataSource = new List<KoneCallType> {(KoneCallType)Orginal, (KoneCallType)Current, (KoneCallType)Stored};
            // The filled flag is raised only after the data source has been bound, so it never
            // reports controls that are still empty.
            ControlsAreFiled = true;
        }

        #region Implementation of IKoneGroupControllerCallTypeListViewLocalizableElements

        /// <summary>
        /// Получить/установить текст заголовка колонки идентификатора Kone.
        /// </summary>
        public string GridColumnKoneIdCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Получить/установить текст заголовка колонки наименования Kone.
        /// </summary>
        public string GridColumnKoneNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Получить/установить текст заголовка колонки виртуального контроллера.
        /// </summary>
        public string GridColumnVirtualControllerCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Получить/установить текст кнопки синхронизации.
        /// </summary>
        public string ButtonSynchronizeText
        {
            get;
            set;
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created; the base disposal runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the assignments so the popup
        /// menu, the error provider and the layout take the new settings as one batch rather than
        /// one property at a time.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KoneGroupControllerCallTypeOptimisticConcurrencyView));
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Size = new Size(1096, 20);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "KoneGroupControllerCallTypeOptimisticConcurrencyView";
            this.Size = new Size(1100, 338);
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
