// The plainest working form of the object map edit dialog, which no file holds.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A map's name, description, background type, render mode and alarm animation (each kept as the map holds it
    /// while its list is not filled) and the picture it is drawn on, loaded from a file with a thumbnail of it.
    /// </summary>
    public class ObjectMapEditView : PlainFieldsEditView, IObjectMapEditView
    {
        /// <summary>
        /// Only the name and description boxes are read back as text; the three lists are read back
        /// as byte codes.
        /// </summary>
        private readonly TextBox name, description;
        private readonly ComboBox type, renderMode, animationEffect;
        private readonly Button loadPicture = new Button { Text = "Load picture" };
        /// <summary>
        /// The map's own codes, kept so that a list filled later can still select its item, and
        /// returned while a list is empty or has no selection.
        /// </summary>
        private byte _type, _renderMode, _animationEffect;

        public ObjectMapEditView()
        {
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
            type = ChoiceField("LabelBackgroundType", "Background type");
            renderMode = ChoiceField("LabelBackgroundRenderMode", "Render mode");
            animationEffect = ChoiceField("LabelMapItemAnimationEffect", "Alarm animation");
            // The load button's row has an empty default caption; the button's own text comes from
            // ButtonLoadPictureText.
            AddRow("ButtonLoadPicture", "", loadPicture);
            // LoadPicture replaces Source and Thumbnail only when a file is chosen.
            loadPicture.Click += (s, e) => LoadPicture();
        }

        public new IObjectMapEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IObjectMapEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(ObjectMap objectMap)
        {
            name.Text = objectMap.Name;
            description.Text = objectMap.Description;
            // Source and Thumbnail start as the map's own arrays, so saving without loading a
            // picture returns them unchanged.
            Source = objectMap.MapSource;
            Thumbnail = objectMap.MapSourceThumbnail;
            // Each code is stored before it is shown, so the selection appears whether the lists
            // are filled before FillControls or after it; MapBackgroundType is cast to byte to
            // match the other two codes.
            ShowCode(type, _type = (byte)objectMap.MapBackgroundType);
            ShowCode(renderMode, _renderMode = objectMap.BackgroundRenderMode);
            ShowCode(animationEffect, _animationEffect = objectMap.AlarmAnimationEffect);
        }

        /// <summary>
        /// Replaces the items and reselects the kept code, so these calls and FillControls can run
        /// in either order.
        /// </summary>
        public void FillMapBackgroundTypeList(IList<ListItem> list) => FillCodes(type, list, _type);
        public void FillMapItemAnimationEffectList(IList<ListItem> list) => FillCodes(animationEffect, list, _animationEffect);
        public void FIllMapBackgroundRenderModeList(IList<ListItem> list) => FillCodes(renderMode, list, _renderMode);

        public string MapName => name.Text;
        /// <summary>
        /// The selected item's code if its Value parses as a byte, otherwise the kept code: a
        /// selected item with Value "300" does not parse, so the map's own type is returned.
        /// </summary>
        public byte Type => Code(type, _type);
        public string Description => description.Text;
        public byte[] Source { get; private set; }
        public byte[] Thumbnail { get; private set; }
        public byte MapItemAnimationEffect => Code(animationEffect, _animationEffect);
        public byte MapBackgroundRenderMode => Code(renderMode, _renderMode);

        /// <summary>
        /// Replaces every item of the box with the given list, then selects by the kept code.
        /// </summary>
        private static void FillCodes(ComboBox box, IList<ListItem> list, byte code)
        {
            box.Items.Clear();
            box.Items.AddRange(list.Cast<object>().ToArray());
            ShowCode(box, code);
        }

        /// <summary>
        /// Matches the item's Value string against the code's decimal text, so code 2 selects the
        /// item with Value "2"; with no match SelectedItem is set to null, which clears the
        /// selection.
        /// </summary>
        private static void ShowCode(ComboBox box, byte code) =>
            box.SelectedItem = box.Items.OfType<ListItem>().FirstOrDefault(i => i.Value == code.ToString());

        private static byte Code(ComboBox box, byte kept) =>
            box.SelectedItem is ListItem item && byte.TryParse(item.Value, out var code) ? code : kept;

        private void LoadPicture()
        {
            // The filter lists common picture formats first, with all files as a second choice.
            using (var dialog = new OpenFileDialog { Filter = "Pictures|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*" })
            {
                // A cancelled dialog leaves Source and Thumbnail as they were.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Source holds the file's bytes exactly as read; only the thumbnail is re-encoded.
                Source = File.ReadAllBytes(dialog.FileName);
                // The thumbnail is 128 pixels wide with its height in proportion: a 1024 by 768
                // picture gives 128 by 96 (128 * 768 / 1024, integer division), and Max(1, Width)
                // keeps a zero width from dividing by zero.
                using (var picture = Image.FromFile(dialog.FileName))
                using (var thumbnail = picture.GetThumbnailImage(128, 128 * picture.Height / System.Math.Max(1, picture.Width), () => false, System.IntPtr.Zero))
                using (var stream = new MemoryStream())
                {
                    // The thumbnail is always stored as PNG, whatever format the source file has.
                    thumbnail.Save(stream, ImageFormat.Png);
                    Thumbnail = stream.ToArray();
                }
            }
        }

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string LabelBackgroundType { set => SetLabel("LabelBackgroundType", value); }
        public string LabelBackgroundRenderMode { set => SetLabel("LabelBackgroundRenderMode", value); }
        public string LabelMapItemAnimationEffect { set => SetLabel("LabelMapItemAnimationEffect", value); }
        /// <summary>
        /// These setters accept captions for groups, buttons and warnings that this form does not
        /// have, and drop them.
        /// </summary>
        public string GroupGeneralText { set { } }
        public string GroupMapSourceText { set { } }
        /// <summary>
        /// A null or empty caption keeps the button's current text.
        /// </summary>
        public string ButtonLoadPictureText { set { if (!string.IsNullOrEmpty(value)) loadPicture.Text = value; } }
        public string ButtonLoadPictureFromCadFileText { set { } }
        public string LabelSvgIncompatibilityText { set { } }
        public string SvgUnsupportedTagsToolTipTitleText { set { } }
        public string HighEndVideoAdapterRecommendedWaringTitle { set { } }
        public string HighEndVideoAdapterRecommendedWaringMessage { set { } }
    }
}
