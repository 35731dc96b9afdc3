using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    public class FTCSSettingsViewModel : ObservableObject, IDataErrorInfo
    {
        private string _eMailServerName;
        private String _eMailFromAddress;
        private String _eMailFromUserName;
        private String _eMailFromPassword;

        public String EMailServerName
        {
            get { return _eMailServerName; }
            set { SetValue<string>(ref _eMailServerName, value); }
        }

        public String EMailFromAddress
        {
            get { return _eMailFromAddress; }
            set
            {
                // MethodBase.GetCurrentMethod() here yields set_EMailFromAddress, so this call
                // must stay directly inside the setter. Validation runs on every assignment,
                // before SetValue stores the new value.
                ValidateString(MethodBase.GetCurrentMethod(), value, true, true);
                SetValue<string>(ref _eMailFromAddress, value); }
        }

        public String EMailFromUserName
        {
            get { return _eMailFromUserName; }
            set { SetValue<string>(ref _eMailFromUserName, value); }
        }

        public String EMailFromPassword
        {
            get { return _eMailFromPassword; }
            set { SetValue<string>(ref _eMailFromPassword, value); }
        }

        /// <summary>
        /// 各属性的校验错误（IDataErrorInfo，供界面显示）
        /// </summary>
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

        /// <summary>
        /// 校验字符串属性：必填的不能为空，邮箱须为邮箱格式；结果按属性名（setter 名去掉 set_）记下
        /// </summary>
        private void ValidateString(MethodBase setter, string value, bool isRequired, bool isEmail)
        {
            string error = null;
            if (string.IsNullOrEmpty(value))
            {
                error = isRequired ? "不能为空" : null;
            }
            else if (isEmail && !Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                error = "邮箱格式不正确";
            }
            _errors[setter.Name.Substring(4)] = error;
        }

        public string Error
        {
            get { return null; }
        }

        public string this[string columnName]
        {
            get
            {
                string error;
                _errors.TryGetValue(columnName, out error);
                return error;
            }
        }
    }
}
