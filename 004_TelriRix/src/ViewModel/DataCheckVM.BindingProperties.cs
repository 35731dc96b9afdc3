/*
 * Exposes the data-check view model's state to WPF bindings: the texts, visibility flags and popup
 * open flags for the check, confirmation, achievement and duplicate views, plus the rows and
 * collections used by the commodity-code, trade-mode, relation and expected-quantity checks. Most
 * members wrap a backing field of the class. Setters that call RaisePropertyChanged, inherited
 * from ObservableObject, let bound controls refresh. Getter-only members change only through their
 * fields. Collections_Cmdy and Collections_Tdcode instead query DataCheckBiz on every read.
 */
using System.Collections.Generic;
using System.Windows;
using CustomsDeclaration;
using ElraDor.Helper;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using TelriRix.Model;
using Entities;
using System.Data.Linq;
using MatchingDocuments;
using System.Collections;
using CustomsDeclaration.DataCheck.Tdcode;
using SolroLixApp.Properties;
using DeterminantlyBgd;
using System.Windows.Controls;
using Microsoft.Win32;
using HtmlAgilityPack;
using ElraDor;
using TelriRix.MyUserControls;
using SolroLixAppBizLogic.Business;
using DeclarationSystemHelper;

namespace TelriRix.ViewModel
{
    public partial class DataCheckVM : ObservableObject
    {

        #region  显示文本

        #region  数据匹配显示文本

        /// <summary>
        /// 数据匹配显示文本
        /// </summary>
        public string ShowCheckText
        {
            // Read-only for bindings: the text changes only by writing showCheckText directly, and
            // a bound control sees the new value only when "ShowCheckText" is raised separately.
            get { return showCheckText; }
        }
        #endregion

        #region  数据确认显示文本
        /// <summary>
        /// 数据确认显示文本
        /// </summary>
        public string ShowDataConfirmText
        {
            get { return showDataConfirmText; }
            set
            {
                showDataConfirmText = value;
                // The string must match the property name exactly; a misspelt name raises a
                // notification no binding listens to, and the text would not refresh.
                base.RaisePropertyChanged("ShowDataConfirmText");
            }
        }
        #endregion
        #endregion

        #region  明细规范和比对详情  //明细规范结果
        /// <summary>
        /// Backing fields for the item-level normalisation result and its comparison status; their
        /// properties store values without raising any change notification.
        /// </summary>
        private Model.CheckBgdItem checkBgdItem;
        private Model.CheckBgdStatus checkBgdStatus;
        /// <summary>
        /// 明细规范结果   Model.CheckBgdItem
        /// </summary>
        public Model.CheckBgdItem CheckBgdItem
        {
            get
            {
                return checkBgdItem;
            }
            set
            {
                // No RaisePropertyChanged here, so a control bound to CheckBgdItem keeps showing
                // the earlier object after a new one is assigned.
                checkBgdItem = value;
            }
        }

        /// <summary>
        /// 明细规范比对状态 Model.CheckBgdStatus
        /// </summary>
        public Model.CheckBgdStatus CheckBgdStatus
        {
            get
            {
                return checkBgdStatus;
            }
            set
            {
                // Like CheckBgdItem, assigning a new status does not notify bound controls.
                checkBgdStatus = value;
            }
        }

        #endregion
       

        #region 数据检测

        /// <summary>
        /// 数据检测 - 正在查询客户备案？  等待提示控件
        /// </summary>
        public Visibility ProRingControlVisibility { get { return _proRingControlVisibility; } }
        /// <summary>
        /// 数据检测 -  "商品编码"在Table中的列标题索引（坐标）
        /// </summary>
        public int tabColCmcodeIndex { get { return _tabColCmcodeIndex; } }

        /// <summary>
        /// 数据确认窗口的可见性
        /// </summary>
        public Visibility grdDataConfirmVisibility { get { return _grdDataConfirmVisibility; } }

        #region  数据检测  //匹配界面的布局

        /// <summary>
        /// 匹配界面的布局
        /// </summary>
        public Visibility grdDataCheckVisibility
        {
            get { return _grdDataCheckVisibility; }
            set
            {
                _grdDataCheckVisibility = value;
                // Notifying lets the matching layout grid appear or collapse as soon as this value
                // is set from code.
                base.RaisePropertyChanged("grdDataCheckVisibility");
            }
        }
        #endregion


        #region  数据检测 -- "B列"补全 的集合

