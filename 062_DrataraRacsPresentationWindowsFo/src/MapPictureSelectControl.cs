/*
 * Lets the user choose a map background from a raster image file, an SVG file or a CAD drawing,
 * keeps the chosen map bytes in MapSource and shows a preview in the picture editor. MapImageType
 * must be set first: its setter clears MapSource, the preview and the list of unsupported SVG
 * tags, and shows either the SVG notice label or the CAD button. The load handlers then fill
 * MapSource and the preview, and Thumbnail reads bytes back from the preview. When a stored
 * thumbnail was empty, Thumbnail builds one from the preview on its next read. The tooltip on the
 * SVG notice lists the tags the SVG parser did not recognise in the last loaded SVG file.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Events;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.DirectoryServices.DataAccess;
using Dratara.Infrastructure.IO;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.WaitDialog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Presentation.Components;
using Dratara.Presentation.Components.Map;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MapPictureSelectControl : XtraUserControl
    {
        #region Constants

        /// <summary>
        /// A raster image wider or taller than this needs a confirmation first. For example,
        /// 9000x5000 passes the hard cap of 10000 but still triggers the warning.
        /// </summary>
        private const int MAXIMUM_IMAGE_SIZE_FOR_LOW_END_VIDEO_ADAPTER = 8192;
        private const int MAXIMUM_IMAGE_SIZE = 10000;

        #endregion

        #region Initialization

        public MapPictureSelectControl()
        {
            InitializeComponent();
            // Stretch makes the preview fill the editor whatever the image size.
            pictureEdit.Properties.SizeMode = PictureSizeMode.Stretch;
            // The editor's context menu is emptied each time it opens, so its built-in image
            // commands are not offered.
            pictureEdit.Properties.PopupMenuShowing += OnPopupMenu;
            Dock = DockStyle.Fill;
            toolTipController1.GetActiveObjectInfo += GetActiveObjectInfo;

            // The CAD button stays hidden until MapImageType is set to a non-SVG type.
            itemLoadFromCadImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void OnPopupMenu(object sender, PopupMenuShowingEventArgs e)
        {
            e.PopupMenu.Items.Clear();
        }

        /// <summary>
        /// A tooltip is supplied only when the last SVG load reported unknown tags; otherwise
        /// e.Info is left unset. The tags are joined one per line, so "filter" and "mask" become
        /// "filter\nmask\n".
        /// </summary>
        private void GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            toolTipController1.ToolTipType = ToolTipType.SuperTip;
            if (_unsupportedSvgTags.Any())
            {
                var tagsString = string.Empty;
                foreach (var unsupportedTag in _unsupportedSvgTags)
                {
                    tagsString += unsupportedTag + "\n";
                }

                e.Info = new ToolTipControlInfo(lblSvgSupportLimitation, tagsString, SvgUnsupportedTagsToolTipTitleText);
            }
        }

        #endregion Initialization

        #region Private Methods

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The file filter depends on MapImageType, so it must be set before this button is
                // used.
                var filepath = DialogHelper.ShowOpenFileDialog(MapImageType is MapType.SVG or MapType.SVGBinary ? "SVG files (*.svg) |*.svg" : "Image files (*.jpg,*.jpeg,*.png,*.bmp) | *.jpg; *.jpeg; *.png; *.bmp;", string.Empty);
                if (!filepath.IsNullOrEmpty())
                {
                    Image image = null;
                    if (MapImageType is MapType.SVG or MapType.SVGBinary)
                    {
                        // The SVG is rendered with a palette from the control's LookAndFeel to get
                        // a bitmap preview. Its unknown tags are kept for the notice tooltip.
                        var svgImage = SvgImage.FromFile(filepath);
                        image = svgImage.Render(SvgPaletteHelper.GetSvgPalette((LookAndFeel), ObjectState.Normal));
                        _unsupportedSvgTags = svgImage.UnknownTags.ToList();

                        // For plain SVG, the parsed image is serialized back into MapSource behind
                        // a wait splash. An ArgumentException clears the tag list and the preview
                        // and reports the SVG as unsupported.
                        if (MapImageType == MapType.SVG)
                        {
                            try
                            {
                                WaitSplashScreen.Show(this, StandardWaitDialogMessages.LoadingDataText, StandardWaitDialogMessages.PleaseWaitTitle, true, true);
                                MapSource = svgImage.SerializeToStream().ToArray();
                            }
                            catch (ArgumentException)
                            {
                                OnExceptionCaught(ErrorDialogMessages.SvgImageNotSupported);
                            }
                            finally
                            {
                                WaitSplashScreen.Close(this);
                            }
                        }
                        else
                        {
                            // For binary SVG, the simplifier dialog produces the bytes. MapSource
                            // changes only on OK, and Clone gives the control its own copy of the
                            // array.
                            using var converterForm = new SvgSimplifierForm(new Uri(filepath))
                            {
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (converterForm.ShowDialog() == DialogResult.OK)
                            {
                                MapSource = (byte[])converterForm.SerializedResult.Clone();
                            }

                        }
                    }
                    else 
                    {
                        // The tag list is cleared because raster files have no SVG tags.
                        _unsupportedSvgTags = new List<string>();
                        var img = Image.FromFile(filepath);
                        // The hard cap is checked before the warning. Both failures return before
                        // MapSource or the preview changes, so the previous selection stays.
                        if (ImageExceedsMaxDimensions(img, out var errorMessage))
                        {
                            MessageBoxHelper.ShowError(null, errorMessage, StandardMessageBoxTitles.Error);
                            return;
                        }

                        if (ImageRequiredHighEndVideoAdapter(img))
                        {
                            // The default button is No, so anything but an explicit Yes abandons
                            // the load.
                            if (XtraMessageBox.Show(HighEndVideoAdapterRecommendedWaringMessage, HighEndVideoAdapterRecommendedWaringTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // MapSource keeps the full-size image bytes, and only the preview is
                        // shrunk. A 2500x1000 image is resized, while 2000x2000 is kept as is
                        // because neither side exceeds 2000.
                        MapSource = img.ToByteArray();

                        if (img.Width > 2000 || img.Height > 2000)
                        {
                            image = img.ResizeWithSkiaSharpWithKeepAspectRatio(2000);
                        }
                        else
                        {
                            image = img;
                        }
                    }

                    pictureEdit.Image = image;
                    // The preview now matches a freshly loaded file, so it no longer needs to be
                    // rebuilt as a thumbnail.
                    _thumbnailMissing = false;
                }
            }
            catch (Exception)
            {
                // Any exception during selection, decoding or conversion ends in this generic
                // error message.
                MessageBoxHelper.ShowError(null, ErrorDialogMessages.ImageLoadProblemErrorCaption, StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// The converter dialog supplies both the preview thumbnail and the raster bytes.
        /// Cancelling the file dialog or the converter leaves both unchanged.
        /// </summary>
        private void BtnLoadFromCadFile_Click(object sender, EventArgs e)
        {
            var filepath = DialogHelper.ShowOpenFileDialog("CAD files (*.dwg,*.dxf) | *.dwg; *.dxf;", string.Empty);
            if (filepath.IsNullOrEmpty())
                return;

            using var converterForm = new CadToRasterConverterForm(filepath)
            {
                StartPosition = FormStartPosition.CenterParent
            };
            if (converterForm.ShowDialog() == DialogResult.OK)
            {
                pictureEdit.EditValue = converterForm.ThumbnailImage;
                MapSource = converterForm.RasterImage;
            }

            return;
        }

        #endregion Private Methods

        #region Private Metohds

        /// <summary>
        /// Resets the tag list and the preview and closes the wait splash before showing the error,
        /// so the splash does not stay over the message box.
        /// </summary>
        private void OnExceptionCaught(string errorMessage)
        {
            _unsupportedSvgTags = new List<string>();
            pictureEdit.EditValue = null;
            WaitSplashScreen.Close(this);
            MessageBoxHelper.ShowError(null, errorMessage, StandardMessageBoxTitles.Error);

        }

        /// <summary>
        /// The limit is exclusive: an image of exactly 8192 pixels on each side passes without the
        /// warning.
        /// </summary>
        private bool ImageRequiredHighEndVideoAdapter(Image img)
        {
            if (img.Height > MAXIMUM_IMAGE_SIZE_FOR_LOW_END_VIDEO_ADAPTER || img.Width > MAXIMUM_IMAGE_SIZE_FOR_LOW_END_VIDEO_ADAPTER)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Height is checked before width, so when both exceed the cap the message names the
        /// height. On success the message is empty.
        /// </summary>
        private bool ImageExceedsMaxDimensions(Image img, out string message)
        {
            if (img.Height > MAXIMUM_IMAGE_SIZE)
            {
                message = ErrorDialogMessages.ImageMaxHeightExceededErrorCaption.FormatWith(MAXIMUM_IMAGE_SIZE);
                return true;
            }

            if (img.Width > MAXIMUM_IMAGE_SIZE)
            {
                message = ErrorDialogMessages.ImageMaxWidthExceededErrorCaption.FormatWith(MAXIMUM_IMAGE_SIZE);
                return true;
            }

            message = string.Empty;
            return false;
        }

        #endregion Private Metohds

        #region Properties

        /// <summary>
        /// Set when Thumbnail is given no bytes; the next Thumbnail read builds one from the
        /// preview and clears the flag.
        /// </summary>
        private bool _thumbnailMissing;

       

        /// <summary>
        /// Holds the unknown tags from the last SVG load; every reset replaces it with a new empty
        /// list.
        /// </summary>
        private List<string> _unsupportedSvgTags = [];

        /// <summary>
        /// The getter builds a thumbnail once when the flag is set: SVG renders the editor's
        /// SvgImage, and a raster preview over 2000 on either side is resized. All other cases
        /// return the preview image's bytes. The setter shows MapSource when given null or empty
        /// bytes, so MapSource must be assigned before Thumbnail when loading stored data.
        /// </summary>
        public byte[] Thumbnail
        {
            get
            {
                if (_thumbnailMissing)
                {
                    _thumbnailMissing = false;

                    if (MapImageType == MapType.SVG)
                    {
                        return pictureEdit.SvgImage.Render(SvgPaletteHelper.GetSvgPalette((LookAndFeel), ObjectState.Normal)).ToByteArray();
                    }

                    if (MapImageType != MapType.SVGBinary)
                    {
                        if (pictureEdit.Image.Height > 2000 || pictureEdit.Image.Width > 2000)
                        {
                            return pictureEdit.Image.ResizeWithSkiaSharpWithKeepAspectRatio(2000).ToByteArray();
                        }
                    }
                }

                return pictureEdit.Image.ToByteArray();
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    _thumbnailMissing = true;
                    pictureEdit.EditValue = MapSource;
                    
                }
                else 
                    pictureEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Holds serialized SVG, simplifier output, raster image bytes or CAD raster output,
        /// depending on the load path.
        /// </summary>
        public byte[] MapSource { get; set; }

        private byte _imageType;
        /// <summary>
        /// Setting this type clears MapSource, the preview and the tag list. Because of that, it
        /// must be set before MapSource and Thumbnail, or their values are lost.
        /// </summary>
        public byte MapImageType
        {
            get { return _imageType; }
            set
            {
                _imageType = value;
                MapSource = null;

                if (value is MapType.SVG or MapType.SVGBinary)
                {
                    itemSvgComparibilityLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    itemLoadFromCadImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else 
                {
                    itemSvgComparibilityLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    itemLoadFromCadImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                pictureEdit.EditValue = null;
                _unsupportedSvgTags = new List<string>();
            }
        }

        /// <summary>
        /// Exposes the picture editor itself to callers.
        /// </summary>
        public PictureEdit MapBackgroundControl => pictureEdit;

        /// <summary>
        /// These write-only properties forward localized texts to the inner controls.
        /// </summary>
        public string NoImageDataText
        {
            set { pictureEdit.Properties.NullText = value; }
        }

        public string LoadImageText
        {
            set { btnLoadImage.Text = value; }
        }

        public string LoadImageFromCadFileText
        {
            set { btnLoadFromCadFile.Text = value; }
        }

        public string SvgIncompatibilityInfoText
        {
            set { lblSvgSupportLimitation.Text = value; }
        }

        /// <summary>
        /// Used as the tooltip title above the list of unsupported tags.
        /// </summary>
        public string SvgUnsupportedTagsToolTipTitleText { get; set; }

        public string HighEndVideoAdapterRecommendedWaringTitle { get; set; }

        public string HighEndVideoAdapterRecommendedWaringMessage { get; set; }

        #endregion Properties
    }
}
