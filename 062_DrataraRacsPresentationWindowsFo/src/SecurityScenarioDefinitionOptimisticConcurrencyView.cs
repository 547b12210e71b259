/*
 * Shows three versions of a security scenario definition (original, current and stored) as rows of
 * one grid, tagged by concurrency state. The constructor builds two lookup editors after the
 * designer setup, and InitGridColumns defines the ID and Name columns. FillControls stores the
 * three versions, tags each with its state, binds them as the data source in that order and then
 * marks the controls as filled. The test command is passed on to the events handler.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class SecurityScenarioDefinitionOptimisticConcurrencyView : OptimisticConcurrencyView, ISecurityScenarioDefinitionOptimisticConcurrencyView
	{
		/// <summary>
		/// Lookup editors built in the constructor, each showing a Name column.
		/// </summary>
		private readonly RepositoryItemLookUpEdit _racsAttributeCodeRepositoryItem;
		private readonly RepositoryItemLookUpEdit _customFieldIDRepositoryItem;

		public SecurityScenarioDefinitionOptimisticConcurrencyView() : base()
		{
			InitializeComponent();

			_racsAttributeCodeRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Dratara.Domain.Core.Entities.ListItem.Name), nameof(Dratara.Domain.Core.Entities.ListItem.Value));
			_racsAttributeCodeRepositoryItem.AddColumn(nameof(Dratara.Domain.Core.Entities.ListItem.Name));

			_customFieldIDRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(CustomFieldDefinition.Name), nameof(CustomFieldDefinition.ID));
			_customFieldIDRepositoryItem.AddColumn(nameof(CustomFieldDefinition.Name));
		}

		protected override void InitGridColumns()
		{
			AddColumnToGrid(GridControlHelper.CreateColumn(nameof(SecurityScenarioDefinition.ID), 1, false).Caption("ID").Width(20));
			AddColumnToGrid(GridControlHelper.CreateColumn(nameof(SecurityScenarioDefinition.Name), 2, false).Width(200).Caption(GridColumnNameCaption));
		}

		public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
		{
			// A command with code 1 never reaches the base, so its state is left unchanged; every
			// other command goes to the base.
			if (command.CommandCode != 1)
				base.SetCommandState(command, commandState);
		}

		public new ISecurityScenarioDefinitionOptimisticConcurrencyViewEvents EventsHandler
		{
			// The cast throws InvalidCastException if the stored handler does not implement the
			// derived events interface.
			get { return (ISecurityScenarioDefinitionOptimisticConcurrencyViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public void FillControls(SecurityScenarioDefinition orginal, SecurityScenarioDefinition current, SecurityScenarioDefinition stored)
		{
			Orginal = orginal;
			Current = current;
			Stored = stored;
			// Tagging happens before binding so each grid row carries its role.
			Orginal.ConcurrencyState = ConcurrencyState.Orginal;
			Current.ConcurrencyState = ConcurrencyState.Current;
			Stored.ConcurrencyState = ConcurrencyState.Stored;

			DataSource = new List<SecurityScenarioDefinition> { (SecurityScenarioDefinition)Orginal, (SecurityScenarioDefinition)Current, (SecurityScenarioDefinition)Stored };

			ControlsAreFiled = true;
		}

		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		public void OnTestCommand() => EventsHandler?.OnTestCommand();
	}
}
