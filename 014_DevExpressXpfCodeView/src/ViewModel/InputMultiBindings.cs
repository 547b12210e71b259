/*
 * Lets several commands share one keyboard gesture. InputMultiBindingCommandInfo describes a
 * command by its name, caption and optional gesture. InputMultiBinding wraps a list of these
 * behind one KeyBinding, whose command runs the first entry that can execute and is enabled while
 * any entry can.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;

namespace DevExpress.Xpf.CodeView.ViewModel {
    public class InputMultiBinding {
        public InputBinding InputBinding { get; private set; }
        /// <summary>
        /// Taken from the first command added; the constructor always adds one, so the list is
        /// never empty here.
        /// </summary>
        public string GestureString { get { return commands.First().GestureString; } }

        private readonly List<InputMultiBindingCommandInfo> commands = new List<InputMultiBindingCommandInfo>(1);

        public InputMultiBinding(InputMultiBindingCommandInfo commandInfo) {
            Guard.ArgumentNotNull(commandInfo, "commandInfo");
            var dc = new DelegateCommand(RaiseCommands, CanRaiseCommands);
            // The key binding uses the gesture of the first command; commands added later through
            // CommandBindingProvider share the same gesture string.
            this.InputBinding = new KeyBinding(dc, commandInfo.KeyGesture);
            AddCommand(commandInfo);
        }

        public void AddCommand(InputMultiBindingCommandInfo commandinfo) {
            commands.Add(commandinfo);
        }
        private void RaiseCommands() {
            // Only the first executable command runs; later commands with the same gesture are
            // skipped even if they could execute.
            commands.FirstOrDefault(x => x.Command.CanExecute(null)).Do(x => x.Command.Execute(null));
        }
        private bool CanRaiseCommands() {
            return commands.Any(x => x.Command.CanExecute(null));
        }
    }

    public class InputMultiBindingCommandInfo {
        private Lazy<string> gestureString;

        public string Name { get; private set; }
        public string Caption { get; private set; }
        public ICommand Command { get; private set; }
        public KeyGesture KeyGesture { get; private set; }

        public string GestureString { get { return gestureString.Value; } }

        public InputMultiBindingCommandInfo(string name, ICommand command) : this(name, command, null) { }
        public InputMultiBindingCommandInfo(string name, ICommand command, KeyGesture keyGesture) : this(name, name, command, keyGesture) { }
        public InputMultiBindingCommandInfo(string name, string caption, ICommand command, KeyGesture keyGesture) {
            this.Name = name;
            this.Caption = caption;
            this.Command = command;
            this.KeyGesture = keyGesture;
            // The gesture text is built once, on first read, in the invariant culture, and the
            // lazy value is created in non-thread-safe mode.
            this.gestureString = new Lazy<string>(() => new KeyGestureConverter().ConvertToInvariantString(keyGesture), false);
        }
    }
}
