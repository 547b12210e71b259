// The plainest working form of the deleted persons list, which no file holds (the deleted visitors' view derives from it).
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The persons marked deleted: the rows selected are restored or deleted for good (Restore takes the state of
    /// the Add command, Delete permanently that of Delete); Close ends the list.
    /// </summary>
    public class AccessUserPersonDeletedPersonsView : PlainEntityAssignView<AccessUserPerson>, IAccessUserPersonDeletedPersonsView
    {
        /// <summary>
        /// The buttons are protected so that derived views can reach them.
        /// </summary>
        protected SimpleButton btnRestore;
        protected SimpleButton btnDeletePermanently;

        /// <summary>
        /// The grid shows three columns. Their captions are given as lambdas because both caption
        /// properties are still null during construction; the lambdas read the values the presenter
        /// sets later.
        /// </summary>
        public AccessUserPersonDeletedPersonsView()
            : base("ID", "Name", "UserExternalIdentifier")
        {
            SetCaption("Name", () => GridColumnAccessUserCaption);
            SetCaption("UserExternalIdentifier", () => GridColumnExternalIdentifierCaption);
            // Both buttons are made in code and added to the existing layout. A click calls the
            // handler through ?., so nothing happens while no handler of the right type is set.
            btnRestore = new SimpleButton { Name = "btnRestore", Text = "Restore" };
            btnDeletePermanently = new SimpleButton { Name = "btnDeletePermanently", Text = "Delete permanently" };
            btnRestore.Click += (s, e) => EventsHandler?.OnRestoreCommand();
            btnDeletePermanently.Click += (s, e) => EventsHandler?.OnDeletePermanentlyCommand();
            layoutControl1.Controls.AddRange(new System.Windows.Forms.Control[] { btnRestore, btnDeletePermanently });
            // The two buttons sit side by side on row y = 272. Restore spans x 180 to 270 (width
            // 90), and Delete permanently starts where Restore ends, spanning 270 to 420 (width
            // 150).
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemBtnRestore", Control = btnRestore, TextVisible = false, Location = new Point(180, 272), Size = new Size(90, 28) });
            layoutControlGroup1.Items.Add(new LayoutControlItem { Name = "layoutControlItemBtnDeletePermanently", Control = btnDeletePermanently, TextVisible = false, Location = new Point(270, 272), Size = new Size(150, 28) });
            // The list has no OK action. Cancel is relabelled Close, and ButtonCloseText can
            // overwrite that label later.
            ButtonOKVisible = false;
            btnCancel.Text = "Close";
        }

        public new IAccessUserPersonDeletedPersonsViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAccessUserPersonDeletedPersonsViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The presenter's Add command state drives Restore and its Delete command state drives
        /// Delete permanently. Every other command falls through to the base, which handles its own
        /// buttons.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Add:
                    btnRestore.Enabled = IsEnabled(commandState);
                    break;
                case CommandCodes.Delete:
                    btnDeletePermanently.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The base builds the columns first, so the RemoveUnusedColumns hook always finds them in
        /// place to drop. Calling the hook before the base would leave it nothing to remove.
        /// </summary>
        protected override void InitGridColumns()
        {
            base.InitGridColumns();
            RemoveUnusedColumns();
        }

        /// <summary>Removes the columns a kind of person does not fill.</summary>
        protected virtual void RemoveUnusedColumns()
        {
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            Fill(accessUserPersons);
        }

        /// <summary>
        /// DataSource is cast to IList, the same cast RemovePersonsFromView relies on, so both work
        /// only after Fill has bound a list.
        /// </summary>
        public int Count()
        {
            return ((System.Collections.IList)DataSource).Count;
        }

        /// <summary>
        /// The matches are copied with ToList before any removal, because removing from the list
        /// while enumerating it would throw. For example, with rows of ID 1, 3 and 7 and ids {3, 7,
        /// 9}, only row 1 stays. The 9 matches nothing and is ignored.
        /// </summary>
        public void RemovePersonsFromView(int[] personsIds)
        {
            var rows = (System.Collections.IList)DataSource;
            foreach (var person in rows.OfType<AccessUserPerson>().Where(p => personsIds.Contains(p.ID)).ToList())
            {
                rows.Remove(person);
            }
        }

        /// <summary>
        /// This adds the focused row to the grid's selection, so the restore and delete actions can
        /// act on the focused row.
        /// </summary>
        public void SelectFocused()
        {
            gridView.SelectRow(gridView.FocusedRowHandle);
        }

        public string GridColumnStatusCaption { get; set; }

        public string GridColumnAccessUserCaption { get; set; }

        public string GridColumnCheckedCaption { get; set; }

        public string GridColumnExternalIdentifierCaption { get; set; }

        /// <summary>
        /// This overwrites the "Close" text set in the constructor.
        /// </summary>
        public string ButtonCloseText
        {
            set { btnCancel.Text = value; }
        }

        public string ButtonRestoreText
        {
            set { btnRestore.Text = value; }
        }

        public string ButtonDeletePermanentlyText
        {
            set { btnDeletePermanently.Text = value; }
        }
    }
}
