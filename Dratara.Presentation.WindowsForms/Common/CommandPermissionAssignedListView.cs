using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Base of the lists of a role's command permissions: the rows are the permissions filled last,
    /// each known by its index; the program's view builds the columns, and the editors of the system
    /// object and command columns (SystemObjectItem, CommandItem) show the names filled here, the
    /// system objects with the images the program's view gives for them.
    /// </summary>
    public abstract class CommandPermissionAssignedListView : AssignedListView, ICommandPermissionAssignedListView
    {
        private IDictionary<int, string> _systemObjects = new Dictionary<int, string>();

        /// <summary>The images of the command column's editor.</summary>
        protected ImageCollection commandsImageCollection = new ImageCollection();

        protected RepositoryItemImageComboBox SystemObjectItem { get; set; }

        protected RepositoryItemImageComboBox CommandItem { get; set; }

        /// <summary>The commands filled last, by code and name.</summary>
        protected IList<Command> ViewCommands { get; private set; } = new List<Command>();

        public string GridColumnSystemObjectCaption { get; set; }

        public string GridColumnCommandCodeCaption { get; set; }

        public string GridColumnHasPermission { get; set; }

        /// <summary>The index of the system object's image in the system object column's images.</summary>
        protected abstract int GetSystemObjectImageIndex(short code);

        public abstract void SetSystemObjectColumnImageList(GridCellImage[] gridCellImages);

        /// <summary>Sets the columns' captions again.</summary>
        public abstract void RefreshColumn();

        public void FillSystemObjects(IDictionary<int, string> names)
        {
            _systemObjects = names;
            FillEditorItems();
        }

        public void FillCommands(IList<Command> commands)
        {
            ViewCommands = commands;
            FillEditorItems();
        }

        public void FillControls(CommandPermission[] commandPermissions)
        {
            DataSource = commandPermissions;
        }

        public override void ReInitColumns()
        {
            base.ReInitColumns();
            FillEditorItems();
        }

        private void FillEditorItems()
        {
            if (SystemObjectItem != null)
            {
                SystemObjectItem.Items.Clear();
                foreach (var systemObject in _systemObjects)
                {
                    SystemObjectItem.AddItem(systemObject.Value, (short)systemObject.Key, GetSystemObjectImageIndex((short)systemObject.Key));
                }
            }
            if (CommandItem != null)
            {
                CommandItem.Items.Clear();
                foreach (var command in ViewCommands)
                {
                    CommandItem.AddItem(command.Name, (short)command.Code);
                }
            }
        }

        public override object GetSelectedRowId()
        {
            var index = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
            return index < 0 ? (object)null : index;
        }

        public override int[] GetSelectedRowsIds()
        {
            return GetSelectedRowsHandles().Select(handle => gridView.GetDataSourceRowIndex(handle)).Where(index => index >= 0).ToArray();
        }
    }
}
