/*
 * Extends Expand with three string properties, COMMAND, QYLX and ATTAFILE, and nothing more.
 */
namespace Entities.EVBEVELEntities
{
    public class ZFJKTssbDataUploadExpand : Expand
    {
        public string COMMAND { get; set; }
        public string QYLX { get; set; }
        public string ATTAFILE { get; set; }
    }
}
