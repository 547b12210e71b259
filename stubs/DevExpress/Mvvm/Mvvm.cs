// Stand-in for the suite's MVVM library (DevExpress.Mvvm, 22.2) as the WPF code view (014) uses it:
// a view-model base that stores properties by name and raises PropertyChanged, typed and delegate
// commands, expression helpers, and the behaviour base that attaches to a WPF element. Written from
// the code view's callers; the view models run here, the WPF behaviours only compile.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    /// <summary>A command with a typed parameter.</summary>
    public interface ICommand<T> : ICommand
    {
        bool CanExecute(T param);
        void Execute(T param);
    }

    /// <summary>A parameterless command over two delegates.</summary>
    public class DelegateCommand : ICommand
    {
        readonly Action execute;
        readonly Func<bool> canExecute;
        public DelegateCommand(Action execute, Func<bool> canExecute = null) { this.execute = execute; this.canExecute = canExecute; }
        public event EventHandler CanExecuteChanged { add { CommandManager.RequerySuggested += value; } remove { CommandManager.RequerySuggested -= value; } }
        public bool CanExecute(object parameter) => canExecute == null || canExecute();
        public void Execute(object parameter) { if (CanExecute(parameter)) execute(); }
    }

    /// <summary>Base of view models: property values kept by name, changes raised as PropertyChanged.</summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public event PropertyChangedEventHandler PropertyChanged;

        protected T GetProperty<T>(Expression<Func<T>> expression)
        {
            return values.TryGetValue(Native.ExpressionHelper.GetPropertyName(expression), out var value) ? (T)value : default(T);
        }
        /// <summary>Stores the value; raises PropertyChanged and returns true only when it differs from the stored one.</summary>
        protected bool SetProperty<T>(Expression<Func<T>> expression, T value)
        {
            var name = Native.ExpressionHelper.GetPropertyName(expression);
            if (values.TryGetValue(name, out var old) && Equals(old, value)) return false;
            if (!values.ContainsKey(name) && Equals(default(T), value)) return false;
            values[name] = value;
            RaisePropertyChanged(name);
            return true;
        }
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        protected void RaisePropertiesChanged(params string[] propertyNames) { foreach (var name in propertyNames) RaisePropertyChanged(name); }
    }
}

namespace DevExpress.Mvvm.Native
{
    /// <summary>Names of members taken from lambda expressions.</summary>
    public static class ExpressionHelper
    {
        public static string GetPropertyName<T>(Expression<Func<T>> expression) => GetMemberName(expression.Body);
        public static string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression) => GetMemberName(expression.Body);
        static string GetMemberName(System.Linq.Expressions.Expression body)
        {
            if (body is UnaryExpression unary) body = unary.Operand;
            if (body is MemberExpression member) return member.Member.Name;
            throw new ArgumentException("The expression does not name a property.");
        }
    }

    /// <summary>Queries over sequences.</summary>
    public static class LinqExtensions
    {
        /// <summary>The index of the first item that matches, else -1.</summary>
        public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate)
        {
            var index = 0;
            foreach (var item in source)
            {
                if (predicate(item)) return index;
                index++;
            }
            return -1;
        }
    }

    public static class MayBe
    {
        /// <summary>Runs the action on the value unless it is null; returns the value.</summary>
        public static T Do<T>(this T value, Action<T> action) where T : class
        {
            if (value != null) action(value);
            return value;
        }
    }
}

namespace DevExpress.Mvvm.UI
{
    /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { }
}

namespace DevExpress.Mvvm.UI.Native
{
    /// <summary>Registers dependency properties of T named by lambda expressions, with a default value and a change callback.</summary>
    public class DependencyPropertyRegistrator<T> where T : DependencyObject
    {
        public static DependencyPropertyRegistrator<T> New() => new DependencyPropertyRegistrator<T>();
        public DependencyPropertyRegistrator<T> Register<TProperty>(Expression<Func<T, TProperty>> property, out DependencyProperty propertyField, TProperty defaultValue, Action<T> changedCallback)
        {
            propertyField = DependencyProperty.Register(Mvvm.Native.ExpressionHelper.GetPropertyName(property), typeof(TProperty), typeof(T),
                new PropertyMetadata(defaultValue, (d, e) => changedCallback((T)d)));
            return this;
        }
    }
}

namespace DevExpress.Mvvm.UI.Interactivity
{
    /// <summary>Attaches to one WPF element and gets OnAttached/OnDetaching around it.</summary>
    public abstract class Behavior<T> : DependencyObject where T : DependencyObject
    {
        public T AssociatedObject { get; private set; }
        public bool IsAttached => AssociatedObject != null;
        public void Attach(T associatedObject)
        {
            if (ReferenceEquals(associatedObject, AssociatedObject)) return;
            if (AssociatedObject != null) throw new InvalidOperationException("The behavior is already attached.");
            AssociatedObject = associatedObject;
            OnAttached();
        }
        public void Detach()
        {
            if (AssociatedObject == null) return;
            OnDetaching();
            AssociatedObject = null;
        }
        protected virtual void OnAttached() { }
        protected virtual void OnDetaching() { }
    }
}

namespace DevExpress.Mvvm.POCO
{
    /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { }
}
