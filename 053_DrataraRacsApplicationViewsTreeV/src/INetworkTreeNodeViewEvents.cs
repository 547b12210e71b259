using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt Network
    /// </summary>
    public interface INetworkTreeNodeViewEvents : ITreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        /// <summary>
        ///   Zadost o přidání řídící jednotky
        /// </summary>
        void OnAddNewAccessControllerCommand();
        
        /// <summary>
        ///   Zadost o přidání libovolné řídící jednotky
        /// </summary>
        void OnShowControllerCreatorCommand();

        /// <summary>
        ///   Zadost o enrolaci nových řídících jednotek
        /// </summary>
        void OnEnrollNewDevicesCommand();

        /// <summary>
        ///   Zadost o odeslání konfigurace všem řídícím jednotkám
        /// </summary>
        void OnSendConfigurationDumpCommand();

        /// <summary>
        ///   Zadost o aktualizaci firmware řídící jednotky
        /// </summary>
        void OnUpdateFirmwareCommand();
    }
}
