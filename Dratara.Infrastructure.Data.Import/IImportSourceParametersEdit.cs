namespace Dratara.Infrastructure.Data.Import
{
    /// <summary>
    /// The page of the import wizard where a source's parameters are entered.
    /// </summary>
    public interface IImportSourceParametersEdit
    {
        /// <summary>
        /// The parameters as the page shows them now.
        /// </summary>
        IImportSourceParameters ImportSourceParameters { get; }

        void FillParameters(IImportSourceParameters parameters);

        /// <summary>
        /// Checks the entered parameters and shows what is wrong.
        /// </summary>
        bool ValidateParameters();

        /// <summary>
        /// True when the objects chosen on the page bring their dependent objects along.
        /// </summary>
        bool SupportingDependentsObjectsInCheckListView();
    }
}
