/*
 * Holds the document-matching options as bindable properties. Each setter stores its value and
 * calls OnPropertyChanged with the property's own name. AssociationOfDp also rewrites the
 * read-only AssociationDp code. The three truncation-method flags are independent booleans here,
 * so nothing in this class keeps only one of them on.
 */
namespace ElraDor.Model
{
    /// <summary>
    /// Notification names are passed as strings, so renaming a property means updating its string
    /// too, or bound views stop refreshing.
    /// </summary>
    public class MatchingDocumentsOptionModel : Helper.ObservableObject
    {

        /// <summary>
        /// 舍尾法-免于匹配 
        /// </summary>
        private bool _associationOfSbym = false;

        /// <summary>
        /// 舍尾法-舍尾匹配  
        /// </summary>
        private bool _associationOfSbpc = false;

        /// <summary>
        /// 舍尾法-不做处理
        /// </summary>
        private bool _associationOfZero = false;

        /// <summary>
        /// 备案加工贸易是否启用废料匹配，true启用废料匹配
        /// </summary>
        private bool _associationOfDp = false;

        /// <summary>
        /// 备案加工贸易结果启用废料匹配
        /// </summary>
        private string _associationDp = "01";

        /// <summary>
        /// 备案加工贸易无报关单对应是否启用编码1，true启用。
        /// </summary>
        private bool _associationOfOne = false;

        /// <summary>
        /// 清单匹配自动生产报关单明细是否启用该选项，ture启用，清单匹配页面有带该选项
        /// </summary>
        private string _isAssociationNoTdcodeTag = "1";

        /// <summary>
        /// 自定义编码
        /// </summary>
        private bool   _associationOfCustom = false;

        /// <summary>
        /// 自定义编码文本框
        /// </summary>
        private string _associationOfCustomText;


        /// <summary>
        /// 自定义编码文本框的Enabled
        /// </summary>
        private bool _associationOfCustomEnabled = false;

        /// <summary>
        /// 是否启用办理单新版匹配逻辑
        /// </summary> 
        private bool _isMatchingDocumentsNewEdition = true;

        /// <summary>
        /// 当本账簿中配备出入件数大于1，且单证备案中无对应商品编码时，是否按统一耗用办理单色母比例占用账册。
        /// </summary>
        private bool _isAssociationNoByGhs = true;

        /// <summary>
        /// 当某商品的编码仅作为母件出现在备案商品清单中，即备案清单中无该商品编码对应的成品时，办理单料件按100%进行耗用计算。
        /// </summary>
        private bool _isAssociationNoByOnlyOne = false;


       
        /// <summary>
        /// 舍尾法-免于匹配
        /// </summary>
        public bool AssociationOfSbym
        {
            get
            {
                return _associationOfSbym;
            }
            set
            {
                // Setting this does not change AssociationOfSbpc or AssociationOfZero, so all
                // three can be true at once.
                _associationOfSbym = value;
                OnPropertyChanged("AssociationOfSbym");
            }
        }

        /// <summary>
        /// 舍尾法-舍尾匹配
        /// </summary>
        public bool AssociationOfSbpc
        {
            get
            {
                return _associationOfSbpc;
            }
            set
            {
                _associationOfSbpc = value;
                OnPropertyChanged("AssociationOfSbpc");
            }
        }

        /// <summary>
        /// 舍尾法-不做处理
        /// </summary>
        public bool AssociationOfZero
        {
            get
            {
                return _associationOfZero;

            }
            set
            {
                _associationOfZero = value;
                OnPropertyChanged("AssociationOfZero");
            }
        }

        /// <summary>
        /// 备案加工贸易是否启用废料匹配，true启用废料匹配
        /// </summary>
        public bool AssociationOfDp
        {
            get
            {
                return _associationOfDp;
            }
            set
            {
                _associationOfDp = value;
                // The change event fires before AssociationDp is updated, and AssociationDp raises
                // no event of its own, so a binding on AssociationDp sees the new code only when
                // it next reads it.
                OnPropertyChanged("AssociationOfDp");

                // True sets the code to "01" and false to an empty string; setting the same value
                // again rewrites the same code.
                if (value == true)
                {
                    _associationDp = "01";//废料商品编码
                }
                else
                {
                    _associationDp = "";//废料商品编码
                }
            }
        }



