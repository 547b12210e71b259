using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SeldeVia.Properties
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
					var manager = new ResourceManager("SeldeVia.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = manager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static Bitmap About
		{
			get { return (Bitmap)ResourceManager.GetObject("About", resourceCulture); }
		}

		internal static Bitmap access_controller_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("access_controller_16x16", resourceCulture); }
		}

		internal static Bitmap access_door_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("access_door_16x16", resourceCulture); }
		}

		internal static Bitmap access_point_16x16
		{
			get { return (Bitmap)ResourceManager.GetObject("access_point_16x16", resourceCulture); }
		}

		internal static Bitmap V145_128x128
		{
			get { return (Bitmap)ResourceManager.GetObject("V145_128x128", resourceCulture); }
		}

		internal static Bitmap V148A_128x128
		{
			get { return (Bitmap)ResourceManager.GetObject("V148A_128x128", resourceCulture); }
		}

		internal static Bitmap V148B_128x128
		{
			get { return (Bitmap)ResourceManager.GetObject("V148B_128x128", resourceCulture); }
		}

		internal static Bitmap V148S_180x180
		{
			get { return (Bitmap)ResourceManager.GetObject("V148S_180x180", resourceCulture); }
		}
	}
}
