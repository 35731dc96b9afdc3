/*
 * Carries the inputs for a declaration upload as plain settable properties: one boolean flag and
 * nine strings, with no checks and no defaults beyond false and null.
 */
using Entities.SC;
using System.Xml.Serialization;

namespace Entities.EVBEVELEntities
{
    public class DeclareUpLoadParameter
    {
        public bool IsForeignTrade { get; set; }

        public string _Sbym { get; set; }
        public string _Sbpc { get; set; }
        public string _Cpcode { get; set; }
        public string _YSBDZYSB { get; set; }
        public string _DzTYPE { get; set; }
        public string _EvbevelTabName { get; set; }
        public string _EvbevelTabType { get; set; }
        public string _Filename { get; set; }
        public string _LCID { get; set; }
    }
}
