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
        /// Validation errors per property (IDataErrorInfo, shown by the view).
        /// </summary>
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

        /// <summary>
        /// Validates a string property: required ones must not be empty, addresses must be e-mail addresses; the result is kept under the property name (the setter name without set_).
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
