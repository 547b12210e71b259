/*
 * Serves the display names and descriptions of the device-mode parameter and of the keys F231
 * through F255, each key with its own parameter and a companion comment parameter. Every property
 * is a separate lookup by its own name through one shared ResourceManager, so nothing is cached
 * per string and a change of Culture takes effect on the next read. Being internal, it is
 * reachable only inside this assembly.
 */
namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    /// The localized texts of Resources.resx, looked up by name in the current UI culture.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read; after that it is the single instance every
        /// lookup in this class goes through.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Built from the base name below and this assembly; the base name must match the embedded
        /// resource's namespace-qualified name, or lookups throw MissingManifestResourceException.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The ?? assignment creates the manager only while the field is still null and
                // hands back the stored one on later calls.
                return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager(
                    "Dratara.Infrastructure.Device.MD70.Resources", typeof(Resources).Assembly));
            }
        }

        /// <summary>
        /// Null by default, in which case GetString uses the thread's CurrentUICulture; being
        /// static, setting it switches the language of every property here at once.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Name and description of the device-mode parameter; like every property below, the string
        /// passed to GetString equals the property name, so renaming one without the other yields
        /// null.
        /// </summary>
        internal static string DeviceModeParameterDescription => ResourceManager.GetString("DeviceModeParameterDescription", Culture);
        internal static string DeviceModeParameterName => ResourceManager.GetString("DeviceModeParameterName", Culture);
        /// <summary>
        /// Key F231's group: the comment parameter's description and name, then the key parameter's
        /// own description and name; the same four-string pattern repeats for each key up to F255,
        /// 25 keys and 100 properties in all.
        /// </summary>
        internal static string KeyF231CommentParameterDescription => ResourceManager.GetString("KeyF231CommentParameterDescription", Culture);
        internal static string KeyF231CommentParameterName => ResourceManager.GetString("KeyF231CommentParameterName", Culture);
        internal static string KeyF231ParameterDescription => ResourceManager.GetString("KeyF231ParameterDescription", Culture);
        internal static string KeyF231ParameterName => ResourceManager.GetString("KeyF231ParameterName", Culture);
        /// <summary>
        /// F232's four strings; each getter looks up again, so a Culture change made between two
        /// reads gives texts in different languages.
        /// </summary>
        internal static string KeyF232CommentParameterDescription => ResourceManager.GetString("KeyF232CommentParameterDescription", Culture);
        internal static string KeyF232CommentParameterName => ResourceManager.GetString("KeyF232CommentParameterName", Culture);
        internal static string KeyF232ParameterDescription => ResourceManager.GetString("KeyF232ParameterDescription", Culture);
        internal static string KeyF232ParameterName => ResourceManager.GetString("KeyF232ParameterName", Culture);
        /// <summary>
        /// F233's texts; an entry missing from the current culture's satellite falls back through
        /// parent cultures to the neutral resources before null is returned.
        /// </summary>
        internal static string KeyF233CommentParameterDescription => ResourceManager.GetString("KeyF233CommentParameterDescription", Culture);
        internal static string KeyF233CommentParameterName => ResourceManager.GetString("KeyF233CommentParameterName", Culture);
        internal static string KeyF233ParameterDescription => ResourceManager.GetString("KeyF233ParameterDescription", Culture);
        internal static string KeyF233ParameterName => ResourceManager.GetString("KeyF233ParameterName", Culture);
        /// <summary>
        /// F234's texts; the properties have no setters, so changing wording means editing the
        /// resources, not this class.
        /// </summary>
        internal static string KeyF234CommentParameterDescription => ResourceManager.GetString("KeyF234CommentParameterDescription", Culture);
        internal static string KeyF234CommentParameterName => ResourceManager.GetString("KeyF234CommentParameterName", Culture);
        internal static string KeyF234ParameterDescription => ResourceManager.GetString("KeyF234ParameterDescription", Culture);
        internal static string KeyF234ParameterName => ResourceManager.GetString("KeyF234ParameterName", Culture);
        /// <summary>
        /// F235's four texts, in the same order as every group: comment description, comment name,
        /// description, name.
        /// </summary>
        internal static string KeyF235CommentParameterDescription => ResourceManager.GetString("KeyF235CommentParameterDescription", Culture);
        internal static string KeyF235CommentParameterName => ResourceManager.GetString("KeyF235CommentParameterName", Culture);
        internal static string KeyF235ParameterDescription => ResourceManager.GetString("KeyF235ParameterDescription", Culture);
        internal static string KeyF235ParameterName => ResourceManager.GetString("KeyF235ParameterName", Culture);
        /// <summary>
        /// F236's texts; with Culture left null, a read on a worker thread returns that thread's
        /// CurrentUICulture language, which may differ from the UI thread's.
        /// </summary>
        internal static string KeyF236CommentParameterDescription => ResourceManager.GetString("KeyF236CommentParameterDescription", Culture);
        internal static string KeyF236CommentParameterName => ResourceManager.GetString("KeyF236CommentParameterName", Culture);
        internal static string KeyF236ParameterDescription => ResourceManager.GetString("KeyF236ParameterDescription", Culture);
        internal static string KeyF236ParameterName => ResourceManager.GetString("KeyF236ParameterName", Culture);
        /// <summary>
        /// F237's group, read like the rest through ResourceManager.GetString with the property
        /// name and Culture.
        /// </summary>
        internal static string KeyF237CommentParameterDescription => ResourceManager.GetString("KeyF237CommentParameterDescription", Culture);
        internal static string KeyF237CommentParameterName => ResourceManager.GetString("KeyF237CommentParameterName", Culture);
        internal static string KeyF237ParameterDescription => ResourceManager.GetString("KeyF237ParameterDescription", Culture);
        internal static string KeyF237ParameterName => ResourceManager.GetString("KeyF237ParameterName", Culture);
        /// <summary>
        /// F238's texts; the Name and Description suffixes pair each label with its longer text
        /// under the same key prefix.
        /// </summary>
        internal static string KeyF238CommentParameterDescription => ResourceManager.GetString("KeyF238CommentParameterDescription", Culture);
        internal static string KeyF238CommentParameterName => ResourceManager.GetString("KeyF238CommentParameterName", Culture);
        internal static string KeyF238ParameterDescription => ResourceManager.GetString("KeyF238ParameterDescription", Culture);
        internal static string KeyF238ParameterName => ResourceManager.GetString("KeyF238ParameterName", Culture);
        /// <summary>
        /// F239's four strings; a missing resource shows up as a null property value, not as an
        /// exception.
        /// </summary>
        internal static string KeyF239CommentParameterDescription => ResourceManager.GetString("KeyF239CommentParameterDescription", Culture);
        internal static string KeyF239CommentParameterName => ResourceManager.GetString("KeyF239CommentParameterName", Culture);
        internal static string KeyF239ParameterDescription => ResourceManager.GetString("KeyF239ParameterDescription", Culture);
        internal static string KeyF239ParameterName => ResourceManager.GetString("KeyF239ParameterName", Culture);
        /// <summary>
        /// F240's group; adding a key means adding the four resource entries and the four matching
        /// properties under identical names.
        /// </summary>
        internal static string KeyF240CommentParameterDescription => ResourceManager.GetString("KeyF240CommentParameterDescription", Culture);
        internal static string KeyF240CommentParameterName => ResourceManager.GetString("KeyF240CommentParameterName", Culture);
        internal static string KeyF240ParameterDescription => ResourceManager.GetString("KeyF240ParameterDescription", Culture);
        internal static string KeyF240ParameterName => ResourceManager.GetString("KeyF240ParameterName", Culture);
        /// <summary>
        /// F241's texts, each a separate GetString call with no caching in this class.
        /// </summary>
        internal static string KeyF241CommentParameterDescription => ResourceManager.GetString("KeyF241CommentParameterDescription", Culture);
        internal static string KeyF241CommentParameterName => ResourceManager.GetString("KeyF241CommentParameterName", Culture);
        internal static string KeyF241ParameterDescription => ResourceManager.GetString("KeyF241ParameterDescription", Culture);
        internal static string KeyF241ParameterName => ResourceManager.GetString("KeyF241ParameterName", Culture);
        /// <summary>
        /// F242's group, following the comment-then-key order of F231.
        /// </summary>
        internal static string KeyF242CommentParameterDescription => ResourceManager.GetString("KeyF242CommentParameterDescription", Culture);
        internal static string KeyF242CommentParameterName => ResourceManager.GetString("KeyF242CommentParameterName", Culture);
        internal static string KeyF242ParameterDescription => ResourceManager.GetString("KeyF242ParameterDescription", Culture);
        internal static string KeyF242ParameterName => ResourceManager.GetString("KeyF242ParameterName", Culture);
        /// <summary>
        /// F243's four strings, resolved in Culture when it is set.
        /// </summary>
        internal static string KeyF243CommentParameterDescription => ResourceManager.GetString("KeyF243CommentParameterDescription", Culture);
        internal static string KeyF243CommentParameterName => ResourceManager.GetString("KeyF243CommentParameterName", Culture);
        internal static string KeyF243ParameterDescription => ResourceManager.GetString("KeyF243ParameterDescription", Culture);
        internal static string KeyF243ParameterName => ResourceManager.GetString("KeyF243ParameterName", Culture);
        /// <summary>
        /// F244's texts; the comment parameter's strings carry the key number followed by Comment.
        /// </summary>
        internal static string KeyF244CommentParameterDescription => ResourceManager.GetString("KeyF244CommentParameterDescription", Culture);
        internal static string KeyF244CommentParameterName => ResourceManager.GetString("KeyF244CommentParameterName", Culture);
        internal static string KeyF244ParameterDescription => ResourceManager.GetString("KeyF244ParameterDescription", Culture);
        internal static string KeyF244ParameterName => ResourceManager.GetString("KeyF244ParameterName", Culture);
        /// <summary>
        /// F245's group, looked up through the same lazily built manager as every other property.
        /// </summary>
        internal static string KeyF245CommentParameterDescription => ResourceManager.GetString("KeyF245CommentParameterDescription", Culture);
        internal static string KeyF245CommentParameterName => ResourceManager.GetString("KeyF245CommentParameterName", Culture);
        internal static string KeyF245ParameterDescription => ResourceManager.GetString("KeyF245ParameterDescription", Culture);
        internal static string KeyF245ParameterName => ResourceManager.GetString("KeyF245ParameterName", Culture);
        /// <summary>
        /// F246's four strings; none is read until its property is accessed.
        /// </summary>
        internal static string KeyF246CommentParameterDescription => ResourceManager.GetString("KeyF246CommentParameterDescription", Culture);
        internal static string KeyF246CommentParameterName => ResourceManager.GetString("KeyF246CommentParameterName", Culture);
        internal static string KeyF246ParameterDescription => ResourceManager.GetString("KeyF246ParameterDescription", Culture);
        internal static string KeyF246ParameterName => ResourceManager.GetString("KeyF246ParameterName", Culture);
        /// <summary>
        /// F247's texts, internal like all members, so only this assembly can read them.
        /// </summary>
        internal static string KeyF247CommentParameterDescription => ResourceManager.GetString("KeyF247CommentParameterDescription", Culture);
        internal static string KeyF247CommentParameterName => ResourceManager.GetString("KeyF247CommentParameterName", Culture);
        internal static string KeyF247ParameterDescription => ResourceManager.GetString("KeyF247ParameterDescription", Culture);
        internal static string KeyF247ParameterName => ResourceManager.GetString("KeyF247ParameterName", Culture);
        /// <summary>
        /// F248's group; its property names double as the resource keys.
        /// </summary>
        internal static string KeyF248CommentParameterDescription => ResourceManager.GetString("KeyF248CommentParameterDescription", Culture);
        internal static string KeyF248CommentParameterName => ResourceManager.GetString("KeyF248CommentParameterName", Culture);
        internal static string KeyF248ParameterDescription => ResourceManager.GetString("KeyF248ParameterDescription", Culture);
        internal static string KeyF248ParameterName => ResourceManager.GetString("KeyF248ParameterName", Culture);
        /// <summary>
        /// F249's four strings, falling back to the neutral resources when the culture has none.
        /// </summary>
        internal static string KeyF249CommentParameterDescription => ResourceManager.GetString("KeyF249CommentParameterDescription", Culture);
        internal static string KeyF249CommentParameterName => ResourceManager.GetString("KeyF249CommentParameterName", Culture);
        internal static string KeyF249ParameterDescription => ResourceManager.GetString("KeyF249ParameterDescription", Culture);
        internal static string KeyF249ParameterName => ResourceManager.GetString("KeyF249ParameterName", Culture);
        /// <summary>
        /// F250's texts, in the fixed four-string order.
        /// </summary>
        internal static string KeyF250CommentParameterDescription => ResourceManager.GetString("KeyF250CommentParameterDescription", Culture);
        internal static string KeyF250CommentParameterName => ResourceManager.GetString("KeyF250CommentParameterName", Culture);
        internal static string KeyF250ParameterDescription => ResourceManager.GetString("KeyF250ParameterDescription", Culture);
        internal static string KeyF250ParameterName => ResourceManager.GetString("KeyF250ParameterName", Culture);
        /// <summary>
        /// F251's group, each getter a fresh lookup.
        /// </summary>
        internal static string KeyF251CommentParameterDescription => ResourceManager.GetString("KeyF251CommentParameterDescription", Culture);
        internal static string KeyF251CommentParameterName => ResourceManager.GetString("KeyF251CommentParameterName", Culture);
        internal static string KeyF251ParameterDescription => ResourceManager.GetString("KeyF251ParameterDescription", Culture);
        internal static string KeyF251ParameterName => ResourceManager.GetString("KeyF251ParameterName", Culture);
        /// <summary>
        /// F252's four strings, resolved in Culture or CurrentUICulture.
        /// </summary>
        internal static string KeyF252CommentParameterDescription => ResourceManager.GetString("KeyF252CommentParameterDescription", Culture);
        internal static string KeyF252CommentParameterName => ResourceManager.GetString("KeyF252CommentParameterName", Culture);
        internal static string KeyF252ParameterDescription => ResourceManager.GetString("KeyF252ParameterDescription", Culture);
        internal static string KeyF252ParameterName => ResourceManager.GetString("KeyF252ParameterName", Culture);
        /// <summary>
        /// F253's texts; a renamed resource entry turns the matching property null.
        /// </summary>
        internal static string KeyF253CommentParameterDescription => ResourceManager.GetString("KeyF253CommentParameterDescription", Culture);
        internal static string KeyF253CommentParameterName => ResourceManager.GetString("KeyF253CommentParameterName", Culture);
        internal static string KeyF253ParameterDescription => ResourceManager.GetString("KeyF253ParameterDescription", Culture);
        internal static string KeyF253ParameterName => ResourceManager.GetString("KeyF253ParameterName", Culture);
        /// <summary>
        /// F254's group, read through the shared ResourceManager.
        /// </summary>
        internal static string KeyF254CommentParameterDescription => ResourceManager.GetString("KeyF254CommentParameterDescription", Culture);
        internal static string KeyF254CommentParameterName => ResourceManager.GetString("KeyF254CommentParameterName", Culture);
        internal static string KeyF254ParameterDescription => ResourceManager.GetString("KeyF254ParameterDescription", Culture);
        internal static string KeyF254ParameterName => ResourceManager.GetString("KeyF254ParameterName", Culture);
        /// <summary>
        /// F255's four strings, the last key group; its name property closes the list.
        /// </summary>
        internal static string KeyF255CommentParameterDescription => ResourceManager.GetString("KeyF255CommentParameterDescription", Culture);
        internal static string KeyF255CommentParameterName => ResourceManager.GetString("KeyF255CommentParameterName", Culture);
        internal static string KeyF255ParameterDescription => ResourceManager.GetString("KeyF255ParameterDescription", Culture);
        internal static string KeyF255ParameterName => ResourceManager.GetString("KeyF255ParameterName", Culture);    }
}
