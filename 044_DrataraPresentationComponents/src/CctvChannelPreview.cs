/*
 * Shows a camera channel picture as the control's background image, with a "no_video" SVG image as
 * the fallback, and reports changes of its native window handle. Callers push frames with
 * DisplayImage or reset to the fallback with SetBackgroudNoVideoImage. Every resize re-picks the
 * image layout through SetBackgroudImageLayout. OnHandleCreated compares the new Handle with
 * _currentHandle and raises CctvPreviewHandleChanged with both values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.Components
{
    public partial class CctvChannelPreview : XtraUserControl
    {
        #region constructor

        
        public CctvChannelPreview()
        {
            this.SetSvgImage("no_video", LookAndFeel);
            BackColor = System.Drawing.Color.Transparent;
            InitializeComponent();
            // This is subscribed after InitializeComponent, so the size rule applies on every
            // later resize, including after DisplayImage, whose Stretch layout it replaces.
            SizeChanged += FormSizeChanged;
           

        }

        #endregion

        #region OverrideProperties


        /// <summary>
        /// The last handle reported to subscribers. It starts as IntPtr.Zero, so the first handle
        /// creation reports Zero as the old handle.
        /// </summary>
        private IntPtr _currentHandle;

        #endregion

        #region Public Properties

        public sealed override System.Drawing.Color BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value;
        }

        public void SetBackgroundImageLayout(System.Windows.Forms.ImageLayout imageLayout)
        {
            BackgroundImageLayout = imageLayout;
        }

        public void DisplayImage(System.Drawing.Image image)
        {
            BackgroundImage = image;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

        }

        public void SetBackgroudNoVideoImage()
        {
            this.SetSvgImage("no_video", LookAndFeel);
            SetBackgroudImageLayout();
            // Refresh repaints at once so the placeholder image replaces the last frame without
            // waiting for the next paint.
            Refresh();
        }

        #endregion

        #region Events

        public delegate void CctvHandleEventHandler(object sender, CctvHandleEventArgs e);

        public event CctvHandleEventHandler CctvPreviewHandleChanged;
        #endregion

        #region Event Raising

        /// <inheritdoc />
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The event is raised only when the handle value differs from the stored one. The old
            // value is sent before the field is updated.
            if (_currentHandle != Handle)
            {
                OnCctvPreviewHandleChanged(_currentHandle, Handle);
                _currentHandle = Handle;
            }

        }

        private void OnCctvPreviewHandleChanged(IntPtr oldHandle, IntPtr newHandle)
        {
            CctvPreviewHandleChanged?.Invoke(this, new CctvHandleEventArgs(oldHandle, newHandle));
        }

        private void FormSizeChanged(object sender, EventArgs e)
        {
            SetBackgroudImageLayout();
        }
        #endregion

        #region Private Methods

        private void SetBackgroudImageLayout()
        {
            // For example, at the designer size of 326x273 the height of 273 is below 276, so the
            // layout is Zoom; at 300x300 it is Center.
            if (Height < 276 || Width < 276)
            {             
                BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            }
            else
            {
                BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            }
        }


        #endregion

        /// <summary>
        /// Holds the handle values from before and after a handle creation. OldHandle is
        /// IntPtr.Zero the first time.
        /// </summary>
        public class CctvHandleEventArgs : EventArgs
        {
            #region Private Fields

            private readonly IntPtr _oldHandle;
            private readonly IntPtr _newHandle;

            #endregion

            #region constructor

            public CctvHandleEventArgs(IntPtr oldHandle, IntPtr newHandle)
            {
                _oldHandle = oldHandle;
                _newHandle = newHandle;
            }

            #endregion

            #region Public Properties

            public IntPtr OldHandle => _oldHandle;


            public IntPtr NewHandle => _newHandle;


            #endregion
        }
    }
}
