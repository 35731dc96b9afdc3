/*
 * Builds the state behind a rate-option view: a list of checkboxes labelled with currency entries,
 * a code-to-Chinese-name dictionary, the focus-day value, the selected rate source and the
 * visibility of the source section. The constructor sets the backing fields first, then fills the
 * checkbox list and the dictionary, and finally picks rateCheck and SourceVisibility from the
 * global system settings. Property setters pass their own method to RaisePropertyChanged, while
 * the constructor's direct field writes raise no notification. All instances share one static
 * OptionXmlCommon helper.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using ElraDor.Helper;
using GalleVio;
namespace ElraDor.Model
{
    /// <summary>
    /// 外管局汇率选项类
    /// </summary>
    public class RateOptionModel:ObservableObject
    {
        /// <summary>
        /// Created once, on first use of the class, and shared by every instance; the constructor
        /// reads the focus day from it and, in the XCC branch, also calls GetExchangeRate on it.
        /// </summary>
        private static readonly OptionXmlCommon _optionXmlCommon = new OptionXmlCommon();
        /// <summary>
        /// 外管局汇率选项初始化 - 外汇常用货币汇率
        /// </summary>
        private ObservableCollection<CheckBox> _rateCheckBoxs;
        /// <summary>
        /// Assigning a new collection raises a notification; adding to the existing one relies on
        /// the collection's own change events.
        /// </summary>
        public ObservableCollection<CheckBox> RateCheckBoxs
        {
            get { return _rateCheckBoxs; }
            set
            {
                _rateCheckBoxs = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }
        private string _focusDay;
        /// <summary>
        /// 只显示更新时间
        /// </summary>
        public string FocusDay
        {
            get
            {
                return _focusDay;
            }
            set
            {
                _focusDay = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }
        private string _rateCheck;
        public string rateCheck
        {
            get
            {
                return _rateCheck;
            }
            set
            {
                _rateCheck = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }
        private Visibility _sourceVisibility;
        public Visibility SourceVisibility
        {
            get
            {
                return _sourceVisibility;
            }
            set
            {
                _sourceVisibility = value;
                RaisePropertyChanged(MethodInfo.GetCurrentMethod());
            }
        }
        private Dictionary<string, string> _focusDayDic;
        /// <summary>
        /// Read-only property; the dictionary is created and filled once in the constructor and is
        /// never replaced.
        /// </summary>
        public Dictionary<string, string> FocusDayDic
        {
            get { return _focusDayDic; }
        }
        public RateOptionModel()
        {
            _rateCheckBoxs = new ObservableCollection<CheckBox>();
            _focusDay = "0";
            _rateCheck = "FocusDay";
            _focusDayDic = new Dictionary<string, string>();
            _focusDay = _optionXmlCommon.GetFocusDay();//只显示更新时间
            // Both calls need the collection and the dictionary to exist already, and both only
            // append, so a second call would duplicate the checkboxes and make the dictionary
            // throw on its first key.
            SetRateBoxsItem();
            InitFocusDayDic();
            // Only for XCC with IsLorlaRixAI set is rateCheck taken from CurrentExchangeRateType;
            // otherwise it keeps "FocusDay".
            if (GlobalSystemParam.CurrentSBVersionType == GalleVio.CommonEnum.DeclareSystemType.XCC && GlobalSystemParam.IsLorlaRixAI)
            {
                this.SourceVisibility = Visibility.Collapsed;//暂时隐藏外管局的数据
                _optionXmlCommon.GetExchangeRate();
                this.rateCheck = GlobalSystemParam.CurrentExchangeRateType.ToString();
            }
            else
            {
                SourceVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 给外汇常用货币汇率列表赋初值
        /// </summary>
        public void SetRateBoxsItem()
        {
              // Each whole entry, such as "USD,0", becomes the checkbox label; it is not split.
              string[] arrCodes =
            {
                "USD,0", 
                "EUR,0",
                "GBP,0",
                "HKD,0",
                "JPY,0",
                "CAD,0",
                "AUD,0",
                "SGD,0",
                "ZAR,0",
                "CNY,0",
            };
            CheckBox check = null;
            for (int i = 0; i < arrCodes.Length; i++)
            {
                check = new CheckBox();
                check.Content = arrCodes[i];
                _rateCheckBoxs.Add(check);
            }
        }

        /// <summary>
        /// 初始化更新时间字典
        /// </summary>
        public void InitFocusDayDic()
        {
            string[] arrCurrItem =
            {
                "USD,美元;",
                "EUR,欧元;",
                "GBP,英镑;",
                "HKD,港币;",
                "JPY,日元;",
                "CAD,加拿大元;",
                "AUD,澳元;",
                "SGD,新加坡元;",
                "ZAR,南非兰特;",
                "CNY,人民币;",
            };
            string[] currStrings;
            foreach (string currItem in arrCurrItem)
            {
                currStrings = currItem.Split(',');
                // ZAR is skipped, so the dictionary ends with nine of the ten codes; the second
                // part keeps its trailing semicolon, so USD maps to "美元;".
                if (currStrings[0].Equals("ZAR"))
                {
                    continue;
                }
                _focusDayDic.Add(currStrings[0], currStrings[1]);
            }
        }

    }
}
