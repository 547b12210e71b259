/*
 * Opens extension views as MDI child windows of MainView and keeps at most one open window per
 * extension Guid. ShowExtensionView first checks that the control implements IBaseExtensionView.
 * If the view is already open, it brings that window forward; otherwise it wraps the control in a
 * BaseExtensionContainer and records it in _loadedExtensionViews. The container's Closed handler
 * removes that record, so the next call opens a fresh window. MainView must be set before the
 * first view is shown, because it becomes the MDI parent and is searched when bringing windows
 * forward. Failures are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Extensibility.Core;
using System.Windows.Forms;
using Dratara.Infrastructure.Extensibility.UI;
using System.Linq;
using Dratara.Racs.Presentation.WindowsForms.Views;

using NLog;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public class ExtensionLoader : IExtensionLoader
    {
        /// <summary>
        /// Factory for callers that need an IExtensionLoader without naming the concrete type; each
        /// call returns a new loader with its own empty list of open views.
        /// </summary>
        public static IExtensionLoader CreatorCallback()
        {
            return new ExtensionLoader();
        }

        public MainView MainView { get; set; }

        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Views whose windows are currently open; an entry is added only after Show succeeds and
        /// is removed when the window's Closed event fires.
        /// </summary>
        private readonly List<IBaseExtensionView> _loadedExtensionViews = new List<IBaseExtensionView>();

        /// <summary>
        /// Looks up an open view by Guid, returning null when none matches and the first match if
        /// several share a Guid.
        /// </summary>
        private IBaseExtensionView this[Guid identifier]
        {
            get
            {
                return _loadedExtensionViews.FirstOrDefault(pv => pv.Guid == identifier);
            }
        }

        public void ShowExtensionView(UserControl extensionMainViewControl)
        {
            if (IsExtensionView(extensionMainViewControl))
            {
                if (IsExtensionViewLoaded(extensionMainViewControl))
                {
                    BringExtensionViewToFront(extensionMainViewControl);
                }
                else
                {
                    CreateFormAndShowView(extensionMainViewControl);
                }
            }

            else
            {
                _logger.Error("Incorrect operation attempt. {0} is not extension view.".FormatWith(extensionMainViewControl.GetType().Name));
            }
        }

        private bool IsExtensionView(UserControl extensionMainControl)
        {
            return extensionMainControl is IBaseExtensionView;
        }

        /// <summary>
        /// If the Guid lookup throws, the error is logged and the view is treated as not loaded, so
        /// ShowExtensionView goes on to create a new window.
        /// </summary>
        private bool IsExtensionViewLoaded(UserControl extensionMainViewControl)
        {
            try
            {
                var extensionView = extensionMainViewControl as IBaseExtensionView;
                return this[extensionView.Guid] != null;
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// The view is recorded only after Show returns, so if building or showing the container
        /// throws, nothing is added and a later call tries again.
        /// </summary>
        private void CreateFormAndShowView(UserControl extensionMainViewControl)
        {
            try
            {
                var extensionView = new BaseExtensionContainer(extensionMainViewControl);
                extensionView.MdiParent = MainView;
                extensionView.Closed += ExtensionClosed;
                extensionView.Show();
                _loadedExtensionViews.Add(extensionMainViewControl as IBaseExtensionView);
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Expects the closed form's Tag to hold the extension view; if it does not, the resulting
        /// exception is logged and the list entry stays in place.
        /// </summary>
        private void ExtensionClosed(object sender, EventArgs e)
        {
            try
            {
                var form = sender as Form;
                var extenstion = form.Tag as IBaseExtensionView;
                _loadedExtensionViews.Remove(this[extenstion.Guid]);
            }
            catch (Exception ev)
            {
                _logger.Error(ev.Message);
            }
        }

        private void BringExtensionViewToFront(UserControl extensionMainViewControl)
        {
            try
            {
                var extensionView = extensionMainViewControl as IBaseExtensionView;
                // Windows are matched by caption, not by Guid: Single throws when no MDI child, or
                // more than one, has this text, and the catch then logs it without bringing
                // anything forward.
                var frm = MainView.MdiChildren.Single(f => f.Text == extensionView.Caption);
                frm.BringToFront();
            }
            catch (Exception e)
            {
                _logger.Error(e.Message);
            }
        }
    }
}
