// Stand-in for the image types of DevExpress.Utils and DevExpress.Utils.Svg (control suite 22.2):
// ImageCollection, SvgImage, SvgImageCollection and the image options of items and buttons.
// An SVG image is rendered by the Svg package (on System.Drawing); one that can't be read gives a blank bitmap.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG picture kept as its XML text; gives bitmaps of any size.</summary>
    [Serializable]
    public class SvgImage
    {
        readonly string xml;

        public SvgImage() : this((string)null) { }
        SvgImage(string xml)
        {
            this.xml = xml;
            var size = ReadSize();
            Width = size.Width; Height = size.Height;
        }
        public SvgImage(Stream stream) : this(new StreamReader(stream).ReadToEnd()) { }

        public double Width { get; private set; }
        public double Height { get; private set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }

        public static SvgImage FromFile(string path) => new SvgImage(File.ReadAllText(path));
        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
        public static SvgImage FromResources(string resourceName, System.Reflection.Assembly assembly)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName))
                return stream == null ? null : new SvgImage(stream);
        }
        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(new MemoryStream(data));

        SizeF ReadSize()
        {
            var document = Open();
            if (document == null) return new SizeF(16, 16);
            var size = document.GetDimensions();
            return size.IsEmpty ? new SizeF(16, 16) : size;
        }

        global::Svg.SvgDocument Open()
        {
            if (string.IsNullOrEmpty(xml)) return null;
            try { return global::Svg.SvgDocument.FromSvg<global::Svg.SvgDocument>(xml); }
            catch (Exception) { return null; }
        }

        /// <summary>Draws the picture into a new bitmap of the given size (its own size when empty).</summary>
        public Image Render(Size size, ISvgPaletteProvider palette = null, DefaultBoolean useSvgPalette = DefaultBoolean.Default, DefaultBoolean useDefaultPalette = DefaultBoolean.Default)
        {
            if (size.IsEmpty) size = new Size(Math.Max(1, (int)Math.Round(Width)), Math.Max(1, (int)Math.Round(Height)));
            var document = Open();
            if (document != null)
            {
                try { return document.Draw(size.Width, size.Height); }
                catch (Exception) { }
            }
            return new Bitmap(size.Width, size.Height);
        }
        public Image Render(ISvgPaletteProvider palette, double scale = 1.0) =>
            Render(new Size(Math.Max(1, (int)Math.Round(Width * scale)), Math.Max(1, (int)Math.Round(Height * scale))), palette);

        public Bitmap ToBitmap() => (Bitmap)Render(Size.Empty);
        public Bitmap ToBitmap(Size size) => (Bitmap)Render(size);
        public Bitmap ToBitmap(Size size, ISvgPaletteProvider palette) => (Bitmap)Render(size, palette);

        /// <summary>The picture's XML as a stream.</summary>
        public MemoryStream SerializeToStream() { var stream = new MemoryStream(); Save(stream); stream.Position = 0; return stream; }

        /// <summary>The element names of the picture that are not SVG drawing elements this renderer knows.</summary>
        public IEnumerable<string> UnknownTags
        {
            get
            {
                if (string.IsNullOrEmpty(xml)) return Enumerable.Empty<string>();
                try
                {
                    var document = System.Xml.Linq.XDocument.Parse(xml);
                    return document.Descendants().Select(e => e.Name.LocalName).Where(n => !KnownTags.Contains(n)).Distinct().ToList();
                }
                catch (System.Xml.XmlException) { return Enumerable.Empty<string>(); }
            }
        }
        static readonly HashSet<string> KnownTags = new HashSet<string>(new[] { "svg", "g", "path", "rect", "circle", "ellipse", "line", "polyline", "polygon", "text", "tspan", "defs", "style", "title", "desc", "linearGradient", "radialGradient", "stop", "use", "symbol", "clipPath", "mask", "image", "metadata", "pattern", "marker" });

        public void Save(string fileName) { using (var stream = File.Create(fileName)) Save(stream); }
        public void Save(Stream stream) { var bytes = System.Text.Encoding.UTF8.GetBytes(xml ?? string.Empty); stream.Write(bytes, 0, bytes.Length); }
    }

    public interface ISvgPaletteProvider { }
    public class SvgPalette : ISvgPaletteProvider { }

    public class SvgBitmap
    {
        readonly SvgImage image;
        public SvgBitmap(SvgImage image) { this.image = image; }
        public static SvgBitmap FromFile(string path) => new SvgBitmap(SvgImage.FromFile(path));
        public static SvgBitmap Create(SvgImage image) => new SvgBitmap(image);
        public SvgImage SvgImage => image;
        public Image Render(ISvgPaletteProvider palette, double scale = 1.0) => image.Render(palette, scale);
        public Image Render(Size size, ISvgPaletteProvider palette) => image.Render(size, palette);
    }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Svg;

    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette }

    /// <summary>The images of a collection, by index and by name.</summary>
    /// <summary>An SVG image drawn into a bitmap of its own size.</summary>
    public static class SvgImageExtension
    {
        public static Bitmap ToBitmap(this SvgImage image) => image?.ToBitmap();
    }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        readonly ImageCollection owner;
        internal ImageCollectionImages(ImageCollection owner) { this.owner = owner; }
        public int Count => owner.list.Count;
        public Image this[int index] => index >= 0 && index < owner.list.Count ? owner.list[index].Value : null;
        public Image this[string name] => owner.list.FirstOrDefault(i => i.Key == name).Value;
        public string[] Keys => owner.list.Select(i => i.Key).ToArray();
        public int Add(Image image) { owner.list.Add(new KeyValuePair<string, Image>(string.Empty, image)); return owner.list.Count - 1; }
        public int Add(Image image, string name) { owner.list.Add(new KeyValuePair<string, Image>(name, image)); return owner.list.Count - 1; }
        public void AddRange(Image[] images) { foreach (var image in images) Add(image); }
        public void SetKeyName(int index, string name) { if (index >= 0 && index < owner.list.Count) owner.list[index] = new KeyValuePair<string, Image>(name, owner.list[index].Value); }
        public int IndexOf(string name) => owner.list.FindIndex(i => i.Key == name);
        public void Clear() => owner.list.Clear();
        public IEnumerator<Image> GetEnumerator() => owner.list.Select(i => i.Value).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A list of bitmaps of one size, with names.</summary>
    public class ImageCollection : Component, ISupportInitialize, IEnumerable<Image>
    {
        internal readonly List<KeyValuePair<string, Image>> list = new List<KeyValuePair<string, Image>>();
        ImageList imageList;

        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public ImageCollectionImages Images { get; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        /// <summary>
        /// Reading ImageStream always gives null in this stub, while DevExpress gives a streamer of
        /// the collection's images. Setting it appends the streamer's images to those already held
        /// rather than replacing them.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get => null; set { if (value?.Images != null) foreach (var image in value.Images) AddImage(image); } }
        public bool IsDpiAware { get; set; }

        public void AddImage(Image image) => Images.Add(image);
        public void Clear() => Images.Clear();
        public void AddImage(Image image, string name) => Images.Add(image, name);
        public void InsertImage(Image image, string name, Type resourceType, string resourceName, int index)
        {
            list.Insert(Math.Min(index, list.Count), new KeyValuePair<string, Image>(name, image));
        }
        public void InsertGalleryImage(string name, string galleryName, Image image, int index) => InsertImage(image, name, null, null, index);
        public Image this[int index] => Images[index];

        /// <summary>The images as a System.Windows.Forms image list (for the controls that draw with one).</summary>
        public ImageList ToImageList()
        {
            if (imageList == null || imageList.Images.Count != list.Count)
            {
                imageList = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
                foreach (var image in list) imageList.Images.Add(image.Key ?? string.Empty, image.Value ?? new Bitmap(ImageSize.Width, ImageSize.Height));
            }
            return imageList;
        }

        public static Image GetImageListImage(object images, int index)
        {
            switch (images)
            {
                case ImageCollection collection: return collection.Images[index];
                case SvgImageCollection svg: return svg.GetImage(index);
                case ImageList imageList: return index >= 0 && index < imageList.Images.Count ? imageList.Images[index] : null;
                default: return null;
            }
        }
        public static bool IsImageListImageExists(object images, int index) => GetImageListImage(images, index) != null;
        public static Size GetImageListSize(object images) =>
            images is ImageCollection c ? c.ImageSize : images is SvgImageCollection s ? s.ImageSize : images is ImageList l ? l.ImageSize : Size.Empty;

        public void BeginInit() { }
        public void EndInit() { }
        public IEnumerator<Image> GetEnumerator() => Images.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The serialized images of a collection (read from resources).</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection collection) { Images = collection?.Images.ToArray(); }
        public Image[] Images { get; set; }
    }

    /// <summary>SVG images with names; renders each at the collection's size.</summary>
    public class SvgImageCollection : Component, ISupportInitialize, IEnumerable<SvgImage>
    {
        readonly List<KeyValuePair<string, SvgImage>> list = new List<KeyValuePair<string, SvgImage>>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => list.Count;
        public SvgImage this[int index] => index >= 0 && index < list.Count ? list[index].Value : null;
        public SvgImage this[string name] => list.FirstOrDefault(i => i.Key == name).Value;
        public string[] Keys => list.Select(i => i.Key).ToArray();

        public int Add(SvgImage image) { list.Add(new KeyValuePair<string, SvgImage>(string.Empty, image)); return list.Count - 1; }
        public int Add(string name, SvgImage image) { list.Add(new KeyValuePair<string, SvgImage>(name, image)); return list.Count - 1; }
        /// <summary>
        /// The resource URI is ignored and a null picture is stored under the name, while
        /// DevExpress loads the picture from that URI. For that index, GetImage then gives a blank
        /// bitmap of the asked size.
        /// </summary>
        public int Add(string name, string resourceUri) { list.Add(new KeyValuePair<string, SvgImage>(name, null)); return list.Count - 1; }
        public void Insert(int index, string name, SvgImage image) => list.Insert(Math.Min(index, list.Count), new KeyValuePair<string, SvgImage>(name, image));
        public bool ContainsKey(string name) => list.Any(i => i.Key == name);
        public int IndexOf(string name) => list.FindIndex(i => i.Key == name);
        public int IndexOf(SvgImage image) => list.FindIndex(i => i.Value == image);
        public void Remove(string name) => list.RemoveAll(i => i.Key == name);
        public void Clear() => list.Clear();

        public Image GetImage(int index) => GetImage(index, ImageSize);
        public Image GetImage(int index, Size size) => this[index]?.Render(size) ?? (index >= 0 && index < list.Count ? new Bitmap(size.Width, size.Height) : null);
        public Image GetImage(string name) { var i = IndexOf(name); return i < 0 ? null : GetImage(i); }
        /// <summary>
        /// The palette is ignored, so this gives the same bitmap as GetImage(index, size).
        /// </summary>
        public Image GetImage(int index, ISvgPaletteProvider palette, Size size) => GetImage(index, size);

        public void BeginInit() { }
        public void EndInit() { }
        public IEnumerator<SvgImage> GetEnumerator() => list.Select(i => i.Value).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>An image given as a bitmap, an index into an image list, or an SVG picture.</summary>
    public class ImageOptions
    {
        Image image;
        public event EventHandler Changed;

        public Image Image { get => image ?? (SvgImage != null ? RenderedSvgImage() : null); set { image = value; OnChanged(); } }

        // The SVG picture rendered once for its size: a bar item reads its image at each state change, and a bitmap
        // made at each read was left to Mono's finalizer thread.
        Image rendered;
        SvgImage renderedFrom;
        Size renderedSize;
        Image RenderedSvgImage()
        {
            var size = SvgImageSize.IsEmpty ? new Size(16, 16) : SvgImageSize;
            if (rendered == null || renderedFrom != SvgImage || renderedSize != size) { rendered = SvgImage.Render(size); renderedFrom = SvgImage; renderedSize = size; }
            return rendered;
        }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public object ImageList { get => Images; set => Images = value; }
        /// <summary>
        /// ImageUri is only stored here; HasImage, Image and GetImage never read it. DevExpress
        /// takes the image from this URI when it is set.
        /// </summary>
        public string ImageUri { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public object ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public ContentAlignment Alignment { get; set; }

        public bool HasImage => image != null || SvgImage != null || (Images != null && ImageIndex >= 0);

        /// <summary>The bitmap to show, from whichever source is set.</summary>
        public Image GetImage()
        {
            if (image != null) return image;
            if (SvgImage != null) return RenderedSvgImage();
            return ImageIndex >= 0 ? ImageCollection.GetImageListImage(Images, ImageIndex) : null;
        }
        public void Reset() { image = null; SvgImage = null; ImageIndex = -1; OnChanged(); }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public virtual void Assign(ImageOptions source) { image = source.image; ImageIndex = source.ImageIndex; Images = source.Images; SvgImage = source.SvgImage; SvgImageSize = source.SvgImageSize; OnChanged(); }
    }
}
