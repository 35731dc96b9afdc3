/*
 * Calls the tax bureau interface. Each public method fills an Expand payload for one service code.
 * Post wraps it in a ServiceEntity with a fresh transaction id and the access token, sends it as
 * UTF-8 JSON to GlobalSystemParam.CloudUrl_ServerName, and returns the reply's SERVICE.HEAD. Call
 * adds the success check: it throws with RTN_MSG unless RTN_CODE is "000000", and otherwise yields
 * EXPAND or an empty object. The _UP methods hand out the UUID field of the reply, and the
 * matching _XZ methods take a UUID. EvbevelDbo_f_YSB_Down bypasses Call and returns the status
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Entities.EVBEVELEntities;
using GalleVio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ETRIMP_DataAccessHelper
{
    /// <summary>
    /// 税局(EVBEVEL)接口：请求的扩展字段装入 ServiceEntity 报文，发往各省国际云国税平台接口地址
    /// (GlobalSystemParam.CloudUrl_ServerName)，应答 HEAD.RTN_STATUS_INFO.RTN_CODE 为 000000 表示成功
    /// </summary>
    public class EVBEVELLogic
    {
        #region 小规模发票查询
        public void EvbevelDbo_f_fp_query(string fkCPCODE, string kpDateBegin, string kpDateEnd)
        {
            // The reply is discarded, but Call still throws when the return code is not "000000".
            Call("f_fp_query", new RZFPUploadExpand { FK_CPCODE = fkCPCODE, FK_KP_DATE_B = kpDateBegin, FK_KP_DATE_E = kpDateEnd });
        }
        #endregion

        #region 预申报反馈下载
        /// <summary>
        /// 返回应答的扩展字段（json）；fkxx、zt 为应答的返回信息和返回码
        /// </summary>
        public string EvbevelDbo_f_YSB_Down(string fkCPCODE, out string fkxx, out string zt)
        {
            JObject head = Post("f_YSB_Down", new YSBQueryExpand { CPCODE = fkCPCODE });
            // Unlike Call, a failing return code does not throw here, so the caller has to check
            // zt.
            zt = (string)head["RTN_STATUS_INFO"]["RTN_CODE"];
            fkxx = (string)head["RTN_STATUS_INFO"]["RTN_MSG"];
            // EXPAND comes back as compact JSON text, or as an empty string when the reply has
            // none.
            return head["EXPAND"] == null ? "" : head["EXPAND"].ToString(Formatting.None);
        }
        #endregion

        #region 认证发票电子底账
        public void EvbevelDbo_f_RZFP_UP(string cpcode, string fkCPCODE, string kpDateBegin, string kpDateEnd)
        {
            Call("f_RZFP_UP", new RZFPUploadExpand { CPCODE = cpcode, FK_CPCODE = fkCPCODE, FK_KP_DATE_B = kpDateBegin, FK_KP_DATE_E = kpDateEnd });
        }

        public JObject EvbevelDbo_f_RZFP_SEL(string cpcode, string fkCPCODE)
        {
            return Call("f_RZFP_SEL", new RZFPQueryExpand { CPCODE = cpcode, FK_CPCODE = fkCPCODE });
        }

        public JObject EvbevelDbo_f_RZFP_DOWN(string cpcode, string fkCPCODE)
        {
            return Call("f_RZFP_DOWN", new RZFPQueryExpand { CPCODE = cpcode, FK_CPCODE = fkCPCODE });
        }
        #endregion

        #region 消费税发票统计
        public void EvbevelDbo_f_xfsfp_UP(string cpcode, string startDate, string endDate, out string uuid)
        {
            // The UUID is read from EXPAND; when the field is absent, the JToken-to-string cast
            // gives null.
            uuid = (string)Call("f_xfsfp_UP", new ZYSPUploadExpand { CPCODE = cpcode, START_TFRQ = startDate, END_TFRQ = endDate })["UUID"];
        }

        public Dictionary<string, string> EvbevelDbo_f_xfsfp_XZ(string uuid)
        {
            // EXPAND's fields become the dictionary entries, and an empty EXPAND gives an empty
            // dictionary.
            return Call("f_xfsfp_XZ", new ZYSPQueryExpand { UUID = uuid }).ToObject<Dictionary<string, string>>();
        }
        #endregion

        #region 发票存在性查询
        public Dictionary<string, string> EvbevelDbo_f_fpExist_query(List<string> invoiceNos)
        {
            // All the numbers go into one table entry with SequenceNo "1"; for example, ["A","B"]
            // becomes one FpExist holding two ZyfpNo items.
            FpExist fpExist = new FpExist { SequenceNo = "1", SpecialInvoiceNos = invoiceNos.Select(no => new ZyfpNo { SpecialInvoiceNo = no }).ToList() };
            return Call("f_fpExist_query", new FpExistExpand { TABLE = new List<FpExist> { fpExist } }).ToObject<Dictionary<string, string>>();
        }
        #endregion

        #region 防伪税控发票勾选统计
        public void EvbevelDbo_f_fpgxcx_UP(string startDate, string endDate, string fpNo, out string uuid)
        {
            uuid = (string)Call("f_fpgxcx_UP", new DZDZHwxxUPExpand { FP_NO = fpNo, START_KPRQ = startDate, END_KPRQ = endDate })["UUID"];
        }

        public Dictionary<string, string> EvbevelDbo_f_fpgxcx_XZ(string uuid)
        {
            return Call("f_fpgxcx_XZ", new DZDZHwxxCXExpand { UUID = uuid }).ToObject<Dictionary<string, string>>();
        }
        #endregion

        #region 报文收发
        /// <summary>
        /// 发送请求并返回应答的扩展字段；返回码不是 000000 时以返回信息抛出异常
        /// </summary>
        private JObject Call(string swcode, Expand expand)
        {
            JObject head = Post(swcode, expand);
            // This is an exact string comparison, so a missing RTN_CODE (null) also counts as a
            // failure.
            if ((string)head["RTN_STATUS_INFO"]["RTN_CODE"] != "000000")
                throw new Exception((string)head["RTN_STATUS_INFO"]["RTN_MSG"]);
            // An EXPAND that is missing or is not a JSON object gives an empty JObject, so
            // callers' field lookups return null instead of failing.
            return head["EXPAND"] as JObject ?? new JObject();
        }

        /// <summary>
        /// 发送 ServiceEntity 报文，返回应答的 HEAD
        /// </summary>
        private JObject Post(string swcode, Expand expand)
        {
            // The same 32-hex-digit GUID (format "N", no hyphens) serves as both TRAN_ID and
            // TRAN_SEQ.
            string tranId = Guid.NewGuid().ToString("N");
            ServiceEntity request = new ServiceEntity
            {
                SERVICE = new ServiceBody
                {
                    HEAD = new Head
                    {
                        CHANNEL_ID = "EVBEVEL",
                        TRAN_ID = tranId,
                        TRAN_SWCODE = swcode,
                        TRAN_TOKEN = GlobalSystemParam.app_accessToken,
                        TRAN_SEQ = tranId,
                        TRAN_DATE = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                        EXPAND = expand
                    },
                    BODY = new Body()
                }
            };
            // A new WebClient is created and disposed for each request; UploadString sends a POST
            // and throws a WebException on an HTTP error.
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string reply = client.UploadString(GlobalSystemParam.CloudUrl_ServerName, JsonConvert.SerializeObject(request));
                // Only the HEAD of the reply is kept; BODY is not read.
                return (JObject)JObject.Parse(reply)["SERVICE"]["HEAD"];
            }
        }
        #endregion
    }
}
