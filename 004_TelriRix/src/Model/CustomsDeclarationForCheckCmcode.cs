/*
 * Holds one customs declaration line whose declared commodity code has become invalid, together
 * with the replacement code that the user picks, as a bindable object for the UI. Picking an entry
 * in a combo box is expected to call ComboxSetValues with that row's JSON text and the selected
 * item. The method copies code, tax rate, name, cmsz and ZL_SP_ID into the *_EffectiveSelected
 * properties and selectedIndex_Kzm, then stores the selected item. Each of those property setters
 * raises PropertyChanged through NotifyProperty, so the bound view refreshes field by field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace TelriRix.Model
{
    public class CustomsDeclarationForCheckCmcode : INotifyPropertyChanged
    {
        /// <summary>
        /// 报关单号集合:Key为单据类型  Value报关单号
        /// </summary>
        public Dictionary<string,string> bgd_no { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        public string lj_date { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public string sb_date { get; set; }

        /// <summary>
        /// 申报商品编码(失效)
        /// </summary>
        public string cmcode_Invalid { get; set; }

        /// <summary>
        /// 申报商品名称(失效)
        /// </summary>
        public string cmname_Invalid { get; set; }

        /// <summary>
        /// 申报商品同上期商品编码的税率(失效的时候)
        /// </summary>
        public decimal tsl_Invalid { get; set; }

        /// <summary>
        /// 离报关单日期最近的有效的商品编码
        /// </summary>
        private Dictionary<string, string[]> _cmcode_Effective;
        /// <summary>
        /// 离报关单日期最近的有效的商品编码
        /// </summary>
        public Dictionary<string, string[]> cmcode_Effective
        {
            get { return _cmcode_Effective; }
        }
        /// <summary>
        /// Combox值
        /// </summary>
        object _cmocde_Value;
        /// <summary>
        /// Combox值
        /// </summary>
        public object Cmocde_Value
        {
            get { return this._cmocde_Value; }
            set
            {
                this._cmocde_Value = value;
                this.NotifyProperty("Cmocde_Value", value);
            }
        }
        /// <summary>
        /// 赋值方法
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="selectItem"></param>
        public void ComboxSetValues(object rows,object selectItem)
        {
            // If either argument is null, nothing changes, including Cmocde_Value.
            if (rows != null && selectItem != null)
            {
                // rows.ToString() must produce a JSON object text. Keys are matched with the
                // dictionary's default case-sensitive comparer, and any key missing from the row
                // leaves the earlier value of its property untouched.
                var d=Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(rows.ToString());
                if (d.Keys.Contains("cmcode")) { this.cmcode_EffectiveSelected = d["cmcode"].ToString(); }
                // An empty tsl string becomes 0. Otherwise the text is parsed with decimal.Parse
                // under the current culture, so "13" gives 13 and "9.5" gives 9.5 where the
                // culture uses a dot as the decimal separator.
                if (d.Keys.Contains("tsl")) { this.tsl_EffectiveSelected =string.IsNullOrEmpty(d["tsl"].ToString())?0: decimal.Parse(d["tsl"].ToString()); }
                if (d.Keys.Contains("cmname")) { this.cmname_EffectiveSelected = d["cmname"].ToString(); }
                if (d.Keys.Contains("cmsz")) { this.cmsz_EffectiveSelected = d["cmsz"].ToString(); }
                // ZL_SP_ID must hold integer text, for example "3" sets selectedIndex_Kzm to 3.
                // Text that is not an integer makes int.Parse throw.
                if (d.Keys.Contains("ZL_SP_ID")) { this.selectedIndex_Kzm = int.Parse(d["ZL_SP_ID"].ToString()); }
                // The selected item is assigned last, so anything reacting to Cmocde_Value sees
                // the other fields already updated.
                this.Cmocde_Value = selectItem;
            }
        }
        string _cmcode_EffectiveSelected;
        /// <summary>
        /// 离报关单日最近的有效的商品编码
        /// </summary>
        public string cmcode_EffectiveSelected
        {
            get { return _cmcode_EffectiveSelected; }
            // Like the other setters here, this raises PropertyChanged even when the new value
            // equals the old one.
            set { _cmcode_EffectiveSelected = value; this.NotifyProperty("cmcode_EffectiveSelected", value); }
        }

        private decimal _tsl_EffectiveSelected;

        public decimal tsl_EffectiveSelected
        {
            get { return _tsl_EffectiveSelected; }
            set { _tsl_EffectiveSelected = value; this.NotifyProperty("tsl_EffectiveSelected", value); }
        }
        private string _cmname_EffectiveSelected;

        public string cmname_EffectiveSelected
        {
            get { return _cmname_EffectiveSelected; }
            set { _cmname_EffectiveSelected = value; this.NotifyProperty("cmname_EffectiveSelected", value); }
        }
        string _cmsz_EffectiveSelected;

        public string cmsz_EffectiveSelected
        {
            get { return _cmsz_EffectiveSelected; }
            set { _cmsz_EffectiveSelected = value; this.NotifyProperty("cmsz_EffectiveSelected", value); }
        }

        /// <summary>
        /// 用于识别正在编辑的是哪一条明细
        /// </summary>
        int _selectedIndex_Kzm;

        /// <summary>
        /// 用于识别正在编辑的是哪一条明细
        /// </summary>
        public int selectedIndex_Kzm
        {
            get { return _selectedIndex_Kzm; }
            set { _selectedIndex_Kzm = value; this.NotifyProperty("selectedIndex_Kzm", value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 通知界面属性已改变
        /// </summary>
        private void NotifyProperty(string propertyName, object value)
        {
            // Only the property name reaches listeners. When no handler is attached, the
            // null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
