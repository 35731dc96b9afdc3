/*
 * Holds four identifying strings for one enterprise, each assigned through its own lowercase
 * property. Of these, shxy_no, which holds the unified social credit code according to its
 * comment, is the only property that also has a getter.
 */
namespace PlatFormEntities
{
    public class EnterpriceEntity
    {
        private string enterpriceName;
        private string customsCode;
        private string creditCode;
        private string taxpayerIdentityNumber;

        /// <summary>
        /// 企业名称
        /// </summary>
        public string cpname
        {
            set { enterpriceName = value; }
        }

        /// <summary>
        /// 海关编码
        /// </summary>
        public string cpcode
        {
            set { customsCode = value; }
        }

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string shxy_no
        {
            // Returns null until shxy_no has been assigned, because creditCode has no initializer.
            get
            {
                return creditCode;
            }
            set
            {
                creditCode = value;
            }
        }

        /// <summary>
        /// 企业税号（纳税人识别号）
        /// </summary>
        public string nsrdj_no
        {
            set { taxpayerIdentityNumber = value; }
        }
    }
}
