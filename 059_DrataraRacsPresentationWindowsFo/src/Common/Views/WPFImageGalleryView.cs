/*
 * Hosts a WPF image gallery inside a WinForms ElementHost and turns button clicks and gallery
 * selection changes into calls on an events handler assigned from outside. FillControls reveals
 * the save, close, persist and delete layout items, which start hidden, and then passes the image
 * sources to the gallery. ShowNoImagesInfo swaps the gallery out for a message label.
 * SetCommandState enables buttons by command code. The delete button also depends on the persisted
 * checkbox, so that flag should be set before state updates arrive.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils;
using Dratara.Presentation.Components;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.Integration;
using Dratara.Racs.Application.Views.StandardView.Common;
using System.Windows.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class WPFImageGalleryView : DialogView, IImageGalleryView
    {
        /// <summary>
        /// Holds the gallery the designer created. Later calls and the selection subscription keep
        /// using this instance even after ShowNoImagesInfo replaces the host's child.
        /// </summary>
        private readonly ImageGallery _imageGallery;

        public WPFImageGalleryView()
        {
            InitializeComponent();
            
            InitializeImages();

            // Must run after InitializeComponent, which sets imageGallery1 as the host's child;
            // before that call, Child is still unset.
            _imageGallery = elementHost.Child as ImageGallery;
            _imageGallery.SelectedImageChanged += (sender, e) => OnSelectedImageChanged();
        }

        private void InitializeImages()
        {
            btnSave.SetSvgImage(StandardCommands.Save);
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            OnCloseCommand();
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            OnSaveCommand();
        }

        private void BtnPersistInDatabaseClick(object sender, EventArgs e)
        {
            OnPersistInDatabaseCommand();
        }

        private void BtnDeleteFromDatabaseClick(object sender, EventArgs e)
        {
            OnDeleteFromDatabaseCommand();
        }

        #region IDialogView Implementation

        /// <summary>
        /// Command code 1069 drives both database buttons and 1071 drives the save button. Any
        /// other code falls through to the base dialog's handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1069:
                    btnPersistInDatabase.Enabled = IsEnabled(commandState);
                    btnDeleteFromDatabase.Enabled = DeleteButtonEnabled(commandState);
                    break;
                case 1071: btnSave.Enabled = IsEnabled(commandState); break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        /// <summary>
        /// Returns true only when the selected image is marked persisted and the command is
        /// enabled. For example, an enabled command with the checkbox unchecked still gives false.
        /// </summary>
        private bool DeleteButtonEnabled(CommandState commandState)
        {
            if (!IsSelectedImageSavedInDatabase)
                return false;

            return IsEnabled(commandState);
        }

        #endregion

        public string ButtonCloseText
        {
            set { btnClose.Text = value; }
        }

        public string ButtonSaveText
        {
            set { btnSave.Text = value; }
        }

        public string ButtonPersistInDatabaseText
        {
            set { btnPersistInDatabase.Text = value; }
        }

        public string ButtonDeleteFromDatabaseText
        {
            set { btnDeleteFromDatabase.Text = value; }
        }

        public string CheckIsPersistedInDatabaseText
        {
            // Writes the same value to both the visible caption and the customization-form text so
            // the two always match.
            set { itemCheckIsPersistedInDatabase.Text = itemCheckIsPersistedInDatabase.CustomizationFormText = value ; }
        }

        public string GroupDatabasePersistanceText
        {
            set { groupDatabasePersistance.Text = groupDatabasePersistance.CustomizationFormText = value; }
        }

        /// <summary>
        /// Read only by ShowNoImagesInfo, which copies it into the label at that moment, so it must
        /// be set before that call.
        /// </summary>
        public string NoImagesText
        {
            private get;
            set; 
        }

        public new IImageGalleryViewEvents EventsHandler { get { return (IImageGalleryViewEvents)base.EventsHandler; } set { base.EventsHandler = value; } }

        #region IImageGalleryView Implementation 

        /// <summary>
        /// Every item shown here was set to Visibility Never in the designer; these items stay
        /// hidden until this method runs.
        /// </summary>
        public void FillControls(List<ImageSource> imageSources)
        {
            itemButtonPersist.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            itemButtonDelete.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            groupDatabasePersistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            itemButtonSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            
            _imageGallery.SetImages(imageSources);
        }

        /// <summary>
        /// Replaces the host's child with a centred, bold red label. _imageGallery still points to
        /// the detached gallery, so SelectedImageDateTime keeps reading from it.
        /// </summary>
        public void ShowNoImagesInfo()
        {
            var label = new System.Windows.Controls.Label();
            elementHost.Child = label;
            label.Content = NoImagesText;
            label.FontSize = 24;
            label.FontWeight = System.Windows.FontWeights.Bold;
            label.Foreground = System.Windows.Media.Brushes.Red;
            label.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            label.VerticalAlignment = System.Windows.VerticalAlignment.Center;
        }

        /// <summary>
        /// Clearing the persisted flag makes DeleteButtonEnabled return false on the next state
        /// update; hiding the expand button stops the group being collapsed or expanded.
        /// </summary>
        public void DisableControls()
        {
            IsSelectedImageSavedInDatabase = false;
            groupDatabasePersistance.ExpandButtonVisible = false;
        }

        public void EnableControls()
        {
            groupDatabasePersistance.ExpandButtonVisible = true;
        }

        public DateTime? SelectedImageDateTime
        {
            get { return _imageGallery.SelectedImageDateTime;  }
        }

        /// <summary>
        /// The checkbox is disabled in the designer, so only code changes this value, and it is the
        /// view's sole record of whether the image is persisted.
        /// </summary>
        public bool IsSelectedImageSavedInDatabase
        {
            get { return chkIsPersisted.Checked; }
            set { chkIsPersisted.Checked = value; }
        }

        public void ShowCloseButton()
        {
            itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        #endregion

        #region IImageGalleryViewEvents Implementation

        /// <summary>
        /// Each handler forwards to EventsHandler when one is assigned; with none assigned, the
        /// call does nothing.
        /// </summary>
        public void OnCloseCommand()
        {
            EventsHandler?.OnCloseCommand();
        }

        public void OnSaveCommand()
        {
            EventsHandler?.OnSaveCommand();
        }

        public void OnDownloadCommand()
        {
            EventsHandler?.OnDownloadCommand();
        }

        public void OnPersistInDatabaseCommand()
        {
            EventsHandler?.OnPersistInDatabaseCommand();
        }

        public void OnDeleteFromDatabaseCommand()
        {
            EventsHandler?.OnDeleteFromDatabaseCommand();
        }

        public void OnSelectedImageChanged()
        {
            EventsHandler?.OnSelectedImageChanged();
        }

        #endregion
    }
}
