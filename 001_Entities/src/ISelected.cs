/*
 * Gives entities selection and change notification, and lets them be read and written by column
 * name through reflection. SelectedBase maps a property or column name to a backing field named
 * "_" plus that name and raises PropertyChanged; ParentClass adds a primary-key lookup by
 * attribute, indexers by name and by position, and a ChangedColumns log with an IsChanged flag.
 * Writes through WriteColumn keep one order: store the field, record the change, then notify. The
 * generic SetValue<T> from SelectedBase stores and notifies but records nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Entities
{
    public interface ISelected
    {
        bool Selected { get; set; }
    }

    public interface IParentClass
    {
        string GetPrimaryKeyValue();
    }

    [Serializable]
    public class SelectedBase : ISelected, INotifyPropertyChanged
    {
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { this.SetValue(value); }
        }

        /// <summary>
        /// The event's backing field is skipped on serialization, so subscribers such as views are
        /// not serialized along with the entity.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes the field named "_" + the property name (case-insensitive) and notifies the view.
        /// </summary>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            // With CallerMemberName, the Selected setter passes "Selected" and the
            // case-insensitive lookup finds "_selected"; an unmatched name throws
            // ArgumentException before any event is raised.
            FieldOf(GetType(), propertyName).SetValue(this, value);
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied first so an unsubscribe between the null check and the call
            // cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Finds the field "_" + column by name, case-insensitive, including private fields of base classes.
        /// </summary>
        internal static FieldInfo FieldOf(Type type, string column)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                // DeclaredOnly is used at each level because private fields of a base type are not
                // returned when searching from the derived type.
                var field = t.GetField("_" + column, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
                if (field != null) return field;
            }
            throw new ArgumentException(type.Name + " 没有列 " + column, "column");
        }
    }

    [Serializable]
    public class ParentClass : SelectedBase, ISelected, IParentClass, INotifyPropertyChanged
    {
        string keyName = string.Empty;

        private readonly Dictionary<string, object> _changedColumns = new Dictionary<string, object>();

        /// <summary>
        /// Old value (the value before CurrencyType changed).
        /// </summary>
        protected object _yuan_old;

        /// <summary>
        /// The record has changed (the column may be unknown).
        /// </summary>
        public bool IsChanged { get; private set; }

        /// <summary>
        /// Changed columns and their new values.
        /// </summary>
        public IDictionary<string, object> ChangedColumns { get { return _changedColumns; } }

        /// <summary>
        /// Primary key value: the property or field tagged [Property("Key")].
        /// </summary>
        public string GetPrimaryKeyValue()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            // The key member's name is cached per instance; when no member carries the attribute
            // the cache stays empty, so the search repeats on every call and returns null each
            // time.
            if (keyName.Length == 0)
            {
                var key = GetType().GetMembers(flags).FirstOrDefault(m => m.GetCustomAttributes(typeof(PropertyAttribute), true)
                    .Cast<PropertyAttribute>().Any(a => a.Name == "Key"));
                if (key == null) return null;
                keyName = key.Name;
            }
            var property = GetType().GetProperty(keyName, flags);
            // A property is preferred; otherwise the member must be a field of the same name.
            var value = property != null ? property.GetValue(this, null) : GetType().GetField(keyName, flags).GetValue(this);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// Reads or writes the field "_" + column by name; a write marks the column changed.
        /// </summary>
        public object this[string column]
        {
            get { return FieldOf(GetType(), column).GetValue(this); }
            set { WriteColumn(column, value); }
        }

        /// <summary>
        /// Reads, or records a change of, the field at this position in declaration order (the property writes the field itself).
        /// </summary>
        public object this[int slot]
        {
            get { return Slot(slot).GetValue(this); }
            // The setter drops the first character of the field name, so a field "_GhsId" is
            // logged as column "GhsId"; the field itself is left unchanged.
            set { SetChanged(Slot(slot).Name.Substring(1), value); }
        }

        protected void SetValue(string fieldName, object value)
        {
            WriteColumn(fieldName, value);
        }

        protected void SetValue(MethodBase setter, object[] args)
        {
            // Substring(4) strips the accessor prefix, so a setter named "set_Note" writes the
            // column "Note" with args[1].
            WriteColumn(setter.Name.Substring(4), args[1]);
        }

        protected void Update(MethodBase setter, object value)
        {
            WriteColumn(setter.Name.Substring(4), value);
        }

        /// <summary>
        /// Converts the value to the column's type (throws when it cannot), then writes it.
        /// </summary>
        public void Set_Validate(object entity, string column, object value)
        {
            var field = FieldOf(entity.GetType(), column);
            // Nullable types are unwrapped because Convert.ChangeType cannot target Nullable<T>;
            // an int? field given the string "5" receives 5, and null is written as is.
            var type = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
            if (value != null && !type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, type);
            ((ParentClass)entity).WriteColumn(column, value);
        }

        public void SetChanged(string column, object value)
        {
            IsChanged = true;
            // The dictionary indexer overwrites, so repeated writes to one column keep only the
            // latest value; nothing here clears the flag or the log.
            _changedColumns[column] = value;
        }

        public void Set_PropertyState()
        {
            // Leaves ChangedColumns untouched, so IsChanged can be true with no column listed.
            IsChanged = true;
        }

        protected void OnPropertyValueChange(string propertyName, object value)
        {
            SetChanged(propertyName, value);
            RaisePropertyChanged(propertyName);
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void NotifyPropertyChanged<T>(string propertyName, T oldValue, T newValue)
        {
            OnPropertyChanged(propertyName, oldValue, newValue);
        }

        protected void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        public void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // Object.Equals treats two nulls as equal, so only a real difference is logged, yet
            // PropertyChanged is raised either way.
            if (!Equals(oldValue, newValue)) SetChanged(propertyName, newValue);
            RaisePropertyChanged(propertyName);
        }

        protected void CreateSetMethod<T>(ref T currentField, T value, [CallerMemberName] string propertyName = null)
        {
            currentField = value;
            // The value is logged as changed even when it equals the old one.
            OnPropertyValueChange(propertyName, value);
        }

        private void WriteColumn(string column, object value)
        {
            // Storing before notifying lets PropertyChanged handlers read the new value and find
            // it in ChangedColumns.
            FieldOf(GetType(), column).SetValue(this, value);
            SetChanged(column, value);
            RaisePropertyChanged(column);
        }

        private FieldInfo Slot(int slot)
        {
            // Inherited fields are excluded, so positions count only fields declared by the
            // most-derived type.
            return GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)[slot];
        }
    }
}
