using System;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Класс для управления отображением/скрытием чекбоксов в дереве TreeList
    /// </summary>
    public class HideCheckBoxMediator
    {
        /// <summary>
        /// Дерево в котором скрываются чекбоксы
        /// </summary>
        private TreeList _TreeList;

        /// <summary>
        /// Stored and exposed through Level, but not read by the checkability test or the handlers
        /// below.
        /// </summary>
        private int _level = -1;
        private bool _hide = true;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="treeList">Дерево в котором будут скрыты чекбоксы</param>
        public HideCheckBoxMediator(TreeList treeList)
        {
            _TreeList = treeList;

            // Устанавливаем обработчики событий
            treeList.CustomDrawNodeCheckBox += treeList_CustomDrawNodeCheckBox;
            treeList.BeforeCheckNode += treeList_BeforeCheckNode;
        }

        /// <summary>
        /// Уровень вложенности узла, на выбор галочки которого нужно отреагировать
        /// </summary>
        public int Level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
                // The tree is redrawn at once, so the checkboxes reflect the new value without
                // waiting for the next paint.
                _TreeList.Refresh();
            }
        }

        /// <summary>
        /// Надо или нет скрывать выделение
        /// </summary>
        public bool NeedHide
        {
            get
            {
                return _hide;
            }
            set
            {
                _hide = value;
                _TreeList.Refresh();
            }
        }

        /// <summary>
        /// Определяет надо ли реагировать на выбор галочки для этого узла или нет
        /// </summary>
        /// <param name="node">Узел который выбран</param>
        /// <returns>True - если мы должны на него среагировать и false если нет</returns>
        private bool CanCheckNode(TreeListNode node)
        {
            var result = node.GetValue("cIscheckable");
            // A missing value or a column returning null makes the node uncheckable, so that path
            // never throws.
            if (result == null)
            {
                return false;
            }
            // Only a boxed int equal to 1 counts as checkable, because Equals on a boxed value
            // compares type as well as value. A long 1, a decimal 1, a byte 1, true or the string
            // "1" all give false and leave the node uncheckable.
            return result.Equals(1);
        }

        /// <summary>
        /// Обработчик по событию "перед проверкой выбора галочки в узле"
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы для события</param>
        void treeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // This assignment overrides any earlier handler's CanCheck value, blocking the tick on
            // nodes whose checkbox is only hidden or disabled.
            e.CanCheck = CanCheckNode(e.Node);
        }

        /// <summary>
        /// Обработчик по событию "отрисовка чекбокса в узле дерева"
        /// </summary>
        /// <param name="sender">Отправитель</param>
        /// <param name="e">Аргументы для события</param>
        void treeList_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {
            if (CanCheckNode(e.Node))
            {
                return;
            }

            // Для узлов, которые нельзя отмечать, чекбокс отображается неактивным
            e.ObjectArgs.State = ObjectState.Disabled;

            // Скрываем или нет чекбокс
            e.Handled = NeedHide;
        }

    }
}