        /// <summary>
        /// 数据检测 -- "B列"补全 的集合
        /// </summary>
        public ObservableCollection<t_dbfcode_info> ComboBoxCollections_DBF
        {
            get
            {
                return comboBoxCollections_DBF;
            }
            set
            {
                // Replacing the collection raises no notification, while adding or removing items
                // in the current ObservableCollection does update bound lists, so changing it in
                // place is what a bound view picks up.
                comboBoxCollections_DBF = value;
            }
        }
        #endregion

        #region  数据检测  // "B列"补全比例数量

        /// <summary>
        /// 数据检测  // "B列"补全比例数量
        /// </summary>
        public string Count_DBF
        {
            // Getter only: the completion count text is changed through count_DBF, never by a
            // binding.
            get { return count_DBF; }
        }

        #endregion

        #region  数据检测  ////  B列（代帮申报品名字段）匹配HS编码飘窗

        /// <summary>
        /// 数据检测  ////  B列（代帮申报品名字段）匹配HS编码飘窗
        /// </summary>
        public bool IsOpen_FlyBusinessRelated
        {
            get
            {
                return isOpen_FlyBusinessRelated;
            }
            set
            {
                isOpen_FlyBusinessRelated = value;
                // Raising the change keeps the popup bound to this flag in step, so setting true
                // opens it and false closes it.
                base.RaisePropertyChanged("IsOpen_FlyBusinessRelated");
            }
        }
        #endregion


        #region  数据检测 ---AB列（GLYWB其他业务名称字段)

        /// <summary>
        /// 数据检测 ---AB列（GLYWB其他业务名称字段) 字符串
        /// </summary>
        public string GlywbComBoxText
        {
            get { return _glywbComBoxText; }
            set
            {
                _glywbComBoxText = value;
                base.RaisePropertyChanged("GlywbComBoxText");
            }
        }
        #endregion

        /// <summary>
        /// B列补全集合  // B列补全集合允许点击标志
        /// </summary>
        public bool BtnSaveClickIsEnable
        {
            // Getter only: the save button's enabled state is driven by _btnSaveClickIsEnable, not
            // by the view.
            get { return _btnSaveClickIsEnable; }
        }


        #region  数据检测 ----汇率飘窗

        /// <summary>
        /// 数据检测 ----汇率飘窗
        /// </summary>
        public bool IsOpen_FlyExchangeRate
        {
            // Unlike IsOpen_FlyBusinessRelated this flag has no setter, so a binding can read it
            // but never write a closed state back.
            get { return isOpen_FlyExchangeRate; }
        }
        #endregion

        /// <summary>
        /// 数据检测  -- “关联关系”一列  集合源
        /// </summary>
        public ObservableCollection<HLModelEntity> ComboBoxCollections_HL
        {
            set
            {
                // No getter: callers and bindings can only assign this collection, and assignment
                // raises no notification.
                _comboBoxCollections_HL = value;
            }
        }

        /// <summary>
        ///  数据检测 -- "关联关系"  匹配错误提示
        ///  描述：  存储IdataGrid中“关联关系”列的错误信息
        /// </summary>
        public string HlCheckErrowText
        {
            get
            {
                return _hlCheckErrowText;
            }
            set
            {
                _hlCheckErrowText = value;
                // Notifies so the error text for the relation column appears or clears as soon as
                // it is set.
                base.RaisePropertyChanged("HlCheckErrowText");
            }
        }
        #region  数据检测 //AM列 商品编码数据

        /// <summary>
        /// 数据检测 //AM商品编码数据
        /// </summary>
        public bool IsOpen_FlyCommodityCode
        {
            // Getter only: opening or closing this popup goes through isOpen_FlyCommodityCode.
            get { return isOpen_FlyCommodityCode; }
        }
        #endregion


        #region  商品编码匹配 规范化数据 和 原始数据
        /// <summary>
        /// 商品编码匹配 -- 规范化数据
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> CollectionsKzm_Cmcode
        {
            // The normalised, original and comparison-result collections share the element type
            // CustomsDeclarationForCheckCmcode; none of their setters notifies, so only in-place
            // item changes reach a bound grid.
            get { return collectionsKzm_Cmcode; }
            set
            {
                collectionsKzm_Cmcode = value;
            }
        }

        /// <summary>
        /// 商品编码匹配 -- 原始数据
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> CollectionsSub_Cmcode
        {
            get { return collectionsSub_Cmcode; }
            set
            {
                collectionsSub_Cmcode = value;
            }
        }

