/*
 * Declares integer identifiers for the text that the data-access UI shows. The groups cover
 * message box titles, wizard messages and page titles, query designer and join editor text,
 * loading errors, editor titles, designer verbs and master-detail editor messages. Every member
 * has an explicit value, running from 0 to 75 with no gaps, so a member's number comes from its
 * own initializer and not from where it sits in the list.
 */
using DevExpress.Utils.Localization;
using DevExpress.Utils.Localization.Internal;

namespace DevExpress.DataAccess.UI.Localization {
	/// <summary>
	/// Because every value is written out, reordering members keeps each id the same. A new member
	/// needs a value that no existing member uses, such as 76, or two names would share one id.
	/// </summary>
	public enum DataAccessUIStringId : int {
		MessageBoxWarningTitle = 0,
		MessageBoxErrorTitle = 1,
		MessageBoxConfirmationTitle = 2,
		WizardCustomConnectionString = 3,
		WizardDataSourceNameExistsMessage = 4,
		WizardDataConnectionNameExistsMessage = 5,
		WizardCannotConnectMessage = 6,
		WizardCannotRetrieveDatabasesMessage = 7,
		WizardDataSourceCreatedMessage = 8,
		WizardFinishPageText = 9,
		WizardCannotCreateDataSourceMessage = 10,
		QueryDesignControlRemoveTables = 11,
		QueryDesignControlExpressionChanged = 12,
		QueryDesignControlNoSelection = 13,
		/// <summary>
		/// Entries 21 to 26 name the six comparison operators offered by the join editor: equal,
		/// not equal, greater, greater or equal, less, and less or equal.
		/// </summary>
		QueryDesignControlAliasAlreadyExists = 14,
		QueryDesignControlTableNameAlreadyExists = 15,
		QueryDesignControlTableNameEmpty = 16,
		QueryDesignControlDataPreviewCaption = 17,
		QueryDesignControlJoinCommandPattern = 18,
		JoinEditorEmptyColumnText = 19,
		JoinEditorEmptyTableText = 20,
		JoinEditorEqualOperator = 21,
		JoinEditorNotEqualOperator = 22,
		JoinEditorGreaterOperator = 23,
		JoinEditorGreaterOrEqualOperator = 24,
		JoinEditorLessOperator = 25,
		JoinEditorLessOrEqualOperator = 26,
		JoinEditorFillAllFieldsException = 27,
		/// <summary>
		/// Entries 28 to 37 hold the error and status text used when initializing or loading a data
		/// source, including the out-of-memory and aborted cases.
		/// </summary>
		ErrorFormDatasourceInitializationText = 28,
		ConnectionErrorFormDetailPattern = 29,
		DefaultNameConnection = 30,
		DefaultNameParameter = 31,
		DataSourceName = 32,
		LoadingDataSqlError = 33,
		LoadingDataCustomError = 34,
		LoadingDataSourceOpeningConnectionError = 35,
		LoadingDatasourceOutOfMemoryError = 36,
		LoadingDataSourceAborted = 37,
		WizardDataSourceEmptyNameMessage = 38,
		RebuildResultSchemaConfirmationText = 39,
		ConnectionEditorTitle = 40,
		EFConnectionEditorTitle = 41,
		MessageMissingConnection = 42,
		EFDataMemberEditorTitle = 43,
		MessageLessThanTwoQueries = 44,
		QueryEditorTitle = 45,
		ExpressionEditorPresetNewParameter = 46,
		ExpressionEditorPresetEditExpression = 47,
		ExpressionEditorParameterFormTitle = 48,
		WizardEmptyConnectionNameMessage = 49,
		WizardEmptyStoredProceduresListMessage = 50,
		WizardPageChooseConnection = 51,
		WizardPageChooseEFConnectionString = 52,
		WizardPageChooseEFContext = 53,
		WizardPageChooseEFDataMember = 54,
		WizardPageConfigureQuery = 55,
		WizardPageConfigureParameters = 56,
		WizardConfirmExecutionMessage = 57,
		WizardTitle = 58,
		WizardPageConnectionProperties = 59,
		WizardPageSaveConnection = 60,
		EFDataSourceEditorTitle = 61,
		/// <summary>
		/// Entries 62 to 67 hold the verbs that the EF and SQL data source designers expose.
		/// </summary>
		EFDataSourceDesignerVerbEdit = 62,
		SqlDataSourceDesignerVerbAddQuery = 63,
		SqlDataSourceDesignerVerbEditConnection = 64,
		SqlDataSourceDesignerVerbManageQueries = 65,
		SqlDataSourceDesignerVerbManageRelations = 66,
		SqlDataSourceDesignerVerbRebuildSchema = 67,
		/// <summary>
		/// Entries 68 to 75 hold the master-detail editor messages for adding and removing
		/// relations and conditions, and for invalid query, column and relation names.
		/// </summary>
		MasterDetailEditorAddRelationMessage = 68,
		MasterDetailEditorAddConditionMessage = 69,
		MasterDetailEditorRemoveRelationMessage = 70,
		MasterDetailEditorRemoveConditionMessage = 71,
		MasterDetailEditorInvalidQueryNameMessage = 72,
		MasterDetailEditorInvalidColumnNameMessage = 73,
		MasterDetailEditorInvalidColumnQueryNameMessage = 74,
		MasterDetailEditorInvalidRelationNameMessage = 75,
	}
}
