/*
 * DLZMExistExpand holds a TABLE of DlzmExist rows, each pairing an XH with a list of DlzmNo items,
 * each holding one DLZM_NO.
 */
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    public class DLZMExistExpand : Expand
    {
        public List<DlzmExist> TABLE { get; set; }
    }


    public class DlzmExist : Expand
    {
        public string XH { get; set; }
        public List<DlzmNo> DLZM_NOS { get; set; }
    }


    public class DlzmNo
    {
        public string DLZM_NO { get; set; }
    }
}
