using ETRIMP_DataAccessHelper.DataManager;
using ETRIMP_DataAccessHelper.Model;
using System;
using System.Reflection;
using Entities;
using ETRIMP_BusinessLogic.DataAccessHelper;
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
        }

        public String EMailFromPassword
        {
            get { return _eMailFromPassword; }
        }
    }
}
