/*
 * Collects command descriptions for a view model and turns those that carry a key gesture into WPF
 * input bindings. AddBinding records each command for lookup by name and groups commands that
 * share a gesture string under one InputMultiBinding, so each key combination yields a single
 * binding. AddContextMenuCommand also appends the command to the context-menu list and raises a
 * change notification for that list before registering the command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
namespace DevExpress.Xpf.CodeView.ViewModel {
    public class CommandBindingProvider : ViewModelBase, ICommandBindingProvider {
        public static readonly string nameofContextMenu = ExpressionHelper.GetPropertyName((ICommandBindingProvider x) => x.ContextMenu);

        private readonly Dictionary<string, InputMultiBinding> bindingsByGesture = new Dictionary<string, InputMultiBinding>();
        private readonly List<InputMultiBindingCommandInfo> commands = new List<InputMultiBindingCommandInfo>();
        private readonly List<InputMultiBindingCommandInfo> contextMenu = new List<InputMultiBindingCommandInfo>();

        public IEnumerable<InputBinding> Bindings { get { return this.bindingsByGesture.Values.Select(x => x.InputBinding); } }
        /// <summary>
        /// Returns the first command added under this name, or null if there is none; duplicate
        /// names are kept, but only the earliest is found.
        /// </summary>
        public InputMultiBindingCommandInfo this[string name] { get { return commands.FirstOrDefault(x => x.Name == name); } }
        public IList<InputMultiBindingCommandInfo> ContextMenu { get { return contextMenu; } }
        public void AddBinding(InputMultiBindingCommandInfo commandInfo) {
            Guard.ArgumentNotNull(commandInfo, "commandInfo");
            commands.Add(commandInfo);
            // A command without a gesture can still be found by name but gets no key binding.
            if(commandInfo.KeyGesture == null) return;
            var gestureString = commandInfo.GestureString;
            InputMultiBinding inputBinding;
            if(bindingsByGesture.TryGetValue(gestureString, out inputBinding)) {
                inputBinding.AddCommand(commandInfo);
            } else {
                bindingsByGesture.Add(gestureString, new InputMultiBinding(commandInfo));
            }
        }

        public void AddContextMenuCommand(InputMultiBindingCommandInfo commandInfo) {
            Guard.ArgumentNotNull(commandInfo, "commandInfo");
            this.contextMenu.Add(commandInfo);
            RaisePropertiesChanged(nameofContextMenu);
            AddBinding(commandInfo);
        }
    }
}