        /// <summary>
        /// 备案加工贸易结果启用废料匹配
        /// </summary>
        public string AssociationDp
        {
            get
            {
                // Starts as "01" even though AssociationOfDp starts false, and follows the flag
                // only once its setter has run; for example, setting false then true gives "" and
                // then "01".
                return _associationDp;
            }
  
        }

        /// <summary>
        /// 备案加工贸易无报关单对应是否启用编码1，true启用。
        /// </summary>
        public bool AssociationOfOne
        {
            get
            {
                return _associationOfOne;
            }
            set
            {
                // Stored and announced only; this class applies no rule linking it to the other
                // options.
                _associationOfOne = value;
                OnPropertyChanged("AssociationOfOne");
            }
        }

        /// <summary>
        /// 清单匹配自动生产报关单明细是否启用该选项，ture启用，清单匹配页面有带该选项                   
        /// </summary>
        public string IsAssociationNoTdcodeTag
        {
            get
            {
                // Text, not bool: it defaults to "1", and the setter stores any string unchecked.
                return _isAssociationNoTdcodeTag;
            }
            set
            {
                _isAssociationNoTdcodeTag = value;
                OnPropertyChanged("IsAssociationNoTdcodeTag");
            }
        }

        /// <summary>
        /// 自定义编码
        /// </summary>
        public bool AssociationOfCustom
        {
            get
            {
                return _associationOfCustom;
            }
            set
            {
                _associationOfCustom = value;
                // Does not enable or fill the custom-code text box, whose state lives in its own
                // two properties.
                OnPropertyChanged("AssociationOfCustom");
            }
        }

        /// <summary>
        /// 自定义编码文本框
        /// </summary>
        public string AssociationOfCustomText
        {
            get
            {
                return _associationOfCustomText;
            }
            set
            {
                // Stored whether or not AssociationOfCustom is true, and null until first set.
                _associationOfCustomText = value;
                OnPropertyChanged("AssociationOfCustomText");
            }
        }

        /// <summary>
        /// 自定义编码文本框的Enabled
        /// </summary>
        public bool AssociationOfCustomEnabled
        {
            get
            {
                return _associationOfCustomEnabled;
            }
            set
            {
                // Set independently, since this class does not derive it from AssociationOfCustom.
                _associationOfCustomEnabled = value;
                OnPropertyChanged("AssociationOfCustomEnabled");
            }
        }




        /// <summary>
        /// 是否启用办理单新版匹配逻辑
        /// </summary>
        public bool IsMatchingDocumentsNewEdition
        {
            get
            {
                return _isMatchingDocumentsNewEdition;
            }
            set
            {
                // Defaults to true, so the new matching logic is on unless switched off.
                _isMatchingDocumentsNewEdition = value;
                OnPropertyChanged("IsMatchingDocumentsNewEdition");
            }
        }

        /// <summary>
        /// 当本账簿中配备出入件数大于1，且单证备案中无对应商品编码时，是否按统一耗用办理单色母比例占用账册。
        /// </summary>
        public bool IsAssociationNoByGhs
        {
            get
            {
                return _isAssociationNoByGhs;
            }
            set
            {
                // Also defaults to true.
                _isAssociationNoByGhs = value;
                OnPropertyChanged("IsAssociationNoByGhs");
            }
        }

        /// <summary>
        /// 当某商品的编码仅作为母件出现在备案商品清单中，即备案清单中无该商品编码对应的成品时，办理单料件按100%进行耗用计算。
        /// </summary> 
        public bool IsAssociationNoByOnlyOne
        {
            get
            {
                return _isAssociationNoByOnlyOne;
            }
            set
            {
                // Defaults to false; like every setter here, it calls OnPropertyChanged even when
                // the value is unchanged.
                _isAssociationNoByOnlyOne = value;
                OnPropertyChanged("IsAssociationNoByOnlyOne");
            }
        }

    }
}
