/*
 * Result holders: one wraps a DataTable of bicodes rows, the other a success flag and message as
 * strings.
 */
using System.Data;

namespace Entities.ExchangeRateEntities
{
    public class BicodesResultSel
    {
        public DataTable bicodes;
    }

    public class BicodesResultIns
    {
        public string success_flag;
        public string success_msg;
    }
}
