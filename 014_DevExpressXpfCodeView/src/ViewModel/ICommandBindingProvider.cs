using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace DevExpress.Xpf.CodeView.ViewModel {
    /// <summary>
    /// Named commands of a view with their key bindings and context-menu entries.
    /// </summary>
    public interface ICommandBindingProvider : INotifyPropertyChanged {
        IEnumerable<InputBinding> Bindings { get; }
        InputMultiBindingCommandInfo this[string name] { get; }
        IList<InputMultiBindingCommandInfo> ContextMenu { get; }
        void AddBinding(InputMultiBindingCommandInfo commandInfo);
        void AddContextMenuCommand(InputMultiBindingCommandInfo commandInfo);
    }
}
