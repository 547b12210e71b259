/*
 * Defines the string IDs for the code view's context menu and the localizer that maps them to
 * default English text. The static constructor installs a default-localizer provider, and
 * `GetString` resolves an ID through whichever localizer `Active` currently holds. A separate ResX
 * localizer reads the same IDs from an embedded resource table and falls back to a
 * `CodeViewLocalizer`.
 */
using System.Resources;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Localization.Internal;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// Each member is a key in the string table filled by `PopulateStringTable`; a new member needs
    /// a matching `AddString` entry there.
    /// </summary>
    public enum CodeViewStringId {
        ContextMenu_Cut,
        ContextMenu_Copy,
        ContextMenu_Paste,
        ContextMenu_SelectAll
    }
    public class CodeViewLocalizer : XtraLocalizer<CodeViewStringId> {
        /// <summary>
        /// Runs once before the first use of the type, so `Active` has a provider before any
        /// `GetString` call.
        /// </summary>
        static CodeViewLocalizer() {
            SetActiveLocalizerProvider(new DefaultActiveLocalizerProvider<CodeViewStringId>(CreateDefaultLocalizer()));
        }
        public static XtraLocalizer<CodeViewStringId> Active {
            get { return XtraLocalizer<CodeViewStringId>.Active; }
            set { XtraLocalizer<CodeViewStringId>.Active = value; }
        }
        public static XtraLocalizer<CodeViewStringId> CreateDefaultLocalizer() {
            return new CodeViewLocalizer();
        }
        /// <summary>
        /// Goes through `Active` on every call, so replacing `Active` changes the text returned
        /// from then on.
        /// </summary>
        public static string GetString(CodeViewStringId id) { return Active.GetLocalizedString(id); }
        public override XtraLocalizer<CodeViewStringId> CreateResXLocalizer() {
            return new CodeViewLocalizer();
        }
        /// <summary>
        /// Supplies the built-in text for every ID.
        /// </summary>
        protected override void PopulateStringTable() {
            AddString(CodeViewStringId.ContextMenu_Cut, "Cut");
            AddString(CodeViewStringId.ContextMenu_Copy, "Copy");
            AddString(CodeViewStringId.ContextMenu_Paste, "Paste");
            AddString(CodeViewStringId.ContextMenu_SelectAll, "Select All");
        }
    }

    public class CodeViewResXLocalizer : DXResXLocalizer<CodeViewStringId> {
        protected CodeViewResXLocalizer()
            : base(new CodeViewLocalizer()) {
        }
        protected override ResourceManager CreateResourceManagerCore() {
            // The resource base name must match the embedded resource's full name in this
            // assembly, or lookups find no resource.
            return new ResourceManager("DevExpress.Xpf.CodeView.CodeView.LocalizationRes", typeof(CodeViewResXLocalizer).Assembly);
        }
    }
}
