using Dratara.Cytabex.Presentation.WindowsForms.Views;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Racs.Application.Views.NavigationView;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Представление навигации тревожного стека.
    /// </summary>
    public class AlarmStackNavigationView: NavigationView, IAlarmStackNavigationView
    {
        #region IAlarmStackNavigationViewLocalizableElements

        /// <summary>
        /// Текст заголовка.
        /// </summary>
        public string HeaderText
        {
            get;
            set;
        }

        /// <summary>
        /// Текст надписи на элементе GroupFireProtectionSystemControl компонента SideBarContainer.
        /// </summary>
        public string GroupFireProtectionSystemControlText
        {
            get;
            set;
        }

        /// <summary>
        /// Текст надписи на элементе GroupAlarmSystemControl компонента SideBarContainer.
        /// </summary>
        public string GroupAlarmSystemControlText
        {
            get;
            set;
        }

        #endregion

        #region NavigationView

        /// <summary>
        /// Текущее представление в панели.
        /// </summary>
        public override Dratara.Application.Views.Core.IView CurrentPanelView
        {
            get
            {
                // The panel never reports a current view.
                return null;
            }
        }

        /// <summary>
        /// Дочернее представление.
        /// </summary>
        /// <param name="viewType">Тип представления.</param>
        /// <returns>Дочернее представление.</returns>
        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // A new list view is built on every call, whatever viewType is, so the caller owns
            // each instance and has to dispose it.
            AlarmStackListView alarmStackListView = new AlarmStackListView()
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            // Reading Handle forces the window handle to be created now, before the view is
            // returned, so members that need a live handle work on it right away.
            System.IntPtr handle = alarmStackListView.Handle;
            return alarmStackListView;
        }

        #endregion

        #region IAlarmStackNavigationView

        /// <summary>
        /// Получает или задает обработчик событий тревожного стека.
        /// </summary>
        public new IAlarmStackNavigationViewEvents EventsHandler
        {
            get
            {
                // The cast throws InvalidCastException if the base handler is set to an object of
                // another type; a null handler comes back as null.
                return (IAlarmStackNavigationViewEvents)base.EventsHandler;
            }
            set
            {
                // The value is stored only in the base property, so this typed property and the
                // base one always share the same handler.
                base.EventsHandler = value;
            }
        }

        #endregion
    }
}
