/*
 * Plain data holder of eight settable string properties, with no logic; every value starts as null
 * until assigned.
 */
namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceRdxxInfo
    {
        public string khxxID { get; set; }
        public string nsrdjNo { get; set; }
        public string name { get; set; }
        public string cpcode { get; set; }
        public string shxyNo { get; set; }
        public string bkname { get; set; }
        public string accNo { get; set; }
        public string viewID { get; set; }

    }
}
