namespace Entities.InvoiceEntities
{
    /// <summary>
    /// One row of settings keyed by SystemId, holding bank and address details, signer names, file
    /// paths and export flags side by side.
    /// </summary>
    public class zdkpsysinf_info : ParentClass
    {
        //商户ID 主键 
        public string SystemId { get; set; }

        //税号
        public string CompanyNo { get; set; }

        //开户银行
        public string BankName { get; set; }

        //银行
        public string bank { get; set; }
        //swift
        public string swift { get; set; }

        //账户
        public string account { get; set; }

        /// <summary>
        /// 注册地址
        /// </summary>
        public string zc_add { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string tel { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string fax { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string note { get; set; }

        /// <summary>
        /// 开票人
        /// </summary>
        public string Drawer { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        public string Payee { get; set; }

        /// <summary>
        /// 复核人
        /// </summary>
        public string Reviewer { get; set; }

        /// <summary>
        /// topamt and topamt_flag are separate members, so setting one never changes the other.
        /// </summary>
        public decimal topamt { get; set; }

        public bool topamt_flag { get; set; }

        public bool xml_flag { get; set; }

        public string fpdc_path { get; set; }

        public string fpdr_path { get; set; }

        public string GoodsCodeVersion { get; set; }

        public bool ssflbm_flag { get; set; }

        public bool exportxmlways { get; set; }
        /// <summary>
        /// UpdateTime is a string rather than a DateTime, so its format is whatever the writer
        /// stored, and text comparison follows character order, not time order.
        /// </summary>
        public string  UpdateTime { get; set; }

        /// <summary>
        /// 是否进项
        /// </summary>
        public string type { get; set; }
        //商品名称(TCM)
        public string ProductName { get; set; }
        //规格型号(TCM)
        public string HasSpecification { get; set; }
        public string bwVersion { get; set; }
        //有无离岸价 
        public string haveFob { get; set; }
        //离岸价格（1：x=1 美元 2:1 美元= x 人民币）
        public string fDunit { get; set; }
        //是否导出CSV还是有XML文件 0表示xml 1表示csv
        public string XmlModeSetting { get; set; }
    }
}
