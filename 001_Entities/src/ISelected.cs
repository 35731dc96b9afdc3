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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 写入与属性同名的字段 ("_" + 属性名, 不区分大小写) 并通知界面.
        /// </summary>
        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            FieldOf(GetType(), propertyName).SetValue(this, value);
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// 按列名找字段 "_" + column, 不区分大小写, 含基类的私有字段.
        /// </summary>
        internal static FieldInfo FieldOf(Type type, string column)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var field = t.GetField("_" + column, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
                if (field != null) return field;
            }
            throw new ArgumentException(type.Name + " 没有列 " + column, "column");
        }
    }

    /// <summary>
    /// Relisting ISelected and INotifyPropertyChanged adds nothing beyond what SelectedBase already
    /// implements.
    /// </summary>
    [Serializable]
    public class ParentClass : SelectedBase, ISelected, IParentClass, INotifyPropertyChanged
    {
        string keyName = string.Empty;

        private readonly Dictionary<string, object> _changedColumns = new Dictionary<string, object>();

        /// <summary>
        /// 旧值 (CurrencyType 修改前的值)
        /// </summary>
        protected object _yuan_old;

        /// <summary>
        /// 记录已修改 (列未必可知)
        /// </summary>
        public bool IsChanged { get; private set; }

        /// <summary>
        /// 已修改的列及其新值, 供数据层生成 UPDATE
        /// </summary>
        public IDictionary<string, object> ChangedColumns { get { return _changedColumns; } }

        /// <summary>
        /// 主键值: 标记了 [Property("Key")] 的属性或字段
        /// </summary>
        public string GetPrimaryKeyValue()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            if (keyName.Length == 0)
            {
                var key = GetType().GetMembers(flags).FirstOrDefault(m => m.GetCustomAttributes(typeof(PropertyAttribute), true)
                    .Cast<PropertyAttribute>().Any(a => a.Name == "Key"));
                if (key == null) return null;
                keyName = key.Name;
            }
            var property = GetType().GetProperty(keyName, flags);
            var value = property != null ? property.GetValue(this, null) : GetType().GetField(keyName, flags).GetValue(this);
            return value == null ? null : value.ToString();
        }

        /// <summary>
        /// 按列名读写字段 "_" + column, 写入时记为已修改
        /// </summary>
        public object this[string column]
        {
            get { return FieldOf(GetType(), column).GetValue(this); }
            set { WriteColumn(column, value); }
        }

        /// <summary>
        /// 按字段声明顺序的序号读取或记录修改 (属性自己写字段)
        /// </summary>
        public object this[int slot]
        {
            get { return Slot(slot).GetValue(this); }
            set { SetChanged(Slot(slot).Name.Substring(1), value); }
        }

        protected void SetValue(string fieldName, object value)
        {
            WriteColumn(fieldName, value);
        }

        protected void SetValue(MethodBase setter, object[] args)
        {
            WriteColumn(setter.Name.Substring(4), args[1]);
        }

        protected void Update(MethodBase setter, object value)
        {
            WriteColumn(setter.Name.Substring(4), value);
        }

        /// <summary>
        /// 检查值能否存入列 (类型转换), 再写入
        /// </summary>
        public void Set_Validate(object entity, string column, object value)
        {
            var field = FieldOf(entity.GetType(), column);
            var type = Nullable.GetUnderlyingType(field.FieldType) ?? field.FieldType;
            if (value != null && !type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, type);
            ((ParentClass)entity).WriteColumn(column, value);
        }

        public void SetChanged(string column, object value)
        {
            IsChanged = true;
            _changedColumns[column] = value;
        }

        public void Set_PropertyState()
        {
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
            if (!Equals(oldValue, newValue)) SetChanged(propertyName, newValue);
            RaisePropertyChanged(propertyName);
        }

        protected void CreateSetMethod<T>(ref T currentField, T value, [CallerMemberName] string propertyName = null)
        {
            currentField = value;
            OnPropertyValueChange(propertyName, value);
        }

        private void WriteColumn(string column, object value)
        {
            FieldOf(GetType(), column).SetValue(this, value);
            SetChanged(column, value);
            RaisePropertyChanged(column);
        }

        private FieldInfo Slot(int slot)
        {
            return GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)[slot];
        }
    }
}
