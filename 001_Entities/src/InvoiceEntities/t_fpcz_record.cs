/*
 * Record of string updateTime, startDate and endDate plus integer fp_type, SourceFlag, StatusFlag
 * and RecordCount; dates stay text, not DateTime.
 */
namespace Entities.InvoiceEntities
{
    public class t_fpcz_record
    {
        public string updateTime { get; set; }
        public string startDate { get; set; }
        public string endDate { get; set; }
        public int fp_type { get; set; }
        public int SourceFlag { get; set; }
        public int StatusFlag { get; set; }
        public int RecordCount { get; set; }
    }
}
