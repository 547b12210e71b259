/*
 * Displays one Network entity in DevExpress layout editors and keeps every child control
 * read-only. The presenter fills the lookup sources through FillTimeZones, FillLanguages and
 * FillCommunicationServers, then calls FillControls. FillControls copies the entity's fields into
 * the editors and shows or hides the seasonal-time row. The remaining setters write localized
 * captions into layout items and groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Application.Commands;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class NetworkDetailsView : DetailsView, INetworkDetailsView
	{
		/// <summary>
		/// The entity from the last FillControls call. UpdateViewFromEntity and
		/// AdjustAutomaticallyChangeSeasonalTime read it without a null check.
		/// </summary>
		private Network _network;

		public NetworkDetailsView()
		{
			InitializeComponent();
		}

		private void NetworkDetailControlLoad(object sender, EventArgs e)
		{
			SetControlsEditMode();
		}

		private void SetControlsEditMode()
		{
			// This runs on Load and makes every child read-only, whatever the designer set on each
			// editor.
			ControlPropertiesHelper.SetChildrenReadOnly(this, true);
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
			{
				// Code 1 is swallowed: the base is not called, so that command's state is never
				// changed here.
				case 1:
					break;
				case 7:
					// Code 7 hides the print button whatever commandState says.
					DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

		#region IDetailsView Members

		/// <summary>
		/// This does not reset cmbTimeZones or _network.
		/// </summary>
		public override void ClearControls()
		{
			txtID.Text = string.Empty;
			txtName.Text = string.Empty;
			txtDescription.Text = string.Empty;
			chkDisable.Checked = false;
			checkAutomaticallyChangeSeasonalTime.Checked = false;
			lueCultures.EditValue = null;
			lueCommunicationServer.EditValue = null;
		}

		#endregion

		public new INetworkDetailsViewEvents EventsHandler
		{
			// The getter casts, so a base handler that does not implement
			// INetworkDetailsViewEvents throws InvalidCastException.
			get { return (INetworkDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		#region INetworkDetailsView Members

		public void FillControls(Network network)
		{
			_network = network;

			// On null, _network is still overwritten, but the editors keep their previous values.
			if (_network != null)
			{
				UpdateViewFromEntity();
				AdjustAutomaticallyChangeSeasonalTime();
			}
		}

		private void UpdateViewFromEntity()
		{
			txtID.Text = _network.ID.ToString();
			txtName.Text = _network.Name;
			chkDisable.EditValue = _network.Disable;
			txtDescription.Text = _network.Description;
			cmbTimeZones.EditValue = _network.TimeZone;
			checkAutomaticallyChangeSeasonalTime.Checked = _network.AutomaticallyChangeSeasonalTime;
			// Both lookups match EditValue against their ValueMember: CultureName for languages,
			// ID for servers. They show text only when the data source holds a matching row.
			lueCultures.EditValue = _network.CultureName;
			lueCommunicationServer.EditValue = _network.CommunicationServerID;
		}

		private void AdjustAutomaticallyChangeSeasonalTime()
		{
			// The seasonal-time row appears only when the entity reports the format algorithm as
			// available.
			itemAutomaticallyChangeSeasonalTime.Visibility = _network.FormatTimeChangeAlgorithmIsAvailable()
					? LayoutVisibility.Always
					: LayoutVisibility.Never;
		}

		public void FillTimeZones(IList<ListItem> timeZones)
		{
			cmbTimeZones.AddItemsFromListItems(timeZones, typeof(int), false);
			// Clearing the buttons removes the combo arrow the designer added.
			cmbTimeZones.Properties.Buttons.Clear();
		}

		public void FillLanguages(List<Language> languages)
		{
			lueCultures.Properties.DataSource = languages;
		}

		public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
		{
			lueCommunicationServer.Properties.DataSource = communicationServers;
		}

		#endregion

		#region INetworkDetailsViewEvents Members

		public void OnTestCommand()
		{
			// With no handler assigned, this does nothing.
			EventsHandler?.OnTestCommand();
		}

		#endregion

		#region INetworkDetailsViewLocalizableElements Members

		public string LabelName
		{
			// Some setters also update CustomizationFormText; the later ones change only Text.
			set { itemName.Text = itemName.CustomizationFormText = value; }
		}

		public string LabelDisable
		{
			set { itemDisable.Text = itemDisable.CustomizationFormText = value; }
		}

		public string LabelTimeZone
		{
			set { itemTimeZone.Text = itemTimeZone.CustomizationFormText = value; }
		}

		public string LabelAutomaticallyChangeSeasonalTime
		{
			set { itemAutomaticallyChangeSeasonalTime.Text = value; }
		}

		public string GroupDescriptionText
		{
			set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
		}

		public string GroupGeneralText
		{
			set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		}

		public string LabelCulture
		{
			set { itemCultureName.Text = value; }
		}

		public string LabelCommunicationServer
		{
			set { itemCommunicationServer.Text = value; }
		}

		public string GroupAdditionalSettingsText
		{
			set { groupAdditionalSettings.Text = value; }
		}

		public string CommunicationServerNoneText
		{
			// This text appears when no communication server is selected.
			set { lueCommunicationServer.Properties.NullText = value; }
		}

		#endregion
	}
}
