/*
 * Defines the settings type for the custom progress bar and registers the control and settings
 * pair under one editor name with the library's editor registry. EditorTypeName on both classes
 * returns CustomEditName, the key the registration is stored under. Both static constructors, here
 * and in the control, call the registration.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Accessibility;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a custom repository edit for a test progress bar.
    /// </summary>
    [UserRepositoryItem("RegisterCustomEdit")]
    public class TestRepositoryCustomEdit : RepositoryItemProgressBar
    {
        public const string CustomEditName = "TestRepositoryCustomEdit";

        static TestRepositoryCustomEdit()
        {
            RegisterCustomEdit();
        }

        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }
        /// <summary>
        /// Registers the custom edit
        /// </summary>
        public static void RegisterCustomEdit()
        {
            Image img = null;
            try
            {
                img = null;
            }
            catch { }
            // Links the name to the control and settings types, the text-edit view info, painter
            // and accessibility types, passing null as the image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
                typeof(TestProgressBarEdit),
                typeof(TestRepositoryCustomEdit),
                typeof(TextEditViewInfo),
                new TextEditPainter(),
                true, img, typeof(TextEditAccessible)));
        }

        public TestRepositoryCustomEdit()
        {
        }

    }
}
