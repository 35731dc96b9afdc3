/*
 * Holds local declaration settings (a path, a user and a password) as strings stored exactly as
 * given, without any validation.
 */
namespace PlatFormEntities
{
    public class DeclareLocal
    {
        private string path;
        private string user;
        private string password;

        public string Path{
            set { path = value; }
        }
        public string User{
            get { return user; }
            set { user = value; }
        }
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
