/*
 * Provides extension helpers to run commands only when they allow it, and a relay command built
 * from delegates. Exceptions thrown by the delegates are swallowed, unless `RethrowExceptions` is
 * set, in which case they are rethrown wrapped. With `PreventDeepRexecution` on, a command refuses
 * to run or report executable while its own `Execute` is still in progress. It also re-raises
 * `CanExecuteChanged` through WPF's `CommandManager`.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.CodeView {
    public static class RelayCommandExt {
        /// <summary>
        /// A global switch shared by every `RelayCommand`. When it is false, delegate exceptions
        /// are lost and `CanExecute` reports false.
        /// </summary>
        public static bool RethrowExceptions = false;
        /// <summary>
        /// Returns false for a null command or when `CanExecute` refuses, and true once `Execute`
        /// has run.
        /// </summary>
        public static bool TryExecute<T>(this ICommand<T> command, T param) {
            if(command == null || !command.CanExecute(param))
                return false;
            command.Execute(param);
            return true;
        }
        public static bool TryExecute(this ICommand command, object param = null) {
            if(command == null || !command.CanExecute(param))
                return false;
            command.Execute(param);
            return true;
        }
        /// <summary>
        /// `preventSOF` becomes `PreventDeepRexecution` on the new command.
        /// </summary>
        public static ICommand<T> Command<T>(Action<T> executeAction, Predicate<T> canExecuteAction = null, bool preventSOF = false) {
            return new RelayCommand<T>(executeAction, canExecuteAction) { PreventDeepRexecution = preventSOF };
        }
        public static ICommand Command(Action<object> executeAction, Predicate<object> canExecuteAction = null, bool preventSOF = false) {
            return new RelayCommand<object>(executeAction, canExecuteAction) { PreventDeepRexecution = preventSOF };
        }
    }
    class RelayCommand<T> : ICommand<T>, ICommand {
        readonly Action<T> execute;
        readonly Predicate<T> canExecute;
        /// <summary>
        /// Subscribers are attached to `RequerySuggested`, so they fire whenever WPF requeries
        /// commands, not only for this command.
        /// </summary>
        public event EventHandler CanExecuteChanged {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
        /// <summary>
        /// True only while `execute` runs; it blocks re-entrant calls when `PreventDeepRexecution`
        /// is set.
        /// </summary>
        bool executing = false;
        public bool PreventDeepRexecution = false;
        void ShowException(Exception ex) { 
            if (RelayCommandExt.RethrowExceptions) throw new Exception(ex.Message, ex);
        }
        public RelayCommand(Action<T> executeAction, Predicate<T> canExecuteAction = null) {
            if(executeAction == null)
                throw new ArgumentNullException("executeAction");
            this.execute = executeAction;
            this.canExecute = canExecuteAction;
        }
        public bool CanExecute(T parameter) {
            try {
                if(PreventDeepRexecution && executing)
                    return false;
                return canExecute == null ? true : canExecute(parameter);
            } catch(Exception ex) {
                ShowException(ex);
                return false;
            }
        }
        public void Execute(T parameter) {
            // A re-entrant call made from inside `execute` returns silently instead of recursing.
            if(PreventDeepRexecution && executing)
                return;
            try {
                executing = true;
                execute(parameter);
            } catch(Exception ex) {
                ShowException(ex);
            } finally {
                // Cleared even when `execute` throws, so a failed run does not block later ones.
                executing = false;
            }
        }
        /// <summary>
        /// A null parameter becomes `default(T)`. Any other value is cast before the typed
        /// overload's try block, so a wrong type throws `InvalidCastException` to the caller.
        /// </summary>
        public bool CanExecute(object parameter) { return CanExecute(parameter == null ? default(T) : (T)parameter); }
        public void Execute(object parameter) { Execute(parameter == null ? default(T) : (T)parameter); }
    }
}
