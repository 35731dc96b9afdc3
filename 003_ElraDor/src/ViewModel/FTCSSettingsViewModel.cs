/*
 * Keeps four e-mail sender settings as bindable properties. Each setter hands the new value and
 * its backing field, by reference, to the inherited generic SetValue. Only the from-address setter
 * first calls ValidateString, passing its own setter method, the value, and flags marking it as
 * required and as an e-mail address.
 */
using System;
using System.Reflection;
using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    public class FTCSSettingsViewModel : ObservableObject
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
                // GetCurrentMethod here yields the set_EMailFromAddress accessor, so the check
                // receives which property is being set; it runs before SetValue, ahead of the
                // field changing.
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
        /// Called by the EMailFromAddress setter; it has no validation rule, so it checks nothing.
        /// </summary>
        private void ValidateString(MethodBase setter, string value, bool isRequired, bool isEmail)
        {
        }
    }
}