        /// <summary>
        /// 商品编码匹配 -- [code , 比对结果]
        /// </summary>
        public ObservableCollection<CustomsDeclarationForCheckCmcode> CollectionsCmdy_Cmcode
        {
            get { return collectionsCmdy_Cmcode; }
            set
            {
                collectionsCmdy_Cmcode = value;
            }
        }
        #endregion

        #region   规范商品编码“代码”集合
        /// <summary>
        /// 规范商品编码“代码”集合
        /// 格式： [code , username]
        /// </summary>
        public IList<CommodityCode> Collections_Cmcode
        {
            set
            {
                // Write-only, like ComboBoxCollections_HL: values are stored in collections_Cmcode
                // and cannot be read back through this property.
                collections_Cmcode = value;
            }
        }
        #endregion


        #region   "需要调整商品代码"集合

        /// <summary>
        /// "需要调整商品代码"集合
        /// </summary>
        public IList<AdjustmentCommodityCode> Collections_Cmdy
        {
            get
            {
                // Each read runs QueryAllAdjust_CommodityCode again, so a binding that re-reads
                // triggers a new query; the setter only stores collections_Cmdy, and reads always
                // come from the query.
                return Business.DataCheckBiz.QueryAllAdjust_CommodityCode();
            }
            set
            {
                collections_Cmdy = value;
            }
        }
        #endregion


        #region   去空格、去空行后的  "商品代码"集合
        /// <summary>
        /// 去空格、去空行后的  "商品代码"集合
        /// </summary>
        public IList<TradeMode> Collections_Tdcode
        {
            get
            {
                // Each read calls QueryAllTradeMode afresh; a value passed to the setter is kept
                // in collections_Tdcode and is not what this getter returns.
                return Business.DataCheckBiz.QueryAllTradeMode();
            }
            set
            {
                collections_Tdcode = value;
            }
        }
        #endregion

        #region   规范化数据管理集合 的选中行（地址）

        /// <summary>
        /// 规范化数据管理集合 的选中行（地址）
        /// </summary>
        public object SelectItem_Kzm
        {
            get
            {
                return _selectItem_Kzm;
            }
            set
            {
                // Typed as object because it holds whatever row the grid selected; setting it
                // raises no notification.
                _selectItem_Kzm = value;
            }
        }
        #endregion

        #region  IdataGrid "需要调整的商品编码"集合 的选中内容

        /// <summary>
        /// IdataGrid "需要调整的商品编码"集合 的选中内容
        /// </summary>
        public object DataGridSelectItem
        {
            get
            {
                return _dataGridSelectItem;
            }
            set
            {
                _dataGridSelectItem = value;
                // Notifying lets other controls whose bindings depend on the selected row refresh
                // when the selection changes from code.
                base.RaisePropertyChanged("DataGridSelectItem");

            }
        }
        #endregion


        #region 数据检测////H列飘窗

        /// <summary>
        /// H列飘窗
        /// </summary>
        public bool IsOpen_FlyTaxRebate
        {
            // Getter only: the popup state follows isOpen_FlyTaxRebate.
            get { return isOpen_FlyTaxRebate; }
        }
        #endregion




        #region  数据检测 -- 商品代码 判断集合
        /// <summary>
        /// 数据检测 -- 商品代码 判断集合
        /// </summary>
        public ObservableCollection<DataCheckTdcodeModel> DataCheckTdcodeModels
        {
            get
            {
                return _dataCheckTdcodeModels;
            }
            set
            {
                // Assigning a new collection does not notify, so a bound grid keeps the old
                // instance.
                _dataCheckTdcodeModels = value;
            }
        }
        #endregion



        #region 数据检测 // 预计成交数量

        public Visibility CheckYfQntVisibility
        {
            get { return _checkYfQntVisibility; }
            set
            {
                _checkYfQntVisibility = value;
                // Notifies so the expected-quantity check area shows or hides immediately.
                base.RaisePropertyChanged("CheckYfQntVisibility");
            }
        }
        #endregion


        #region  数据检测  ---预计成交数量飘窗

        /// <summary>
        /// 数据检测  ---预计成交数量飘窗
        /// </summary>
        public bool IsOpen_FlyYfQnt
        {
            get
            {
                return isOpen_FlyYfQnt;
            }
            set
            {
                isOpen_FlyYfQnt = value;
                // Raising the change lets code open or close the expected-quantity popup through
                // this flag.
                base.RaisePropertyChanged("IsOpen_FlyYfQnt");
            }
        }
        #endregion

