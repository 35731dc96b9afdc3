/*
 * Declares three parameter holders made only of auto-properties, with no logic.
 * RiskControlWebEntity carries the same method, ywlx and param values as
 * RiskControlWebInterfaceEntity but has no token or TABLE, so copying one into the other leaves
 * those two unset.
 */
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// 文书接口参数实体
    /// </summary>
    public class RiskControlWebInterfaceEntity
    {
        public string method
        {
            get;
            set;
        }
        public string token
        {
            get;
            set;
        }
        /// <summary>
        /// Null until a list is assigned, so a caller must create the list before adding items to
        /// it.
        /// </summary>
        public List<RiskInfoQuery> TABLE
        {
            get;
            set;
        }
        public string ywlx
        {
            get;
            set;
        }
        public string param
        {
            get;
            set;
        }
    }


    /// <summary>
    /// 企业信息获取接口参数
    /// </summary>
    public class WebInterfaceQyxxParam
    {
        /// <summary>
        /// All five values are free text, null until set, and nothing here checks their format.
        /// </summary>
        public string cpcode
        {
            get;
            set;
        }
        public string nsrdjNo
        {
            get;
            set;
        }
        public string shxyNo
        {
            get;
            set;
        }
        public string tranSwcode
        {
            get;
            set;
        }
        public string action
        {
            get;
            set;
        }
    }


    public class RiskControlWebEntity
    {
        public string method
        {
            get;
            set;
        }
        public string ywlx
        {
            get;
            set;
        }
        public string param
        {
            get;
            set;
        }
    }

}
