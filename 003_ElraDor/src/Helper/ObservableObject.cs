/*
 * Base class for objects that raise property-change notifications. Each notify method, whatever
 * way it gets the name (string, lambda expression or accessor MethodBase), funnels into
 * RaisePropertyChanged(string), so subscribers see one PropertyChanged event. PropertyChanging is
 * raised only by SendPropertyChanging. SetProperty and its two wrappers store a backing field and
 * notify only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ElraDor.Helper
{
    /// <summary>
    /// 属性变更通知的基类：提供各子类所用的几种通知写法
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// 主窗体切换器（启动时赋值，调用处转换为其实际类型）
        /// </summary>
        public static object WindowSwitcher { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        public void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional invoke does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            // Only a member-access lambda such as () => Title works; any other expression body
            // makes the cast throw InvalidCastException.
            RaisePropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);
        }

        /// <summary>
        /// 由属性访问器的MethodBase取属性名：set_Title → Title
        /// </summary>
        public void RaisePropertyChanged(MethodBase method)
        {
            string name = method.Name;
            // Example: set_Title and get_Title both become Title; a name without either
            // four-character prefix passes through unchanged.
            RaisePropertyChanged(name.StartsWith("set_") || name.StartsWith("get_") ? name.Substring(4) : name);
        }

        public void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
        {
            RaisePropertyChanged(propertyName);
        }

        public void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void SendPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void SendPropertyChanging(string propertyName)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }

        /// <summary>
        /// 通知全部属性已变更
        /// </summary>
        public void Refresh()
        {
            // An empty property name tells WPF bindings that every property of the object may have
            // changed.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// 值不同时才赋值并通知，返回是否已赋值
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Example with int: field 5 and value 5 returns false and raises nothing; value 6
            // stores 6, raises for the property and returns true.
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            // CallerMemberName supplies the calling property's name when a setter omits it.
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected bool SetValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return SetProperty(ref field, value, propertyName);
        }

        protected bool Set<T>(Expression<Func<T>> propertyExpression, ref T field, T value)
        {
            // Takes the name from the lambda instead of CallerMemberName, so the member-access
            // cast applies here too.
            return SetProperty(ref field, value, ((MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
