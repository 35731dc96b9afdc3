/*
 * Turns list-box display strings made of a header, an operator and a value into a SQL condition
 * fragment without the WHERE keyword. It also declares three plain event-argument classes, each
 * with a ContinueOperation flag. GetStrWhereByShowTextAndCols walks the strings in order, picks
 * the first operator each one contains, and hands the string to GetAppendStr. GetAppendStr maps
 * the header to a column name, optionally prefixes a table name, quotes the value, and appends the
 * clause plus a joining keyword to a shared StringBuilder. Strings containing 或 become a
 * parenthesised OR group, the rest are joined with AND, and the trailing joiner is cut off at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace GalleVio
{
   /// <summary>
   /// Event data with public, writable fields; ContinueOperation is a plain bool, so it starts as
   /// false unless someone sets it.
   /// </summary>
   public class NewVolumeEventArgs
    {
       public string VolumeName;
       public bool ContinueOperation;
       public NewVolumeEventArgs(string volumeName)
       { 
       
       }
    }
    /// <summary>
    /// Data is readonly, so it can be assigned only in a constructor, while ContinueOperation stays
    /// writable.
    /// </summary>
    public class DataAvailableEventArgs
    {
       public readonly byte[] Data;
       public bool ContinueOperation;
       public DataAvailableEventArgs(byte[] data) { }
    }
    /// <summary>
    /// 解压/推进事件参数
    /// </summary>
    public class ExtractionProgressEventArgs
    {
        /// <summary>
        /// 制压颜秒
        /// </summary>
        public string FileName;
        /// <summary>
        /// 制压颜秒大小
        /// </summary>
        public long FileSize;
        /// <summary>
        /// 已经解压大小
        /// </summary>
        public long BytesExtracted;
        /// <summary>
        /// 完成百分比
        /// </summary>
        public double PercentComplete;
        /// <summary>
        /// 继续操作标识
        /// </summary>
        public bool ContinueOperation;
        public ExtractionProgressEventArgs()
        { 
        
        
        }
    }
    /// <summary>
    /// Stateless static helpers; all state lives in the StringBuilder passed between the two
    /// methods.
    /// </summary>
    public class AdvancedFilter
    {
        /// <summary>
        /// 通过ListBox选中项构建高级筛选条件
        /// </summary>
        /// <param name="ListBoxItemsShowText">列表选中项的显示值</param>
        /// <param name="columns">表列与标题的键值型字典ColumnsName,Header</param>
        /// <returns>返回执行搜索的SQL查询条件，不包含where前缀</returns>
        public static string GetStrWhereByShowTextAndCols(List<string> ListBoxItemsShowText, Dictionary<string, string> columns, string[] strArryPagePrivate = null, Dictionary<string, string> fieldAndTable = null)
        {
            // GetAppendStr appends straight into this builder, so clauses come out in the same
            // order as ListBoxItemsShowText.
            StringBuilder bildStr = new StringBuilder();
            int strLength = 0;
            //因为考虑到有“大于”，“小于”，“大于等于”，“小于等于”，“等于”的情况，就会把其中的两个字符截取出来，
            //因此设置一个标志(双重验证)，通过对应=>的think库中对应字段Headr删选出对应的数据
            foreach (var item in ListBoxItemsShowText)
            {
                // An item is dropped entirely when it contains any strArryPagePrivate entry as a
                // substring, so a short entry there can exclude many items.
                if (strArryPagePrivate != null && strArryPagePrivate.Where(i => item.Contains(i)).Count() > 0) continue;
                if (item.Contains("或"))
                {
                    // Each 或-separated part becomes one OR-joined term inside the parentheses.
                    string[] split = item.Split(new string[] { "或" }, StringSplitOptions.None);
                    bildStr.Append("( ");
                    if (split.Length > 0)
                    {
                        foreach (var ss in split)
                        {
                            bildStr.Append(" ");
                            // Operators are tested in a fixed order and only the first match is
                            // used. >= and <= come before > and <, and <> comes before both, so
                            // a>=5 is not split at > into a and =5.
                            if (ss.Contains("≈"))
                            {
                                GetAppendStr(ss, "≈", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains(">="))
                            {
                                GetAppendStr(ss, ">=", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains("<="))
                            {
                                GetAppendStr(ss, "<=", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains("："))
                            {
                                GetAppendStr(ss, "：", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains("<>"))
                            {
                                GetAppendStr(ss, "<>", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains(">"))
                            {
                                GetAppendStr(ss, ">", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains("<"))
                            {
                                GetAppendStr(ss, "<", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                            if (ss.Contains("⊅"))
                            {
                                GetAppendStr(ss, "⊅", columns, bildStr, fieldAndTable, "  or");
                                continue;
                            }
                        }
                        // Every term ends in "  or", so cutting three characters leaves one space
                        // before the closing parenthesis. For example, 名称≈a或名称≈b with columns
                        // {Name: 名称} gives "(   Name LIKE '%a%'  or  Name LIKE '%b%' ) AND".
                        if (bildStr.Length > 3) bildStr = bildStr.Remove(bildStr.Length - 3, 3);
                    }
                    // The group is joined to the next condition with AND like a single item; the
                    // final trim removes this AND when the group comes last.
                    bildStr.Append(") AND");
                    strLength = bildStr.Length;
                    continue;
                }
                // Items without 或 follow the same operator order, but each clause ends with " AND"
                // instead of "  or".
                string strFilter = item; if (strFilter.Contains("≈"))
                {
                    GetAppendStr(strFilter, "≈", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains(">="))
                {
                    GetAppendStr(strFilter, ">=", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains("<="))
                {
                    GetAppendStr(strFilter, "<=", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains("："))
                {
                    GetAppendStr(strFilter, "：", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains("<>"))
                {
                    GetAppendStr(strFilter, "<>", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains(">"))
                {
                    GetAppendStr(strFilter, ">", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                if (strFilter.Contains("<"))
                {
                    GetAppendStr(strFilter, "<", columns, bildStr, fieldAndTable, " AND"); continue;
                }
                // An item that contains none of these operators adds nothing to the condition.
                if (strFilter.Contains("⊅"))
                {
                    GetAppendStr(strFilter, "⊅", columns, bildStr, fieldAndTable, " AND"); continue;
                }


            }
            // Removes the last four characters, the trailing " AND". For example, 名称≈abc then
            // 数量>=5 builds " Name LIKE '%abc%' AND Qty>='5'  AND", which becomes " Name LIKE
            // '%abc%' AND Qty>='5' ".
            if (bildStr.Length > 4)
            {
                int startIndex = bildStr.Length - 4;
                bildStr = bildStr.Remove(startIndex, 4);
                // A leading space is added so the fragment can be appended directly after a WHERE
                // keyword.
                bildStr.Insert(0, " "); 
            }

            // Empty when the list is empty, or when every item is skipped or has no recognised
            // operator and no 或.
            return bildStr.ToString();
        }
        /// <summary>
        /// 对比特殊标识，进行拼接SQL字符串
        /// </summary>
        /// <param name="strFilter">待分析的字符串</param>
        /// <param name="strLogic">分隔符“⊅”,"≈" </param>
        /// <param name="columns">表列与标题的键值型字典ColumnsName,Header</param>
        /// <param name="bildStr">拼接器</param>
        /// <param name="fieldAndTable">查询字段与其对应的表名的键值型字典 FieldCName,TableName</param>
        private static void GetAppendStr(string strFilter, string strLogic, Dictionary<string, string> columns, StringBuilder bildStr, Dictionary<string, string> fieldAndTable, string orAnd = "  or")
        {
            // Column key found from the header text; when no header matches it is null and no
            // clause is appended.
            string ColumnsName;
            //例如 海关提运单号⊅xxxxxx   
            if (strLogic.Equals("≈"))
            {
                // Only the text between the first and second separator is used as the value, so
                // 名称≈a≈b searches for a.
                var strs = strFilter.Split(new string[] { "≈" }, StringSplitOptions.None);
                // This separating space is appended even when the column lookup then fails.
                bildStr.Append(" ");
                if (strs.Length > 1)
                {
                    // Headers are matched by substring, not equality. The first entry in the
                    // dictionary's enumeration order whose header contains the trimmed left part
                    // wins. When none matches, FirstOrDefault yields a default pair whose Key is
                    // null.
                    ColumnsName = columns.FirstOrDefault(q => q.Value.Contains(strs[0].Trim())).Key;
                    if (ColumnsName != null)
                    {
                        // When fieldAndTable maps this column to a table, the column is qualified
                        // as Table.Column.
                        if (fieldAndTable != null && fieldAndTable.ContainsKey(ColumnsName))
                        {
                            bildStr.Append(fieldAndTable[ColumnsName] + "." + ColumnsName);
                            // Single quotes in the value are doubled before it goes inside the SQL
                            // literal, and % on both sides makes it a contains match.
                            bildStr.Append(" LIKE '%" + strs[1].Trim().Replace("'", "''") + "%'" + orAnd);
                        }
                        else
                        { bildStr.Append(ColumnsName); 
                            bildStr.Append(" LIKE '%" + strs[1].Trim().Replace("'", "''") + "%'" + orAnd); }
                    }
                }
                return;
            }
            // The full-width colon stands for equality; with orAnd "  or" the output looks like "
            // Name='v'   or".
            if (strLogic.Equals("："))
            {
                var strs = strFilter.Split(new string[] { strLogic }, StringSplitOptions.None);
                if (strs.Length > 1)
                {
                    ColumnsName = columns.FirstOrDefault(q => q.Value.Contains(strs[0].Trim())).Key;
                    if (ColumnsName != null)
                    {
                        if (fieldAndTable != null && fieldAndTable.ContainsKey(ColumnsName))
                        {
                            bildStr.AppendFormat(" {0}{1}'{2}' {3}",
                        fieldAndTable[ColumnsName] + "." + ColumnsName, "=", strs[1].Trim().Replace("'", "''"), orAnd);
                        }
                        else
                        {
                            bildStr.AppendFormat(" {0}{1}'{2}' {3}", ColumnsName, "=", strs[1].Trim().Replace("'", "''"), orAnd);
                        }
                    }
                }
                return;
            }
            // ⊅ builds the negated contains match, NOT LIKE '%value%', with the same quoting and
            // optional table prefix.
            if (strLogic.Equals("⊅"))
            {
                var strs = strFilter.Split(new string[] { strLogic }, StringSplitOptions.None);
                bildStr.Append(" ");
                if (strs.Length > 1)
                {
                    ColumnsName = columns.FirstOrDefault(q => q.Value.Contains(strs[0].Trim())).Key;
                    if (ColumnsName != null)
                    {
                        if (fieldAndTable != null && fieldAndTable.ContainsKey(ColumnsName))
                        {
                            bildStr.Append(fieldAndTable[ColumnsName] + "." + ColumnsName);
                            bildStr.Append(" NOT LIKE '%" + strs[1].Trim().Replace("'", "''") + "%'" + orAnd);
                        }
                        else
                        {
                            bildStr.Append(ColumnsName);
                            bildStr.Append(" NOT LIKE '%" + strs[1].Trim().Replace("'", "''") + "%'" + orAnd);
                        }
                    }
                }
                return;
            }
            // Any other operator (>=, <=, <>, >, <) is written into the SQL as it is, with the
            // value quoted. For example, 数量>=5 with orAnd " AND" gives " Qty>='5'  AND".
            var strs1 = strFilter.Split(new string[] { strLogic }, StringSplitOptions.None);
            if (strs1.Length > 1)
            {
                ColumnsName = columns.FirstOrDefault(q => q.Value.Contains(strs1[0].Trim())).Key;
                if (ColumnsName != null)
                {
                    if (fieldAndTable != null && fieldAndTable.ContainsKey(ColumnsName))
                    {
                        bildStr.AppendFormat(" {0}{1}'{2}' {3}",
                             fieldAndTable[ColumnsName] + "." + ColumnsName,  strLogic , strs1[1].Trim().Replace("'", "''"), orAnd);
                    }
                    else
                    {
                        bildStr.AppendFormat(" {0}{1}'{2}' {3}", ColumnsName,strLogic, strs1[1].Trim().Replace("'", "''"), orAnd);
                    }
                }
            }
        }
    }
}
