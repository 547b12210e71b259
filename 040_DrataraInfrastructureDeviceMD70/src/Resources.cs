namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// The localized texts of Resources.resx, looked up by name in the current UI culture.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Resources", typeof(Resources).Assembly));
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string DeviceModeParameterDescription
        {
            get { return ResourceManager.GetString("DeviceModeParameterDescription", Culture); }
        }

        internal static string DeviceModeParameterName
        {
            get { return ResourceManager.GetString("DeviceModeParameterName", Culture); }
        }

        internal static string KeyF231CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF231CommentParameterDescription", Culture); }
        }

        internal static string KeyF231CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF231CommentParameterName", Culture); }
        }

        internal static string KeyF231ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF231ParameterDescription", Culture); }
        }

        internal static string KeyF231ParameterName
        {
            get { return ResourceManager.GetString("KeyF231ParameterName", Culture); }
        }

        internal static string KeyF232CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF232CommentParameterDescription", Culture); }
        }

        internal static string KeyF232CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF232CommentParameterName", Culture); }
        }

        internal static string KeyF232ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF232ParameterDescription", Culture); }
        }

        internal static string KeyF232ParameterName
        {
            get { return ResourceManager.GetString("KeyF232ParameterName", Culture); }
        }

        internal static string KeyF233CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF233CommentParameterDescription", Culture); }
        }

        internal static string KeyF233CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF233CommentParameterName", Culture); }
        }

        internal static string KeyF233ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF233ParameterDescription", Culture); }
        }

        internal static string KeyF233ParameterName
        {
            get { return ResourceManager.GetString("KeyF233ParameterName", Culture); }
        }

        internal static string KeyF234CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF234CommentParameterDescription", Culture); }
        }

        internal static string KeyF234CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF234CommentParameterName", Culture); }
        }

        internal static string KeyF234ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF234ParameterDescription", Culture); }
        }

        internal static string KeyF234ParameterName
        {
            get { return ResourceManager.GetString("KeyF234ParameterName", Culture); }
        }

        internal static string KeyF235CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF235CommentParameterDescription", Culture); }
        }

        internal static string KeyF235CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF235CommentParameterName", Culture); }
        }

        internal static string KeyF235ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF235ParameterDescription", Culture); }
        }

        internal static string KeyF235ParameterName
        {
            get { return ResourceManager.GetString("KeyF235ParameterName", Culture); }
        }

        internal static string KeyF236CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF236CommentParameterDescription", Culture); }
        }

        internal static string KeyF236CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF236CommentParameterName", Culture); }
        }

        internal static string KeyF236ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF236ParameterDescription", Culture); }
        }

        internal static string KeyF236ParameterName
        {
            get { return ResourceManager.GetString("KeyF236ParameterName", Culture); }
        }

        internal static string KeyF237CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF237CommentParameterDescription", Culture); }
        }

        internal static string KeyF237CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF237CommentParameterName", Culture); }
        }

        internal static string KeyF237ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF237ParameterDescription", Culture); }
        }

        internal static string KeyF237ParameterName
        {
            get { return ResourceManager.GetString("KeyF237ParameterName", Culture); }
        }

        internal static string KeyF238CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF238CommentParameterDescription", Culture); }
        }

        internal static string KeyF238CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF238CommentParameterName", Culture); }
        }

        internal static string KeyF238ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF238ParameterDescription", Culture); }
        }

        internal static string KeyF238ParameterName
        {
            get { return ResourceManager.GetString("KeyF238ParameterName", Culture); }
        }

        internal static string KeyF239CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF239CommentParameterDescription", Culture); }
        }

        internal static string KeyF239CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF239CommentParameterName", Culture); }
        }

        internal static string KeyF239ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF239ParameterDescription", Culture); }
        }

        internal static string KeyF239ParameterName
        {
            get { return ResourceManager.GetString("KeyF239ParameterName", Culture); }
        }

        internal static string KeyF240CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF240CommentParameterDescription", Culture); }
        }

        internal static string KeyF240CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF240CommentParameterName", Culture); }
        }

        internal static string KeyF240ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF240ParameterDescription", Culture); }
        }

        internal static string KeyF240ParameterName
        {
            get { return ResourceManager.GetString("KeyF240ParameterName", Culture); }
        }

        internal static string KeyF241CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF241CommentParameterDescription", Culture); }
        }

        internal static string KeyF241CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF241CommentParameterName", Culture); }
        }

        internal static string KeyF241ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF241ParameterDescription", Culture); }
        }

        internal static string KeyF241ParameterName
        {
            get { return ResourceManager.GetString("KeyF241ParameterName", Culture); }
        }

        internal static string KeyF242CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF242CommentParameterDescription", Culture); }
        }

        internal static string KeyF242CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF242CommentParameterName", Culture); }
        }

        internal static string KeyF242ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF242ParameterDescription", Culture); }
        }

        internal static string KeyF242ParameterName
        {
            get { return ResourceManager.GetString("KeyF242ParameterName", Culture); }
        }

        internal static string KeyF243CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF243CommentParameterDescription", Culture); }
        }

        internal static string KeyF243CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF243CommentParameterName", Culture); }
        }

        internal static string KeyF243ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF243ParameterDescription", Culture); }
        }

        internal static string KeyF243ParameterName
        {
            get { return ResourceManager.GetString("KeyF243ParameterName", Culture); }
        }

        internal static string KeyF244CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF244CommentParameterDescription", Culture); }
        }

        internal static string KeyF244CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF244CommentParameterName", Culture); }
        }

        internal static string KeyF244ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF244ParameterDescription", Culture); }
        }

        internal static string KeyF244ParameterName
        {
            get { return ResourceManager.GetString("KeyF244ParameterName", Culture); }
        }

        internal static string KeyF245CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF245CommentParameterDescription", Culture); }
        }

        internal static string KeyF245CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF245CommentParameterName", Culture); }
        }

        internal static string KeyF245ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF245ParameterDescription", Culture); }
        }

        internal static string KeyF245ParameterName
        {
            get { return ResourceManager.GetString("KeyF245ParameterName", Culture); }
        }

        internal static string KeyF246CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF246CommentParameterDescription", Culture); }
        }

        internal static string KeyF246CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF246CommentParameterName", Culture); }
        }

        internal static string KeyF246ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF246ParameterDescription", Culture); }
        }

        internal static string KeyF246ParameterName
        {
            get { return ResourceManager.GetString("KeyF246ParameterName", Culture); }
        }

        internal static string KeyF247CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF247CommentParameterDescription", Culture); }
        }

        internal static string KeyF247CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF247CommentParameterName", Culture); }
        }

        internal static string KeyF247ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF247ParameterDescription", Culture); }
        }

        internal static string KeyF247ParameterName
        {
            get { return ResourceManager.GetString("KeyF247ParameterName", Culture); }
        }

        internal static string KeyF248CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF248CommentParameterDescription", Culture); }
        }

        internal static string KeyF248CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF248CommentParameterName", Culture); }
        }

        internal static string KeyF248ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF248ParameterDescription", Culture); }
        }

        internal static string KeyF248ParameterName
        {
            get { return ResourceManager.GetString("KeyF248ParameterName", Culture); }
        }

        internal static string KeyF249CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF249CommentParameterDescription", Culture); }
        }

        internal static string KeyF249CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF249CommentParameterName", Culture); }
        }

        internal static string KeyF249ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF249ParameterDescription", Culture); }
        }

        internal static string KeyF249ParameterName
        {
            get { return ResourceManager.GetString("KeyF249ParameterName", Culture); }
        }

        internal static string KeyF250CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF250CommentParameterDescription", Culture); }
        }

        internal static string KeyF250CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF250CommentParameterName", Culture); }
        }

        internal static string KeyF250ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF250ParameterDescription", Culture); }
        }

        internal static string KeyF250ParameterName
        {
            get { return ResourceManager.GetString("KeyF250ParameterName", Culture); }
        }

        internal static string KeyF251CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF251CommentParameterDescription", Culture); }
        }

        internal static string KeyF251CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF251CommentParameterName", Culture); }
        }

        internal static string KeyF251ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF251ParameterDescription", Culture); }
        }

        internal static string KeyF251ParameterName
        {
            get { return ResourceManager.GetString("KeyF251ParameterName", Culture); }
        }

        internal static string KeyF252CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF252CommentParameterDescription", Culture); }
        }

        internal static string KeyF252CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF252CommentParameterName", Culture); }
        }

        internal static string KeyF252ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF252ParameterDescription", Culture); }
        }

        internal static string KeyF252ParameterName
        {
            get { return ResourceManager.GetString("KeyF252ParameterName", Culture); }
        }

        internal static string KeyF253CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF253CommentParameterDescription", Culture); }
        }

        internal static string KeyF253CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF253CommentParameterName", Culture); }
        }

        internal static string KeyF253ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF253ParameterDescription", Culture); }
        }

        internal static string KeyF253ParameterName
        {
            get { return ResourceManager.GetString("KeyF253ParameterName", Culture); }
        }

        internal static string KeyF254CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF254CommentParameterDescription", Culture); }
        }

        internal static string KeyF254CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF254CommentParameterName", Culture); }
        }

        internal static string KeyF254ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF254ParameterDescription", Culture); }
        }

        internal static string KeyF254ParameterName
        {
            get { return ResourceManager.GetString("KeyF254ParameterName", Culture); }
        }

        internal static string KeyF255CommentParameterDescription
        {
            get { return ResourceManager.GetString("KeyF255CommentParameterDescription", Culture); }
        }

        internal static string KeyF255CommentParameterName
        {
            get { return ResourceManager.GetString("KeyF255CommentParameterName", Culture); }
        }

        internal static string KeyF255ParameterDescription
        {
            get { return ResourceManager.GetString("KeyF255ParameterDescription", Culture); }
        }

        internal static string KeyF255ParameterName
        {
            get { return ResourceManager.GetString("KeyF255ParameterName", Culture); }
        }
    }
}
