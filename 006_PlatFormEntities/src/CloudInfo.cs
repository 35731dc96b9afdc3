/*
 * Stores cloud collaboration settings as plain strings, kept exactly as set with no checks.
 */
namespace PlatFormEntities
{
    public class CloudInfo
    {
        private string address;

        private string user;
        private string password;
        /// <summary>
        /// The flag is a string rather than a bool, so callers decide what values it accepts.
        /// </summary>
        private string autoBackUpFlag;

        public string Address{
            get { return address; }
            set { address = value; }
        }
        public string User{
            set { user = value; }
        }
        public string Password{
            set { password = value; }
        }
        public string AutoBackUpFlag
        {
            set { autoBackUpFlag = value; }
        }
    }
}
