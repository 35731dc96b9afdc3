/*
 * Holds a table of sequence numbers, each paired with a list of special invoice numbers, as nested
 * data classes.
 */
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    public class FpExistExpand : Expand
    {
        public List<FpExist> TABLE { get; set; }
    }

    public class FpExist : Expand
    {
        public string SequenceNo { get; set; }
        public List<ZyfpNo> SpecialInvoiceNos { get; set; }
    }

    public class ZyfpNo 
    {
        public string SpecialInvoiceNo { get; set; }
    }
}
