/*
 * Shows a grid of access controllers, each with an enable checkbox and a status, plus two masked
 * key fields, and passes button clicks to an optional typed events handler. FillData binds the
 * rows. After that, UpdateData swaps in one controller's new state at a time, marshalled to the UI
 * thread through Invoke, so FillData must run first. The status icon column is unbound: its bitmap
 * is worked out from each row's Status in the CustomUnboundColumnData handler. SetCommandState and
 * SetControlEnabled turn the buttons, the key field and the Enable column on or off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;
using Dratara.Presentation.Utils.Extensions;
using LayoutControl = DevExpress.XtraLayout.LayoutControl;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class AccessControllerChangeKeyListView : DialogView, IAccessControllerChangeKeyListView
    {
        /// <summary>
        /// SetCommandState compares this code, and the next one, with ICommand.CommandCode. Any
        /// other code throws ArgumentException.
        /// </summary>
        private const short CancelCommandCode = 16;

        private const short ExecuteCommunicationKeyChangeCommandCode = 1150;

        /// <summary>
        /// Used both as the column's SvgImageSize and as the size the status SVGs are turned into
        /// bitmaps at, so icons fit the fixed 20-pixel column.
        /// </summary>
        private const int GridColumnStatusIconSize = 16;

        /// <summary>
        /// Must equal gridColumnStatusIcon.FieldName. The unbound-data handler ignores every other
        /// column.
        /// </summary>
        private const string GridColumnStatusIconName = "StatusIcon";

        /// <summary>
        ///     The list of views data.
        /// </summary>
        private BindingList<ControllerChangeKeyViewData> _viewData;

        /// <summary>
        ///     Create an instance of the <see cref="AccessControllerChangeKeyListView" />.
        /// </summary>
        public AccessControllerChangeKeyListView()
        {
            InitializeComponent();

            // Has to follow InitializeComponent, which creates gridColumnStatusIcon.
            gridColumnStatusIcon.ImageOptions.SvgImageSize = new Size(GridColumnStatusIconSize, GridColumnStatusIconSize);
        }

        private void BtnStartClick(object sender, EventArgs e)
        {
            OnSendKeyCommand();
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            OnCancelCommand();
        }

        /// <summary>
        /// Invoke runs the enable change on the UI thread and blocks the caller until it is done.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CancelCommandCode:
                    Invoke(new Action(() => btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    break;

                case ExecuteCommunicationKeyChangeCommandCode:
                    Invoke(new Action(() => btnSendNewKey.SetEnabledInLayoutControl(IsEnabled(commandState))));
                    break;

                default:
                    throw new ArgumentException("Unknown command", nameof(command));
            }
        }

        /// <summary>
        /// Hides the base property with a typed one. The getter's cast throws InvalidCastException
        /// if the base holds a handler of another type.
        /// </summary>
        public new IAccessControllerChangeKeyListViewEvents EventsHandler
        {
            get => (IAccessControllerChangeKeyListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillData(IList<ControllerChangeKeyViewData> viewData)
        {
            // A BindingList raises change notifications when an item is replaced by index, which
            // lets the grid redraw the row that UpdateData changes.
            _viewData = new BindingList<ControllerChangeKeyViewData>(viewData);

            gridControlControllers.DataSource = _viewData;
        }

        public string CommunicationKey => txtCommunicationKey.Text;

        public string CommunicationKeyConfirmation => txtCommunicationKeyConfirmation.Text;

        /// <summary>
        /// The lock runs concurrent updates one after another. Single throws if no row, or more
        /// than one row, has the incoming ControllerID.
        /// </summary>
        public void UpdateData(ControllerChangeKeyViewData viewData)
        {
            lock (_lock)
            {
                Invoke(new Action(() => 
                {
                    ControllerChangeKeyViewData dataToUpdate = _viewData.Single(data => data.ControllerID == viewData.ControllerID);

                    // The whole item is replaced rather than changed in place, so the BindingList
                    // reports the change and the grid refreshes that row.
                    _viewData[_viewData.IndexOf(dataToUpdate)] = viewData;
                }));

            }
        }

        /// <summary>
        /// Errors are always shown against the key field, never the confirmation field.
        /// </summary>
        public void ShowCommunicationKeyValidationError(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtCommunicationKey);
        }

        public void ClearCommunicationKeyValidationError()
        {
            ClearErrors();
        }

        private readonly object _lock = new object();

        public void OnSendKeyCommand()
        {
            EventsHandler?.OnSendKeyCommand();
        }

        public void OnCancelCommand()
        {
            EventsHandler?.OnCancelCommand();
        }

        /// <summary>
        /// controlId is not read. Both the key field and the Enable column take the same state.
        /// BeginInvoke queues the change without waiting, unlike the Invoke used elsewhere.
        /// </summary>
        public override void SetControlEnabled(string controlId, bool enabled)
        {
            BeginInvoke(new Action(() => 
            {
                txtCommunicationKey.Enabled = enabled;
                gridColumnEnable.OptionsColumn.AllowEdit = enabled;
            }));
        }

        public string GridColumnAccessControllerStatusCaption
        {
            set => gridColumnStatus.Caption = value;
        }

        public string GroupCommunicationKey
        {
            set => groupCommunicationKey.Text = value;
        }

        public string GroupControllers
        {
            set => groupControllers.Text = value;
        }

        public string ButtonSendKeyText
        {
            // This is the only text setter that marshals through Invoke. The other setters write
            // to their controls directly.
            set => Invoke(new Action(() => btnSendNewKey.Text = value));
        }

        public string ButtonCloseText
        {
            set => btnClose.Text = value;
        }

        public string LabelCommunicationKey
        {
            set => itemCommunicationKey.Text = value;
        }

        public string LabelCommunicationKeyConfirmation
        {
            set => itemCommunicationKeyConfirmation.Text = value;
        }

        public string GridColumnAccessControllerNameCaption
        {
            set => gridColumnControllerName.Caption = value;
        }

        public string GridColumnAccessControllerAddressCaption
        {
            set => gridColumnControllerAddress.Caption = value;
        }

        private void GridViewControllersCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // On the UI thread the handler runs straight away. From any other thread it is queued
            // with BeginInvoke.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => GridViewControllersCustomUnboundColumnData(e)));
            }
            else
            {
                GridViewControllersCustomUnboundColumnData(e);
            }
        }

        private void GridViewControllersCustomUnboundColumnData(CustomColumnDataEventArgs customColumnDataEventArgs)
        {
            if (!GridColumnStatusIconName.Equals(customColumnDataEventArgs.Column.FieldName))
            {
                return;
            }

            // Only reads are answered. The column cannot be edited, so set requests are ignored.
            if (customColumnDataEventArgs.IsGetData)
            {
                if (customColumnDataEventArgs.Row is ControllerChangeKeyViewData data)
                {
                    // For example, a KeyChanged row gets the KeyChanged SVG as a 16×16 bitmap, and
                    // an Executing row gets the loading resource. Any other status gives null,
                    // which the picture editor shows as its blank NullText.
                    switch (data.Status)
                    {
                        case Racs.DomainServices.CommunicationKeyChanger.KeyChangeResult.KeyChanged:
                            {
                                customColumnDataEventArgs.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.KeyChanged).ToBitmap(new Size(GridColumnStatusIconSize, GridColumnStatusIconSize));

                                break;
                            }

                        case Racs.DomainServices.CommunicationKeyChanger.KeyChangeResult.Error:
                            {
                                customColumnDataEventArgs.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).ToBitmap(new Size(GridColumnStatusIconSize, GridColumnStatusIconSize));

                                break;
                            }

                        case Racs.DomainServices.CommunicationKeyChanger.KeyChangeResult.Executing:
                            {
                                customColumnDataEventArgs.Value = Resources.loading;

                                break;
                            }
                        default:
                            {
                                customColumnDataEventArgs.Value = null;

                                break;
                            }
                    }
                }

            }
        }
    }
}
