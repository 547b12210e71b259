namespace Dratara.Presentation.Components.Map.SvgSimplifier.Localize
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SvgSimplifierLocalization
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SvgSimplifierLocalization()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dratara.Presentation.Components.Map.SvgSimplifier.Localize.SvgSimplifierLocalization", typeof(SvgSimplifierLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        internal static string ApplySimplifyBtnCaption
        {
            get
            {
                return ResourceManager.GetString("ApplySimplifyBtnCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Conversion elements.
        /// </summary>
        internal static string ConversionElementsGroupCaption
        {
            get
            {
                return ResourceManager.GetString("ConversionElementsGroupCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Douglas-Peucker.
        /// </summary>
        internal static string DouglasPeuckerSimplifyAlgorithmCaption
        {
            get
            {
                return ResourceManager.GetString("DouglasPeuckerSimplifyAlgorithmCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Elements visibility.
        /// </summary>
        internal static string ElementsVisibilityGroupCaption
        {
            get
            {
                return ResourceManager.GetString("ElementsVisibilityGroupCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SVG simplifier.
        /// </summary>
        internal static string FormCaption
        {
            get
            {
                return ResourceManager.GetString("FormCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Optimize.
        /// </summary>
        internal static string GroupSimplifyCaption
        {
            get
            {
                return ResourceManager.GetString("GroupSimplifyCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ellipses: {0}.
        /// </summary>
        internal static string MapEllipsesText
        {
            get
            {
                return ResourceManager.GetString("MapEllipsesText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lines: {0}.
        /// </summary>
        internal static string MapLinesText
        {
            get
            {
                return ResourceManager.GetString("MapLinesText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paths: {0}.
        /// </summary>
        internal static string MapPathsText
        {
            get
            {
                return ResourceManager.GetString("MapPathsText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polygons: {0}.
        /// </summary>
        internal static string MapPolygonsText
        {
            get
            {
                return ResourceManager.GetString("MapPolygonsText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poly Lines: {0}.
        /// </summary>
        internal static string MapPolyLinesText
        {
            get
            {
                return ResourceManager.GetString("MapPolyLinesText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rectangles: {0}.
        /// </summary>
        internal static string MapRectanglesText
        {
            get
            {
                return ResourceManager.GetString("MapRectanglesText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string NoneCaption
        {
            get
            {
                return ResourceManager.GetString("NoneCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Percent of tolerance
        ///(0.00001...1, 0.1 - default):.
        /// </summary>
        internal static string PercentOfToleranceLabelText
        {
            get
            {
                return ResourceManager.GetString("PercentOfToleranceLabelText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polygon to path.
        /// </summary>
        internal static string PolygonToPathConversionText
        {
            get
            {
                return ResourceManager.GetString("PolygonToPathConversionText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polyline to path.
        /// </summary>
        internal static string PolylineToPathConversionText
        {
            get
            {
                return ResourceManager.GetString("PolylineToPathConversionText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Simplification method
        ///(more: https://en.wikipedia.org/wiki/Curve_orientation):.
        /// </summary>
        internal static string SimplifyMethodCaption
        {
            get
            {
                return ResourceManager.GetString("SimplifyMethodCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visvalingham.
        /// </summary>
        internal static string VisvalingamSimplifyAlgorithmCaption
        {
            get
            {
                return ResourceManager.GetString("VisvalingamSimplifyAlgorithmCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please, wait while the document is being loaded.
        /// </summary>
        internal static string WaitDialogLoadingFileDescription
        {
            get
            {
                return ResourceManager.GetString("WaitDialogLoadingFileDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please wait while the document is being processed.
        /// </summary>
        internal static string WaitDialogProcessingDescription
        {
            get
            {
                return ResourceManager.GetString("WaitDialogProcessingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Working....
        /// </summary>
        internal static string WaitDialogTitle
        {
            get
            {
                return ResourceManager.GetString("WaitDialogTitle", resourceCulture);
            }
        }
    }
}