        #region  数据检测  //预计成交数量一列 集合

        /// <summary>
        /// 数据检测  //预计成交数量一列 集合
        /// </summary>
        public ObservableCollection<CustomsDeclarationForExport> YfQntShowCollection
        {
            get
            {
                return _yfQntShowCollection;
            }
            set
            {
                _yfQntShowCollection = value;
                // Unlike the commodity-code collections, replacing this collection notifies, so a
                // bound grid switches to the new instance.
                base.RaisePropertyChanged("YfQntShowCollection");
            }
        }
        #endregion

        #region  数据检测  // 报关单数据管理界面 C,AD,AE,AK 列数值不能为空检测控件布局栅格

        /// <summary>
        /// 数据检测  // 报关单数据管理界面 C,AD,AE,AK 列数值不能为空检测控件布局栅格
        /// </summary>
        public Visibility DetectionBGVisibility
        {
            // Getter only: the empty-value check grid is shown or hidden through
            // _detectionBGVisibility.
            get { return _detectionBGVisibility; }
        }
        #endregion


        #region 比对结果信息

        /// <summary>
        /// 比对结果信息
        /// </summary>
        public string ShowResultText
        {
            get { return showResultText; }
            set
            {
                showResultText = value;
                // Notifies so the comparison result message updates as soon as it is assigned.
                base.RaisePropertyChanged("ShowResultText");
            }
        }
        #endregion
        private DeterminantlyBgdProcess determinantlyBgdProcess;

        #region  达成比对

        #region  达成率飘窗

        /// <summary>
        /// 达成率飘窗
        /// </summary>
        public bool IsOpen_FlyAchieve
        {
            get { return isOpen_FlyAchieve; }
            set
            {
                isOpen_FlyAchieve = value;
                // Raising the change keeps the popup bound to this flag open or closed as it is
                // set.
                base.RaisePropertyChanged("IsOpen_FlyAchieve");
            }
        }
        #endregion


        /// <summary>
        /// 达成比对  数据集合  
        /// </summary>
        public ObservableCollection<CustomsDeclarationForDataConfirmation> ConfirmationData
        {
            get
            {
                // Getter only: the view can follow item changes inside the collection, but the
                // reference itself is set through confirmationData.
                return confirmationData;
            }
        }


        #region   申报月份

        /// <summary>
        /// 申报月份
        /// </summary>
        public string Sb_ym
        {
            get
            {
                // Read-only: the month is set through sb_ym, and the view cannot edit it through
                // this property.
                return sb_ym;
            }

        }
        #endregion


        #region  申报月份出错信息

        /// <summary>
        /// 申报月份出错信息
        /// </summary>
        public string ShowErrorSb_ymText
        {
            // Getter only, unlike ShowErrorSb_pcText, so this message refreshes only when its name
            // is raised separately.
            get { return showErrorSb_ymText; }
        }
        #endregion


        #region   申报批次号

        /// <summary>
        /// 申报批次号
        /// </summary>
        public string Sb_pc
        {
            get
            {
                // Read-only like Sb_ym; the batch number changes only through sb_pc.
                return sb_pc;
            }

        }
        #endregion


        #region  申报批次号信息

        /// <summary>
        /// 申报批次号信息
        /// </summary>
        public string ShowErrorSb_pcText
        {
            get { return showErrorSb_pcText; }
            set
            {
                showErrorSb_pcText = value;
                // Notifies so the batch number error message appears as soon as it is set.
                base.RaisePropertyChanged("ShowErrorSb_pcText");
            }
        }
        #endregion

        #endregion

        #region  达成比对检测 重复数据

        /// <summary>
        ///  达成比对检测 重复数据
        /// </summary>
        public ObservableCollection<CustomsDeclarationForInsertDbfTable> DuplicateData
        {
            get { return duplicateData; }
            set
            {
                duplicateData = value;
                // Replacing the duplicate-row collection notifies, so a bound list switches to the
                // new set of rows.
                base.RaisePropertyChanged("DuplicateData");
            }
        }
        #endregion

        #region  数据覆盖

        /// <summary>
        /// 数据覆盖
        /// </summary>
        public bool IsDataCoverage
        {
            get { return isDataCoverage; }
            set
            {
                isDataCoverage = value;
                // Raising the change lets any control bound to this flag reflect values set from
                // code as well as from the view.
                base.RaisePropertyChanged("IsDataCoverage");
            }
        }
        #endregion

        #endregion
    }
}
