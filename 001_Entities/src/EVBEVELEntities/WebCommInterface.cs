/*
 * Declares parameter and result shapes for a set of interface calls, grouped by region into add,
 * query, sign, result, edit, delete and file types. WebCommAddEntity nests
 * WebCommAddDataMsgEntity, which holds a list of WebCommFjEntity items, and WebCommEditEntity
 * reuses that same nested type; WebCommSignEntity extends WebCommQueryEntity. None of the types
 * does more than store properties.
 */
using System;
using System.Collections.Generic;

namespace Entities.EVBEVELEntities
{
    /// <summary>
    /// method and param are plain strings, so any structured payload must be turned into text by
    /// the caller before it goes into param.
    /// </summary>
    public class WebCommInterfaceEntity
    {
        public string method { get; set; }
        public string param { get; set; }
        public string ywlx { get; set; }
    }

    #region 声明报送接口参数实体
    
    public class WebCommAddEntity
    {
        public string xxly { get; set; }
        public string qyId { get; set; }
        public string yhId { get; set; }
        public string ywId { get; set; }
        public string sbYm { get; set; }
        public string sbPc { get; set; }
        public string msgId { get; set; }
        public string msgTitle { get; set; }
        /// <summary>
        /// Declared as Object, so it accepts any value, and a reader must inspect or cast it before
        /// use.
        /// </summary>
        public Object msgContent { get; set; }
        public string url { get; set; }
        public WebCommAddDataMsgEntity msgNote { get; set; }
        public string ywType { get; set; }
    }

    public class WebCommAddDataMsgEntity
    {
        public string templateMsg { get; set; }
        public string extraMsg { get; set; }
        /// <summary>
        /// fjList is not created here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<WebCommFjEntity> fjList { get; set; }
    }
    #endregion
    #region 声明报送结果查询接口参数实体
    public class WebCommQueryEntity
    {
        public string xxly { get; set; }
        public string msgId { get; set; }
        public string qyId { get; set; }
        public string yhId { get; set; }
        public string flag { get; set; }
        public string ywId { get; set; }
        public string sbYm { get; set; }
        public string sbPc { get; set; }
        public string ywType { get; set; }
        public string sbId { get; set; }
    }
    #endregion
    #region 声明报送结果签收接口参数实体
    /// <summary>
    /// Inherits every query field and adds md5Sign and fileName, so a sign request carries the same
    /// identifiers as a query.
    /// </summary>
    public class WebCommSignEntity : WebCommQueryEntity
    {
        /// <summary>
        /// Typed Object here while WebCommQueryRetEntity declares md5Sign as string, so a value
        /// moved between the two needs converting.
        /// </summary>
        public Object md5Sign { get; set; }
        public string fileName { get; set; }
    }
    #endregion
    #region 声明报送结果接口返回参数实体
    public class WebCommQueryRetEntity : ParentClass
    {
        public string msgId { get; set; }
        public string qyId { get; set; }
        public string yhId { get; set; }
        public Object msg { get; set; }
        public string ywId { get; set; }
        public string flag { get; set; }
        private string _status;
        /// <summary>
        /// Has a setter, so the status from a result reply can be assigned.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        private string _signStatus;
        public string signStatus
        {
            get { return _signStatus; }
            set { _signStatus = value; }
        }
        public string tsFlag { get; set; }
        public string tzUuid { get; set; }
        public string ywType { get; set; }
        public string md5Sign { get; set; }
        public string opDateFormat { get; set; }
        public string tzDateFormat { get; set; }
        public string fileName { get; set; }
        public string sbYm { get; set; }
        public string sbPc { get; set; }
    }
    #endregion
    #region 声明修改接口参数实体
    public class WebCommEditEntity
    {
        public string sbId { get; set; }
        public object msg { get; set; }
        public string flag { get; set; }
        public string ywlxcode { get; set; }
        /// <summary>
        /// Uses the same nested type as WebCommAddEntity.msgNote, so the templateMsg, extraMsg and
        /// fjList shape is shared between add and edit.
        /// </summary>
        public WebCommAddDataMsgEntity dataMsg { get; set; }
    }
    #endregion
    #region 声明删除接口参数实体
    public class WebCommDeleteEntity
    {
        public List<string> sbIds { get; set; }
        public List<string> lcIds { get; set; }
    }
    #endregion
    #region 声明文件体实体
    public class WebCommFjEntity
    {
        public string name { get; set; }
        /// <summary>
        /// Stores a reference to the array as given, so later changes the caller makes to that
        /// array show through this property.
        /// </summary>
        public byte[] content { get; set; }

    }
    #endregion
}
