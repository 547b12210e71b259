/*
 * A DevExpress image editor that registers its own repository item, so the editor can be created
 * by name, and that points the image popup's open-file dialog at an "Icons" folder beside the
 * executing assembly. The constructor captures the creating thread's culture and then starts a
 * second thread. That thread copies the culture, waits half a second, and uses reflection on
 * non-public members to reach the dialog through the popup's picture editor. If any step of that
 * lookup finds nothing, it returns null and the initial directory is left unchanged.
 */
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public sealed class CustomImageEdit : ImageEdit
    {
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new CustomRepositoryItemImageEdit Properties
        {
            // The "as" cast gives null when the base properties object is not a
            // CustomRepositoryItemImageEdit.
            get { return base.Properties as CustomRepositoryItemImageEdit; }
        }

        private readonly CultureInfo _currentCulture;

        static CustomImageEdit()
        {
            CustomRepositoryItemImageEdit.Register();
        }

        public CustomImageEdit()
        {
            // A new thread does not take this thread's culture by default, so it is stored here
            // and applied in InitThread.
            _currentCulture = Thread.CurrentThread.CurrentCulture;

            StartThreadChangeInitialDirectory();
        }

        private void StartThreadChangeInitialDirectory()
        {
            new Thread(() =>
                            {
                                InitThread();

                                ChangeInitialDirectory();
                            }).Start();
        }

        private void InitThread()
        {
            Thread.CurrentThread.CurrentCulture = _currentCulture;
            Thread.CurrentThread.CurrentUICulture = _currentCulture;
            // As a background thread, it does not keep the process alive on exit.
            Thread.CurrentThread.IsBackground = true;
            Thread.Sleep(500);
        }

        private void ChangeInitialDirectory()
        {
            OpenFileDialog openFileDialog = RetrieveOpenFileDialog();

            if (openFileDialog != null)
            {
                openFileDialog.InitialDirectory = IconsDirectory();
            }
        }

        private String IconsDirectory()
        {
            // CodeBase is a URI, and LocalPath turns it into a file path; for an assembly in
            // folder App, the method returns App\Icons.
            string executableDirectory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

            return Path.Combine(executableDirectory, "Icons");
        }

        private OpenFileDialog RetrieveOpenFileDialog()
        {
            // PopupWindow may be null or of another type, for example before the popup has been
            // created; both cases end the lookup.
            ImagePopupForm imagePopupForm = ((IPopupControl)this).PopupWindow as ImagePopupForm;

            if (imagePopupForm == null)
            {
                return null;
            }

            PictureEdit pictureEdit = imagePopupForm.ActiveControl as PictureEdit;

            if (pictureEdit == null)
            {
                return null;
            }

            // The non-public "Menu" property of PictureEdit holds the context menu that owns the
            // open-file dialog.
            DXPopupMenu menu = typeof(PictureEdit).GetProperty("Menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pictureEdit, null) as DXPopupMenu;

            if (menu == null)
            {
                return null;
            }

            // The dialog is read from PictureMenu's non-public "openFile" field, with the menu
            // object as the instance.
            FieldInfo field = typeof(PictureMenu).GetField("openFile", BindingFlags.Instance | BindingFlags.NonPublic);

            if (field == null)
            {
                return null;
            }

            return field.GetValue(menu) as OpenFileDialog;
        }

        public override string EditorTypeName
        {
            // This must equal EditorName, the name the editor is registered under.
            get { return "CustomRepositoryItemImageEdit"; }
        }
    }

    [UserRepositoryItem("Register")]
    public class CustomRepositoryItemImageEdit : RepositoryItemImageEdit
    {
        internal const string EditorName = "CustomRepositoryItemImageEdit";

        static CustomRepositoryItemImageEdit()
        {
            Register();
        }

        public static void Register()
        {
            // Registration links the editor name to the editor, repository item, view-info,
            // painter and accessibility types.
            EditorRegistrationInfo.Default.Editors.Add(
                new EditorClassInfo(
                            EditorName, 
                            typeof(CustomImageEdit), 
                            typeof(CustomRepositoryItemImageEdit), 
                            typeof(ImageEditViewInfo), 
                            new BlobBaseEditPainter(), 
                            true,
                            (Image)null, 
                            typeof(PopupEditAccessible)));
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }
    }
}
