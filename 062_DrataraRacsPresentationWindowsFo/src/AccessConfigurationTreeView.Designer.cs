using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;

namespace  Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessConfigurationTreeView
    {
        #region Virtual Methods and Implements

        protected virtual List<BarItem> GetAccessControllerPopupMenuItems()
        {
            return new List<BarItem>
            {
                _bOpenAccessController,   
                _bEditAccessController, 
                BtnMoveAccessController,
                _bDeleteAccessController,
                _bMenuCommandsAccessController,
                _bConfigureControllerHardwareResources
            };
        }

        protected PopupMenu CreatePopupMenu(string popupMenuName, params BarButtonItem[] barButtonItems)
        {
            foreach (BarButtonItem buttonItem in barButtonItems)
            {
                barManager.Items.Add(buttonItem);
            }

            PopupMenu popupMenu = new PopupMenu(components);
            foreach (BarButtonItem buttonItem in barButtonItems)
            {
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(buttonItem, (bool)buttonItem.Tag));
            }

            popupMenu.Manager = barManager;
            popupMenu.Name = popupMenuName;

            return popupMenu;
        }

        /// <summary>
        /// Create Popup Menu
        /// </summary>
        /// <param name="popupMenuName">Name of Popup Menu</param>
        /// <param name="barItems">Array of Bar Items (BarButtonItem, BarSubItem)</param>
        /// <returns>PopupMenu</returns>
        protected virtual PopupMenu CreatePopupMenu(string popupMenuName, params object[] barItems)
        {
            foreach (object barItem in barItems)
            {
                barManager.Items.Add(barItem as BarItem);
            }
            
            PopupMenu popupMenu = new PopupMenu(components);
            foreach (object barItem in barItems)
            {
                if (barItem is BarButtonItem)
                {
                    BarButtonItem barButton = barItem as BarButtonItem;
                    popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(barButton, (bool)barButton.Tag));
                }
                if (barItem is BarSubItem)
                {
                    BarSubItem subMenu = barItem as BarSubItem;
                    popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(subMenu, (bool)subMenu.Tag));
                }
            }

            popupMenu.Manager = barManager;
            popupMenu.Name = popupMenuName;

            return popupMenu;
        }

        protected BarButtonItem SetButtonInformation(string caption, int imageIndex, string name, bool beginGroup)
        {
            BarButtonItem barButton = new BarButtonItem();

            barButton.Caption = caption;
            barButton.ImageIndex = imageIndex;
            barButton.Name = name;
            barButton.Tag = beginGroup;
            barButton.ItemClick += new ItemClickEventHandler(BarButtonItemItemClick);

            return barButton;
        }

        protected BarButtonItem SetButtonInformation(string caption, Bitmap image, string name, bool beginGroup)
        {
            BarButtonItem barButton = new BarButtonItem();

            barButton.Caption = caption;
            barButton.Glyph = image;
            barButton.Name = name;
            barButton.Tag = beginGroup;
            barButton.ItemClick += new ItemClickEventHandler(BarButtonItemItemClick);

            return barButton;
        }

        protected BarSubItem SetSubInformation(string caption, int imageIndex, string name, bool beginGroup)
        {
            BarSubItem barSubItem = new BarSubItem();

            barSubItem.Caption = caption;
            barSubItem.ImageIndex = imageIndex;
            barSubItem.Name = name;
            barSubItem.Tag = beginGroup;

            return barSubItem;
        }

        protected BarSubItem SetSubInformation(string caption, Bitmap image, string name, bool beginGroup)
        {
            BarSubItem barSubItem = new BarSubItem();

            barSubItem.Caption = caption;
            barSubItem.Glyph = image;
            barSubItem.Name = name;
            barSubItem.Tag = beginGroup;

            return barSubItem;
        }
        #endregion
    } 
}
