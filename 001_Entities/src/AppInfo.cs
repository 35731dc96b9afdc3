/*
 * Holds one application record as private fields behind explicit properties, deriving from
 * ParentClass and declaring no methods of its own. Id, Note, Query, DisCol, Keyword and Version
 * have only getters, while the other properties can be both read and written; callers fill the
 * writable ones and read all of them back.
 */
using System;

namespace Entities
{
    /// <summary>
    /// The read-only properties have no setter and the class declares no constructor, so outside
    /// code cannot supply their values through the members shown here.
    /// </summary>
    public class AppInfo : ParentClass
    {
        string _Id;
        public string Id
        {
            get { return _Id; }
        }
        string _Caption;
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        string _Note;
        public string Note
        {
            get { return _Note; }
        }
        string _Query;
        public string Query
        {
            get { return _Query; }
        }
        string _DisCol;
        public string DisCol
        {
            get { return _DisCol; }
        }
        string _DisName;
        public string DisName
        {
            get { return _DisName; }
            set { _DisName = value; }
        }
        string _ModeName;
        public string ModeName
        {
            get { return _ModeName; }
            set { _ModeName = value; }
        }
        string _Keyword;
        public string Keyword
        {
            get { return _Keyword; }
        }
        string _Version;
        public string Version
        {
            get { return _Version; }
        }
        string _ShowHelp;
        public string ShowHelp
        {
            get { return _ShowHelp; }
            set { _ShowHelp = value; }
        }
        string _Extra;
        public string Extra
        {
            get { return _Extra; }
            set { _Extra = value; }
        }
        /// <summary>
        /// IsStart is the only bool here, so it reads false until something sets it.
        /// </summary>
        bool _IsStart;
        public bool IsStart
        {
            get { return _IsStart; }
            set { _IsStart = value; }
        }
        string _Score;
        public string Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        string _SubGroup;
        public string SubGroup
        {
            get { return _SubGroup; }
            set { _SubGroup = value; }
        }
        string _AddUserID;
        public string AddUserID
        {
            get { return _AddUserID; }
            set { _AddUserID = value; }
        }
        /// <summary>
        /// AddTime and UpdateTime are strings rather than dates, so their format is whatever the
        /// setter supplies and no parsing or check happens here.
        /// </summary>
        string _AddTime;
        public string AddTime
        {
            get { return _AddTime; }
            set { _AddTime = value; }
        }
        string _UpdateUserID;
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
            set { _UpdateUserID = value; }
        }
        string _UpdateTime;
        public string UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; }
        }
    }
}
