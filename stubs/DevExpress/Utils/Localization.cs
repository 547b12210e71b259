// Stand-in for the suite's localization base (DevExpress.Utils.Localization, 22.2) as the code view
// (014) and the data-access UI (002) use it: a localizer per string-id enum holding a table of
// strings, the active localizer of each enum, and a localizer that reads a resource set first.
// Also the argument guard (DevExpress.Utils.Guard) those parts call.
using System;
using System.Collections.Generic;
using System.Resources;
using DevExpress.Utils.Localization.Internal;

namespace DevExpress.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null) throw new ArgumentNullException(name);
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>Strings of one id enum: a table filled by PopulateStringTable, and the localizer that is active for the enum.</summary>
    public abstract class XtraLocalizer<T> where T : struct
    {
        static ActiveLocalizerProvider<T> provider;
        readonly Dictionary<T, string> strings = new Dictionary<T, string>();
        bool populated;

        public static XtraLocalizer<T> Active
        {
            get => provider?.GetActiveLocalizer();
            set
            {
                if (provider == null) provider = new DefaultActiveLocalizerProvider<T>(value);
                else provider.SetActiveLocalizer(value);
            }
        }
        public static void SetActiveLocalizerProvider(ActiveLocalizerProvider<T> value) { provider = value; }

        protected abstract void PopulateStringTable();
        public abstract XtraLocalizer<T> CreateResXLocalizer();
        protected void AddString(T id, string value) { strings[id] = value; }

        /// <summary>The string of the id, or the id's name where the table has none.</summary>
        public virtual string GetLocalizedString(T id)
        {
            if (!populated) { populated = true; PopulateStringTable(); }
            return strings.TryGetValue(id, out var value) ? value : id.ToString();
        }
    }

    /// <summary>A localizer that reads each string from a resource set by the id's name, and falls back to a built-in localizer.</summary>
    public abstract class DXResXLocalizer<T> : XtraLocalizer<T> where T : struct
    {
        readonly XtraLocalizer<T> embeddedLocalizer;
        ResourceManager manager;
        protected DXResXLocalizer(XtraLocalizer<T> embeddedLocalizer) { this.embeddedLocalizer = embeddedLocalizer; }
        protected abstract ResourceManager CreateResourceManagerCore();
        protected override void PopulateStringTable() { }
        public override XtraLocalizer<T> CreateResXLocalizer() => this;
        public override string GetLocalizedString(T id)
        {
            string value = null;
            try { value = (manager ?? (manager = CreateResourceManagerCore())).GetString(id.ToString()); }
            catch (MissingManifestResourceException) { }
            return value ?? embeddedLocalizer.GetLocalizedString(id);
        }
    }
}

namespace DevExpress.Utils.Localization.Internal
{
    public abstract class ActiveLocalizerProvider<T> where T : struct
    {
        XtraLocalizer<T> active;
        protected ActiveLocalizerProvider(XtraLocalizer<T> defaultLocalizer) { active = defaultLocalizer; }
        public virtual XtraLocalizer<T> GetActiveLocalizer() => active;
        public virtual void SetActiveLocalizer(XtraLocalizer<T> localizer) { active = localizer; }
    }

    public class DefaultActiveLocalizerProvider<T> : ActiveLocalizerProvider<T> where T : struct
    {
        public DefaultActiveLocalizerProvider(XtraLocalizer<T> defaultLocalizer) : base(defaultLocalizer) { }
    }
}
