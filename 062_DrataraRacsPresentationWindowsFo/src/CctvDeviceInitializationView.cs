/*
 * Dialog view that shows one CCTV device's details in read-only fields, relays Start and Close
 * clicks to its events handler, and forwards progress and status text to the embedded progress
 * control. The handler drives it by enabling or disabling the buttons through SetCommandState,
 * filling the device fields, and appending categorized messages while initialization runs. Updates
 * that may arrive from a worker thread are marshalled to the UI thread with Invoke.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class CctvDeviceInitializationView : DialogView, ICctvDeviceInitializationView
	{
		public CctvDeviceInitializationView()
		{
			// InitializeComponent must run first because it creates btnStart, whose colour is then
			// set to the skin's success fill.
			InitializeComponent();
            btnStart.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
        }

		private void BtnStartClick(object sender, EventArgs e)
		{
			OnStartCommand();
		}

		private void BtnCloseClick(object sender, EventArgs e)
		{
			OnCancelCommand();
		}

		/// <summary>
		/// Command code 1065 maps to the Start button and 16 to the Close button; any other code
		/// throws ArgumentException. Off the UI thread, the same update is re-run through Invoke
		/// and the method returns, so the button is only updated once.
		/// </summary>
		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1065:
					if (InvokeRequired)
					{
						Invoke(new Action(() => btnStart.SetEnabledInLayoutControl(IsEnabled(commandState))));
						return;
					}
					btnStart.SetEnabledInLayoutControl(IsEnabled(commandState));
					break;

				case 16:
					if (InvokeRequired)
					{
						Invoke(new Action(() => btnClose.SetEnabledInLayoutControl(IsEnabled(commandState))));
						return;
					}
					btnClose.SetEnabledInLayoutControl(IsEnabled(commandState));
					break;

				default:
					throw new ArgumentException("Unknown command", "command");
			}
		}

		/// <summary>
		/// Hiding the spacer and both button items together removes the whole bottom row from the
		/// layout, not just the buttons.
		/// </summary>
		public void HideButtonPanel()
		{
			emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			itemButtonStart.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public ICctvDeviceInitializationViewEvents EventsHandler
		{
			// The cast throws InvalidCastException if the base handler was set to an object that
			// does not implement ICctvDeviceInitializationViewEvents.
			get { return (ICctvDeviceInitializationViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		/// <summary>
		/// Device must not be null. Port is converted with ToString because the field is a text
		/// editor.
		/// </summary>
		public void FillDeviceInfo(CctvDevice Device)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() =>
				{
					txtDeviceName.Text = Device.UserFriendlyName;
                    txtDeviceProvider.Text = Device.Provider;
					txtDeviceAddress.Text = Device.Address;
                    txtDevicePort.Text = Device.Port.ToString();
                }));
                return;
			}
            txtDeviceName.Text = Device.UserFriendlyName;
            txtDeviceProvider.Text = Device.Provider;
            txtDeviceAddress.Text = Device.Address;
            txtDevicePort.Text = Device.Port.ToString();
        }

        /// <summary>
        /// Each Append method passes a different fixed code to AppendMessageLine: -1 here, then 1,
        /// 2, 0, 3 and 4 in the following methods. The bold argument is not passed on.
        /// </summary>
        public void AppendMessage(string message, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(message, -1);
		}

		public void AppendErrorMessage(string errorMessage, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(errorMessage, 1);
		}

		public void AppendWarnMessage(string warnMessage, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(warnMessage, 2);
		}

		public void AppendSuccessMessage(string successMessage, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(successMessage, 0);
		}

		public void AppendInfoMessage(string infoMessage, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(infoMessage, 3);
		}

		public void AppendNewMessage(string newMessage, bool bold = false)
		{
			_configSynchroStatusCommonControl.AppendMessageLine(newMessage, 4);
		}

		public void ClearSynchronizationStatus()
		{
			_configSynchroStatusCommonControl.ClearSynchronizationStatus();
		}

		public void ShowProgress(int progress)
		{
			_configSynchroStatusCommonControl.SetProgress(progress);
		}

		public void ShowProgressAnimation()
		{
			_configSynchroStatusCommonControl.ShowProgressAnimation();
		}

		public void HideProgressAnimation()
		{
			_configSynchroStatusCommonControl.HideProgressAnimation();
		}

		public void SetProgressBarProperties(string message, int status)
		{
			_configSynchroStatusCommonControl.SetProgressBarToCompleteState(message, status);
		}

		public void OnStartCommand()
		{
			// The null-conditional call makes a click do nothing while no handler is assigned.
			EventsHandler?.OnStartCommand();
		}

		public void OnCancelCommand()
		{
			EventsHandler?.OnCancelCommand();
		}

		public string ButtonStartText
		{
			set
			{
				// Unlike the other text setters, this one always goes through Invoke, so it can be
				// set from any thread. The setters below assign directly and must run on the UI
				// thread.
				Invoke(new Action(() => { btnStart.Text = value; }));
            }
        }
		
		public string ButtonCloseText
		{
			set { btnClose.Text = value; }
		}

		public string GroupDeviceDetailsText
		{
			set { groupDeviceDetails.Text = value; }
		}

		public string GroupInitializationStatusText
		{
			// The same value goes to both the group caption and its customization-form text.
			set { groupInitializationStatus.Text = groupInitializationStatus.CustomizationFormText = value; }
		}

		public string LabelDeviceName
		{
			set { itemDeviceName.Text = value; }
		}
		public string LabelDeviceProvider
		{
			set { itemDeviceProvider.Text = value; }
		}

		public string LabelDeviceAddress
		{
			set { itemDeviceAddress.Text = value; }
		}

		public string LabelDevicePort
		{
			set { itemDevicePort.Text = value; }
		}
	}
}
