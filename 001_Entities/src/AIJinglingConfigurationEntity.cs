/*
 * Holds one configuration record as 25 public string auto-properties with no methods, validation
 * or defaults, so every value starts null and callers fill and read the fields directly.
 */
namespace Entities
{
    /// <summary>
    /// Every value is typed as string, including isInit, tqday and xztime, so a caller that needs a
    /// number, flag or time from one must convert the text itself.
    /// </summary>
    public class AIjinglingConfigurationEntity
    {
        public string qyId { get; set; }
        public string yhId { get; set; }
        public string nsrdjNo { get; set; }
        public string shxyNo { get; set; }
        public string cpcode { get; set; }
        public string qyMc { get; set; }
        public string qyLx { get; set; }
        public string tel { get; set; }
        public string invType { get; set; }
        public string kakmm { get; set; }
        public string qybgddzxz { get; set; }
        public string dzyx { get; set; }
        public string zhfwptmm { get; set; }
        public string hlgz { get; set; }
        public string fwqdsj { get; set; }
        public string scsbssq { get; set; }
        public string notyfyType { get; set; }
        public string skpmm { get; set; }
        public string isInit { get; set; }
        public string tqday { get; set; }
        public string xztime { get; set; }
        public string appUuid { get; set; }
        public string userName { get; set; }
        public string lastDlbgdYm { get; set; }
        public string swcode { get; set; }
    }
}
