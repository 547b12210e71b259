using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Dratara.Racs.Application.Views.TreeView.Common.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Dratara.Racs.Application.Views.TreeView.Common.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static Bitmap V03_03 => (Bitmap)ResourceManager.GetObject("V03_03", resourceCulture);

        internal static Bitmap V03_03_b => (Bitmap)ResourceManager.GetObject("V03_03_b", resourceCulture);

        internal static Bitmap v1_16x16 => (Bitmap)ResourceManager.GetObject("v1_16x16", resourceCulture);

        internal static Bitmap v1_16x16_b => (Bitmap)ResourceManager.GetObject("v1_16x16_b", resourceCulture);
    }
}
