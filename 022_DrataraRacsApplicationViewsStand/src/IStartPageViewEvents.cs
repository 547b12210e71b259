using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Commands available from the start page. Most of them open a wizard or view.
    /// </summary>
    public interface IStartPageViewEvents : IViewEvents
    {
        /// <summary>
        /// Test command executed
        /// </summary>
        void OnTestCommand();
        
        /// <summary>
        /// Import and export command executed
        /// </summary>
        void OnImportAndExportCommand();

        /// <summary>
        /// DiagnoseSystem command executed
        /// </summary>
        void OnDiagnoseSystemCommand();

        /// <summary>
        /// ReportWizard command executed
        /// </summary>
        void OnReportWizardCommand();

        /// <summary>
        /// FindUser command executed
        /// </summary>
        void OnFindUserCommand();

        /// <summary>
        /// ShowHelp command executed
        /// </summary>
        void OnShowHelpCommand();
 
        /// <summary>
        /// ShowFaq command executed
        /// </summary>
        void OnShowFaqCommand();

        /// <summary>
        /// ShowTroubleshooting command executed
        /// </summary>
        void OnShowTroubleshooting();

        /// <summary>
        /// Execute operator favourite command.
        /// </summary>
        void OnExecuteOperatorFavouriteCommand();

        /// <summary>
        /// Show operator favourite command edit view.
        /// </summary>
        void OnShowOperatorFavouriteCommandEditViewCommand();
        
        /// <summary>
        /// Event handling for CreatePersonWizard command.
        /// </summary>
        void OnShowCreatePersonWizardCommand();

        /// <summary>
        /// UpdatePersonWizard command executed
        /// </summary>
        void OnShowUpdatePersonWizardCommand();

        /// <summary>
        /// DeletePersonWizard command executed
        /// </summary>
        void OnShowDeletePersonWizardCommand();

        /// <summary>
        /// CreateVisitorWizard command executed
        /// </summary>
        void OnShowCreateVisitorWizardCommand();

        /// <summary>
        /// UpdateVisitorWizard command executed
        /// </summary>
        void OnShowUpdateVisitorWizardCommand();

        /// <summary>
        /// DeleteVisitorWizard command executed
        /// </summary>
        void OnShowDeleteVisitorWizardCommand();
        
        /// <summary>
        /// ShowFindFactorWizard command executed
        /// </summary>
        void OnShowFindFactorViewCommand();  

        /// <summary>
        /// ShowCreateFactorsWizard command executed
        /// </summary>
        void OnShowCreateFactorsWizardCommand();

        /// <summary>
        /// ShowUnusedAccessCredentalsView command executed
        /// </summary>
        void OnShowUnusedAccessCredentialsViewCommand();

        /// <summary>
        /// ShowPersonQuickAddView command executed
        /// </summary>
        void OnShowPersonQuickAddViewCommand();
    }
}
