/*
 * Holds online declaration settings (an address, a user and a password) as strings stored exactly
 * as given, with no validation.
 */
namespace PlatFormEntities
{
    public class DeclareOnline
    {
        private string address;
        private string user;
        private string password;

        public string Address{
            set { address = value; }
        }
        public string User{
            get { return user; }
            set { user = value; }
        }
        public string Password{
            set { password = value; }
        }
    }
}
