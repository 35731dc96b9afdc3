/*
 * Holds one boolean flag for each field of a user record, from user ID, code, names and password
 * through role, department, dates, title and contact details, for error checking. Each property
 * keeps its value in a private backing field. On set, it stores the value and then calls the
 * inherited OnPropertyChanged with the property's own name, so any bound view refreshes. Nothing
 * is computed or checked here; callers decide which flags to set.
 */
using ElraDor.Helper;
namespace ElraDor.Model
{
    /// <summary>
    /// ERROR检查的入口
    /// </summary>
    public class UserInfoErrorEntity : ObservableObject
    {
        private bool _User_ID;
        /// <summary>
        /// Every setter raises a change notification even when the new value equals the old one, so
        /// bindings refresh on each assignment.
        /// </summary>
        public bool User_ID
        {
            get
            {
                return _User_ID;
            }
            set
            {
                // The backing field is written before the notification, so a listener reading
                // User_ID during the change event sees the new value.
                _User_ID = value;
                OnPropertyChanged("User_ID");
            }
        }
        private bool _User_Code;
        public bool User_Code
        {
            get
            {
                return _User_Code;
            }
            set
            {
                _User_Code = value;
                // The string passed here must match the property name exactly; a mismatch would
                // leave bound views showing a stale flag.
                OnPropertyChanged("User_Code");
            }
        }
                private bool _User_Name;
        public bool User_Name
        {
            get
            {
                return _User_Name;
            }
            set
            {

                _User_Name = value;
                OnPropertyChanged("User_Name");
            }
        }

        private bool _gender;
        /// <summary>
        /// The lower-case name is the binding path, so renaming it requires changing the string
        /// passed to OnPropertyChanged and every binding to it.
        /// </summary>
        public bool gender
        {
            get
            {
                return _gender;
            }
            set
            {
                _gender = value;
                OnPropertyChanged("gender");
            }
        }

        private bool _User_LogName;
        public bool User_LogName
        {
            get
            {
                return _User_LogName;
            }
            set
            {
                _User_LogName = value;
                OnPropertyChanged("User_LogName");
            }
        }

        private bool _User_Pwd;
        /// <summary>
        /// Like every flag here, User_Pwd stays false until a caller sets it, because bool fields
        /// start false.
        /// </summary>
        public bool User_Pwd
        {
            get
            {
                return _User_Pwd;
            }
            set
            {
                _User_Pwd = value;
                OnPropertyChanged("User_Pwd");
            }
        }

        private bool _Role_ID;
        public bool Role_ID
        {
            get
            {
                return _Role_ID;
            }
            set
            {
                _Role_ID = value;
                OnPropertyChanged("Role_ID");
            }
        }

        private bool _Role_Name;
        public bool Role_Name
        {
            get
            {
                return _Role_Name;
            }
            set
            {
                _Role_Name = value;
                OnPropertyChanged("Role_Name");
            }
        }

        private bool _birthday;
        /// <summary>
        /// All flags are independent, so setting birthday does not touch rs_date or rz_date.
        /// </summary>
        public bool birthday
        {
            get
            {
                return _birthday;
            }
            set
            {
                _birthday = value;
                OnPropertyChanged("birthday");
            }
        }

        private bool _dpcode_ID;
        public bool dpcode_ID
        {
            get
            {
                return _dpcode_ID;
            }
            set
            {
                // Assigning dpcode_ID notifies only listeners of dpcode_ID, and dpname keeps its
                // own value and notification.
                _dpcode_ID= value;
                OnPropertyChanged("dpcode_ID");
            }
        }
        
        private bool _dpname;
        public bool dpname
        {
            get
            {
                return _dpname;
            }
            set
            {
                _dpname = value;
                OnPropertyChanged("dpname");
            }
        }
             
        private bool _rs_date;
        public bool rs_date
        {
            get
            {
                return _rs_date;
            }
            set
            {
                _rs_date = value;
                OnPropertyChanged("rs_date");
            }
        }

        private bool _headship;
        public bool headship
        {
            get
            {
                return _headship;
            }
            set
            {
                // Setting headship to true and then true again fires two notifications, since no
                // equality check guards the setter.
                _headship = value;
                OnPropertyChanged("headship");
            }
        }


        private bool _rz_date;
        public bool rz_date
        {
            get
            {
                return _rz_date;
            }
            set
            {
                _rz_date = value;
                OnPropertyChanged("rz_date");
            }
        }

        private bool _title;
        public bool title
        {
            get
            {
                return _title;
            }
            set
            {
                // title follows the same store-then-notify order as every other property.
                _title = value;
                OnPropertyChanged("title");
            }
        }

        private bool _tel_work;
        public bool tel_work
        {
            get
            {
                return _tel_work;
            }
            set
            {
                // The three telephone flags are separate, so a caller can set tel_work without
                // changing tel_home or tel_mobile.
                _tel_work = value;
                OnPropertyChanged("tel_work");
            }
        }

        private bool _tel_home;
        public bool tel_home
        {
            get
            {
                return _tel_home;
            }
            set
            {
                _tel_home = value;
                OnPropertyChanged("tel_home");
            }
        }

        private bool _tel_mobile;
        public bool tel_mobile
        { 
            get
            {
                return _tel_mobile;
            }
            set
            {
                _tel_mobile = value;
                OnPropertyChanged("tel_mobile");
            }
        }

        private bool _email;
        public bool email
        {
            get
            {
                return _email;
            }
            set
            {
                // email has no format checking here; the flag holds only what a caller assigned.
                _email = value;
                OnPropertyChanged("email");
            }
        }

        private bool _details;
        public bool details
        {
            get
            {
                return _details;
            }
            set
            {
                // details is the last flag; adding a new field means copying this backing-field
                // and notifying-setter pattern with a matching name string.
                _details = value;
                OnPropertyChanged("details");
            }
        }
    }
}
