/*
 * Turns a name, an optional caption, a command and a key with optional modifiers into an
 * InputMultiBindingCommandInfo that carries a KeyGesture, and hands it to an
 * ICommandBindingProvider either as a plain binding or as a context-menu command. The overloads
 * without a caption pass the name as the caption to the captioned overloads, so every call ends in
 * one of the provider's two methods.
 */
using System.Windows.Input;
using DevExpress.Xpf.CodeView.ViewModel;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView {
    public static class CommandBindingProviderExtensions {
        public static void AddBinding(this ICommandBindingProvider commandBindingProvider, string name, string caption, ICommand command, Key key, ModifierKeys modifierKeys) {
            commandBindingProvider.AddBinding(new InputMultiBindingCommandInfo(name, caption, command, new KeyGesture(key, modifierKeys)));
        }
        public static void AddBinding(this ICommandBindingProvider commandBindingProvider, string name, string caption, ICommand command, Key key) {
            // WPF's KeyGesture rejects a letter or digit key with no modifiers, so this overload
            // suits keys such as function keys or Delete.
            commandBindingProvider.AddBinding(new InputMultiBindingCommandInfo(name, caption, command, new KeyGesture(key)));
        }
        public static void AddBinding(this ICommandBindingProvider commandBindingProvider, string name, ICommand command, Key key, ModifierKeys modifierKeys) {
            // The name doubles as the caption, e.g. "Copy" becomes both the binding's name and its
            // shown text.
            commandBindingProvider.AddBinding(name, name, command, key, modifierKeys);
        }
        public static void AddBinding(this ICommandBindingProvider commandBindingProvider, string name, ICommand command, Key key) {
            commandBindingProvider.AddBinding(name, name, command, key);
        }

        public static void AddContextMenuCommand(this ICommandBindingProvider commandBindingProvider, string name, string caption, ICommand command, Key key, ModifierKeys modifierKeys) {
            // Same wrapping as AddBinding, but the provider receives it through its context-menu
            // method.
            commandBindingProvider.AddContextMenuCommand(new InputMultiBindingCommandInfo(name, caption, command, new KeyGesture(key, modifierKeys)));
        }
        public static void AddContextMenuCommand(this ICommandBindingProvider commandBindingProvider, string name, string caption, ICommand command, Key key) {
            commandBindingProvider.AddContextMenuCommand(new InputMultiBindingCommandInfo(name, caption, command, new KeyGesture(key)));

        }
        public static void AddContextMenuCommand(this ICommandBindingProvider commandBindingProvider, string name, ICommand command, Key key, ModifierKeys modifierKeys) {
            commandBindingProvider.AddContextMenuCommand(name, name, command, key, modifierKeys);
        }
        public static void AddContextMenuCommand(this ICommandBindingProvider commandBindingProvider, string name, ICommand command, Key key) {
            commandBindingProvider.AddContextMenuCommand(name, name, command, key);
        }
    }
}
