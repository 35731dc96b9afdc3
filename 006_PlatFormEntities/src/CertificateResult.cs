/*
 * Carries the strings returned by a certificate lookup as public fields and two field-backed
 * properties; nothing is validated or defaulted, so every value starts null.
 */
namespace PlatFormEntities
{
    public class CertificateResult
    {
        public string yx_info_json;
        public string yx_serial;
        public string xttssdbhs;
        public string xttsFkxxghshs;

        private string _menu_id;
        public string menu_id
        {
            set { _menu_id = value; }
        }

        private string _serial_type;
        public string serial_type
        {
            get { return _serial_type; }
            set { _serial_type = value; }
        }
        public string verificationCode;

    }
}
