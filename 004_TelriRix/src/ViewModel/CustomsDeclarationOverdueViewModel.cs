/*
 * Backs a WPF screen that lists overdue export customs declarations in either cargo or product
 * mode. Removable filter chips in ListBoxItems are the single source of query criteria:
 * InputCollection turns them into a SQL-style WHERE fragment, stored in sWhere and handed to the
 * export dialogs. Column captions come from ExportColumns into CargoColumns, which both the grid
 * setup and the WHERE builder depend on, so SetCheckedColumns must run before either. Every filter
 * change follows the same order: edit the chips, recompute EmptyFilterVisibility, call
 * ClearCheckBox, then f_Refresh. Row check boxes feed SelectedDC, keyed by ckbgd_ID, which the
 * Excel export reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ETRIMP_BusinessLogic;
using GalleVio;
using BELMETRA_ControlLibrary.Model;
using ElraDor.Helper;
using ElraDor.Interactivity;
using ElraDor.Model;
using ElraDor.ViewModel;
using ElraDor.WPFControl;
using ElraDor.WPFWindow;
using SolroLixAppBizLogic;
using TelriRix.Model;
using TelriRix.WPFWindow;
using System.Windows.Media;
using BELMETRA_DeclarationSystemHelper.ScreenInfoAdapter;
using CustomsDeclaration;

namespace TelriRix.ViewModel
{
    public partial class CustomsDeclarationOverdueViewModel : ScreenViewModel
    {
        #region Private 字段
        /// <summary>
        /// Shared query object used by the one-shot loading branch of InputCollection; the
        /// double-click preview creates its own separate instance instead.
        /// </summary>
        private readonly CustomerDeclarationQuery _customerDeclarationQuery = new CustomerDeclarationQuery();
        private Visibility ltTextShow;
        private Visibility _matchingDocumentVisibily;
        private Visibility _bgdEditVisibily;
        private string _iconPath = "/SolroLix;component/Img/btnNormal.png";
        /// <summary>
        /// Starts Hidden and is recomputed from ListBoxItems.Any() after every chip change, so the
        /// clear-all control shows only while at least one chip exists.
        /// </summary>
        private Visibility _emptyFilterVisibility = System.Windows.Visibility.Hidden;
        private Visibility _btnDataConfirmVisibility = System.Windows.Visibility.Collapsed;
        /// <summary>
        /// Initialised on the field, so the CargoOrProduct setter's column rebuild and requery do
        /// not fire during construction; the constructor runs those steps explicitly.
        /// </summary>
        private Inquire _cargoOrProduct = Inquire.Cargo;
        private ObservableCollection<CustomsDeclarationForExport> _customsDeclarationsCollection =
            new ObservableCollection<CustomsDeclarationForExport>();
        public static ObservableCollection<CustomsDeclarationForExport> _CustomsDeclarationsCollection;

        private ObservableCollection<DataGridColumn> _showGridColumn = new ObservableCollection<DataGridColumn>();
        private ObservableCollection<DataGridColumn> _showCargoGridColumn = new ObservableCollection<DataGridColumn>();
        public ObservableCollection<DataGridColumn> _gridColumn = new ObservableCollection<DataGridColumn>();
        private Dictionary<string, CustomsDeclarationForWuxx> selectedCustomsDeclarationsCollection = new Dictionary<string, CustomsDeclarationForWuxx>();
        /// <summary>
        /// Maps a column key to its display caption. InputCollection finds keys by caption here,
        /// the Excel export turns it into DataTable columns, and the advanced filter dialog
        /// receives it after four keys are removed.
        /// </summary>
        private Dictionary<string, string> _cargoColumns = new Dictionary<string, string>();
        /// <summary>
        /// Checked rows keyed by ckbgd_ID; the ContainsKey guards in
        /// DataGridDeclaration_SourceUpdated keep a row from being added twice.
        /// </summary>
        private Dictionary<string, CustomsDeclarationForExport> _selectedDC = new Dictionary<string, CustomsDeclarationForExport>();
        private bool _isAllSelected;
        /// <summary>
        /// The six fixed chips are compared by reference in InputCollection, so each must stay one
        /// long-lived instance for its own SQL branch to apply; captions read export date, overdue
        /// type, declaration state, record state, declaration number and user-defined condition.
        /// </summary>
        private ListBoxItemClickWPF itemDate = new ListBoxItemClickWPF("出口日期");
        private ListBoxItemClickWPF itemType = new ListBoxItemClickWPF("逾期类型");
        private ListBoxItemClickWPF itemSbState = new ListBoxItemClickWPF("申报状态");
        private ListBoxItemClickWPF itemState = new ListBoxItemClickWPF("备案状态");
        private ListBoxItemClickWPF itemBgdNo = new ListBoxItemClickWPF("报关单号");
        private ListBoxItemClickWPF itemCmb = new ListBoxItemClickWPF("用户自定义条件");
        private Dictionary<string, string> _condition = new Dictionary<string, string>();
        private Dictionary<string, string> _thisCondition = new Dictionary<string, string>();
        private ObservableCollection<ListBoxItemClickWPF> _listBoxItems = new ObservableCollection<ListBoxItemClickWPF>();

        private int _currentPage = 1;
        private int _pageCurrent;
        /// <summary>
        /// Set by PageSetting to the first entry of _pageSizeList, for example 50 in the default
        /// list.
        /// </summary>
        private int _pageSize;
        private int _nMax;
        private IList<int> _pageSizeList = new List<int>();

        private string _comboBoxQueryText = "";
        private string _textBoxQueryText = "";
        private Boolean isEnabledProduct;
        private Boolean isEnabledCargo = true;
        private bool _waitImg;
        private string queryBgdNo;
        /// <summary>
        /// When true, a declaration-number search adds to the existing number chip instead of
        /// replacing it; see btnBgdQuery_Click.
        /// </summary>
        private bool isRemind ;
        /// <summary>
        /// Comma-joined record of searched declaration numbers: searching A and then B with
        /// IsRemind set gives "A,B". EmptyFilter_OnMouseLeftButtonDown resets it to empty.
        /// </summary>
        private string _queryBgdNoMore;
        private string _showDataCurrentNum;
        public int rowsSum;
        private Visibility _wuxxBAVisibily;

        /// <summary>
        /// Filled by the callback the constructor registers under "UpdateOverdueBgdRemind"; it
        /// becomes null when the object passed there is not an Action.
        /// </summary>
        private Action updPlatformOverdueRemindAction;

        /// <summary>
        /// Defaults to 0, and InputCollection turns the date chip into SQL only while this index is
        /// 0; the other two indexes start at -1.
        /// </summary>
        private int _listBoxTypeItemIndex;
        private string quickYQLX;
        private int _listBoxStateItemIndex = -1;
        private string quickBAZT;
        private int _listBoxSbStateItemIndex = -1;
        private string quickSBZT;
        private bool sdf;

        #endregion

        #region properties
        /// <summary>
        /// 是否显示包含财务生成报关单
        /// </summary>
        public Visibility LtTextShow
        {
            // Plain auto-style accessor with no change notification; the constructor sets it
            // before the view binds.
            get => ltTextShow;
            set => ltTextShow = value;
        }

        public Visibility MatchingDocumentVisibily
        {
            get => _matchingDocumentVisibily;
            set => _matchingDocumentVisibily = value;
        }

        public Visibility BgdEditVisibily
        {
            get => _bgdEditVisibily;
            set => _bgdEditVisibily = value;
        }

        public string IconPath => _iconPath;

        public Visibility EmptyFilterVisibility
        {
            get => _emptyFilterVisibility;
            // Raises change notification so the clear-all control reacts to chip additions and
            // removals.
            set { _emptyFilterVisibility = value; RaisePropertyChanged(() => EmptyFilterVisibility); }
        }

        public Visibility btnDataConfirmVisibility => _btnDataConfirmVisibility;

        /// <summary>
        /// 货物/商品：切换后按该模式设列并重新查询
        /// </summary>
        public Inquire CargoOrProduct
        {
            get => _cargoOrProduct;
            // Any assignment, even the current value, rebuilds CargoColumns for the new mode,
            // reloads and reapplies grid columns, and then requeries. SetCheckedColumns blocks the
            // calling thread for 60 ms first.
            set { _cargoOrProduct = value; SetCheckedColumns(); LoadDataColumns(); SetDataGridColumns(); f_Refresh(); }
        }

        public ObservableCollection<CustomsDeclarationForExport> CustomsDeclarationsCollection
        {
            get => _customsDeclarationsCollection;
            set
            {
                // Replacing the whole collection raises PropertyChanged so the grid rebinds to the
                // new instance.
                _customsDeclarationsCollection = value;
                RaisePropertyChanged(() => CustomsDeclarationsCollection);
            }
        }

        public ObservableCollection<DataGridColumn> GridColumn
        {
            // Write-only, so binding sources can push a column set but nothing can read it back
            // through this property.
            set => _gridColumn = value;
        }

        public Dictionary<string, CustomsDeclarationForWuxx> SelectedCustomsDeclarationsCollection
        {
            get => selectedCustomsDeclarationsCollection;
            set => selectedCustomsDeclarationsCollection = value;
        }

        public Dictionary<string, string> CargoColumns
        {
            get => _cargoColumns;
            set => _cargoColumns = value;
        }

        public Dictionary<string, CustomsDeclarationForExport> SelectedDC
        {
            get
            {
                return _selectedDC;
            }
            set
            {
                _selectedDC = value;
            }
        }

        public bool IsAllSelected
        {
            get => _isAllSelected;
            // Raises notification so the header select-all box follows changes made in code, such
            // as the reset in CheckAll or the restore in SetFilterAndQueryData.
            set { _isAllSelected = value; RaisePropertyChanged(() => IsAllSelected); }
        }

        #region

        public ObservableCollection<ListBoxItemClickWPF> ListBoxItems
        {
            get => _listBoxItems;
            set => _listBoxItems = value;
        }

        public string DeclarationSorting { get; set; }
        #endregion

        #region 分页

        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                _currentPage = value;
            }
        }

        public int PageCurrent
        {
            get => _pageCurrent;
            set => _pageCurrent = value;
        }

        public int PageSize
        {
            get => _pageSize;
            set { _pageSize = value; }
        }

        /// <summary>
        /// Read-only to bindings; only this class can change _nMax.
        /// </summary>
        public int NMax => _nMax;

        /// <summary>
        /// PageSetting replaces the list instance, and the property raises no notification, so
        /// PageSetting must run before the view first reads it, as the constructor ensures.
        /// </summary>
        public IList<int> PageSizeList => _pageSizeList;

        #endregion

        #region QueryCondition
        /// <summary>
        /// Holds QueryCondition key/value pairs.
        /// </summary>
        public ObservableCollection<QueryCondition> QueryConditions { get; set; }

        public string ComboBoxQueryText
        {
            get => _comboBoxQueryText;
            set => _comboBoxQueryText = value;
        }

        public string TextBoxQueryText
        {
            get => _textBoxQueryText;
            set => _textBoxQueryText = value;
        }

        public bool IsEnabledProduct => isEnabledProduct;

        public bool IsEnabledCargo
        {
            get => isEnabledCargo;
            set => isEnabledCargo = value;
        }
        #endregion

        public bool WaitImg
        {
            get => _waitImg;
            set { _waitImg = value; RaisePropertyChanged(() => WaitImg); }
        }

        public string QueryBgdNo
        {
            get => queryBgdNo;
            // Notifies so the search box empties when btnBgdQuery_Click resets this to "" after a
            // search.
            set { queryBgdNo = value; RaisePropertyChanged(() => QueryBgdNo); }
        }

        /// <summary>
        /// Has no change notification; it only decides how btnBgdQuery_Click merges successive
        /// searches.
        /// </summary>
        public bool IsRemind
        {
            get
            {
                return isRemind;
            }
            set
            {
                isRemind = value;

            }
        }

        public string ShowDataCurrentNum
        {
            get
            {
                return _showDataCurrentNum;
            }
            set
            {
                _showDataCurrentNum = value;
                RaisePropertyChanged(() => ShowDataCurrentNum);
            }
        }

        public Visibility WuxxBAVisibily
        {
            get => _wuxxBAVisibily;
            set => _wuxxBAVisibily = value;
        }

        /// <summary>
        /// Besides the list selection, this value gates the date chip in InputCollection;
        /// SetFilterAndQueryData and the clear-all command set it to -1.
        /// </summary>
        public int ListBoxTypeItemIndex
        {
            get
            {
                return _listBoxTypeItemIndex;
            }
            set
            {
                _listBoxTypeItemIndex = value;
                RaisePropertyChanged(() => ListBoxTypeItemIndex);
            }
        }

        /// <summary>
        /// SetFilterAndQueryData sets this by reflection as "Quick" + "YQLX", so renaming
        /// QuickYQLX, QuickBAZT or QuickSBZT silently stops the matching quick filter from being
        /// applied.
        /// </summary>
        public string QuickYQLX
        {
            get => quickYQLX;
            set
            {
                quickYQLX = value;
                RaisePropertyChanged(() => QuickYQLX);
            }
        }

        /// <summary>
        /// Both the clear-all command and SetFilterAndQueryData reset this to -1, meaning no state
        /// selected.
        /// </summary>
        public int ListBoxStateItemIndex
        {
            get => _listBoxStateItemIndex;
            set { _listBoxStateItemIndex = value; RaisePropertyChanged(() => ListBoxStateItemIndex); }
        }

        /// <summary>
        /// Another reflection target, reached as "Quick" + "BAZT"; null filter values arrive here
        /// as "".
        /// </summary>
        public string QuickBAZT
        {
            get => quickBAZT;
            set
            {
                quickBAZT = value;
                RaisePropertyChanged(() => QuickBAZT);
            }
        }

        public int ListBoxSbStateItemIndex
        {
            get => _listBoxSbStateItemIndex;
            set
            {
                _listBoxSbStateItemIndex = value;
                RaisePropertyChanged(() => ListBoxSbStateItemIndex);
            }
        }

        /// <summary>
        /// Reflection target for "Quick" + "SBZT", set the same way as the other two quick filters.
        /// </summary>
        public string QuickSBZT
        {
            get => quickSBZT;
            set
            {
                quickSBZT = value;
                RaisePropertyChanged(() => QuickSBZT);
            }
        }

        /// <summary>
        /// Holds the last fragment built by InputCollection; both export commands pass it to
        /// DataExportVM.strWhere.
        /// </summary>
        public string sWhere { get; set; }
        #endregion

        #region 构造函数
        /// <summary>
        /// Order matters: chips are wired and the initial overdue-type chip is added, columns and
        /// paging are set up, and only then are the background filter values and the
        /// window-switcher callback registered.
        /// </summary>
        public CustomsDeclarationOverdueViewModel()
        {
            // Under the Cas declare system the matching-document area is hidden and the wuxx
            // button shown. Otherwise only the wuxx button is collapsed, and
            // MatchingDocumentVisibily keeps its default, Visibility.Visible, the enum's zero
            // value.
            if (GlobalSystemParam.CurrentSBVersionType == CommonEnum.DeclareSystemType.Cas)
            {
                MatchingDocumentVisibily = System.Windows.Visibility.Collapsed;
                WuxxBAVisibily = System.Windows.Visibility.Visible;
            }
            else
            {
                WuxxBAVisibily = System.Windows.Visibility.Collapsed;
            }

            // Every fixed chip shares one remove handler, so removing any of them clears check
            // boxes and requeries.
            this.itemDate.RemoveClick += FilterItemOnRemoveClick;
            this.itemSbState.RemoveClick += FilterItemOnRemoveClick;
            this.itemState.RemoveClick += FilterItemOnRemoveClick;
            this.itemType.RemoveClick += FilterItemOnRemoveClick;
            this.itemCmb.RemoveClick += FilterItemOnRemoveClick;
            this.itemBgdNo.RemoveClick += FilterItemOnRemoveClick;
            // Only the caption is set here; InputCollection adds SQL for this chip only when its
            // ConditionList is non-null.
            this.itemType.ShowText = "逾期类型：即将超期";
            if (!ListBoxItems.Contains(this.itemType))
            {
                ListBoxItems.Add(this.itemType);
            }
            this.EmptyFilterVisibility = ListBoxItems.Any() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

            // SetCheckedColumns fills CargoColumns, which the following column steps and the
            // caption lookups in InputCollection rely on, so it has to come first.
            SetCheckedColumns();
            LoadDataColumns();//加载列
            SetDataGridColumns();
            PageSetting();
            
            // Runs on a thread-pool task; any exception it throws is kept in the unobserved task
            // and never reaches the constructor.
            Task.Factory.StartNew(() =>
            {
                SetQtbFilterValue();
            });

            // For this one fixed area code the LtTextShow area is collapsed; every other code
            // keeps the default Visible.
            if (GlobalSystemParam.TheAreaCode == "11100000000")
            {
                LtTextShow = Visibility.Collapsed;
            }

            ((HomeWindowSwitcher)ObservableObject.WindowSwitcher).Add("UpdateOverdueBgdRemind", (obj) =>
            {
                updPlatformOverdueRemindAction = obj as Action;
            });
        }

        /// <summary>
        /// Renames entries of the LoadColumns dictionary to the two-character-prefixed cargo keys.
        /// If a cargo key "abcode" is missing but "code" exists, the value moves to "abcode" and
        /// "code" is removed. Keys already present are left untouched. Any missing cargo key
        /// shorter than two characters makes Substring throw.
        /// </summary>
        public void SetQtbFilterValue()
        {
            var entityDictionary = LoadColumns();
            foreach (var col in ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Cargo).Keys)
            {
                if (!entityDictionary.ContainsKey(col))
                {
                    if (entityDictionary.ContainsKey(col.Substring(2)))
                    {
                        entityDictionary.Add(col, entityDictionary[col.Substring(2)]);
                        entityDictionary.Remove(col.Substring(2));
                    }
                }
            }
            // FilterValue is static, so every QueryTextBox in the application shares this
            // dictionary, and the last caller wins.
            ElraDor.ViewControl.QueryTextBox.FilterValue = entityDictionary;
        }
        #endregion

        #region Method
        /// <summary>
        /// 设置所有列绑定 和 渐进式查询提示值
        /// </summary>
        private void SetCheckedColumns()
        {
            System.Threading.Thread.Sleep(60);
            // The cargo column set is always the source, even in product mode; the mode-specific
            // visibility map is applied afterwards through ChangeCargoColumns.
            DeclarationQuery.SetGridColumns(System.Windows.Application.Current.Dispatcher, ExportColumns.Instance.Select_CargoOrProductColumns(Inquire.Cargo), CargoColumns);
            Dictionary<string, string> dicVisiable = new Dictionary<string, string>();
            // A mode other than Cargo or Product leaves dicVisiable as a new empty dictionary.
            if (this.CargoOrProduct == Inquire.Cargo)
            {
                dicVisiable = ExportColumns.Instance.shippingMethodCargo;
            }
            else if (this.CargoOrProduct == Inquire.Product)
            {
                dicVisiable = ExportColumns.Instance.shippingMethodProduct;
            }
            // Publishes CargoColumns as the static current table dictionary, so query-condition
            // code elsewhere reads this screen's columns.
            DeclaractionQueryCondition.CurrentTableEntityDictionary = CargoColumns;
            DeclarationQuery.ChangeCargoColumns("cus_bghlx", this.CargoOrProduct, dicVisiable, CargoColumns);
        }

        /// <summary>
        /// 自定义列属性
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private DataGridColumn GetOverdueStateColumns(string key, String value)
        {
            // Builds a read-only, resizable, 100-wide text column. The header template is looked
            // up using the caption itself as the resource key, so a caption with no matching
            // resource makes FindResource throw.
            DataGridTextColumn bindingTextColumn = new DataGridTextColumn
            {
                Header = value,
                CanUserResize = true,
                Width = 100,
                IsReadOnly = true,
                HeaderTemplate = (System.Windows.DataTemplate)System.Windows.Application.Current.FindResource(value),
                CellStyle = (System.Windows.Style)System.Windows.Application.Current.FindResource("Common_DataGridTextStyle")
            };
            System.Windows.Setter textAlignmentSetter = new System.Windows.Setter
            {
                Property = System.Windows.Controls.TextBlock.TextAlignmentProperty,
                Value = System.Windows.TextAlignment.Center
            };
            // Two resource data triggers are rebound to the row's overdueState, reusing each
            // trigger's original converter and passing the column key as ConverterParameter so the
            // converter can judge each column separately.
            System.Windows.Setter foregroundSetter = new System.Windows.Setter { Property = System.Windows.Controls.TextBlock.ForegroundProperty };
            System.Windows.DataTrigger foundStyleTrigger = System.Windows.Application.Current.FindResource("DataGrid_Overdue_Found") as System.Windows.DataTrigger;
            Binding ifFoundStyleBinding = new Binding()
            {
                Path = new System.Windows.PropertyPath("overdueState"),
                Converter = ((Binding)foundStyleTrigger.Binding).Converter,
                ConverterParameter = key
            };
            foundStyleTrigger.Binding = ifFoundStyleBinding;
            System.Windows.DataTrigger notFoundStyleTrigger = System.Windows.Application.Current.FindResource("DataGrid_Overdue_NotFound") as System.Windows.DataTrigger;
            Binding ifNotFoundStyleBinding = new Binding()
            {
                Path = new System.Windows.PropertyPath("overdueState"),
                Converter = ((Binding)notFoundStyleTrigger.Binding).Converter,
                ConverterParameter = key
            };
            notFoundStyleTrigger.Binding = ifNotFoundStyleBinding;
            // The new style replaces the Common_DataGridTextStyle cell style set in the
            // initializer, so only the centring setter, the foreground setter and the two triggers
            // apply.
            System.Windows.Style cellStyle = new System.Windows.Style();
            cellStyle.Setters.Add(textAlignmentSetter);
            cellStyle.Setters.Add(foregroundSetter);
            cellStyle.Triggers.Add(foundStyleTrigger);
            cellStyle.Triggers.Add(notFoundStyleTrigger);
            bindingTextColumn.CellStyle = cellStyle;
            // Sorting uses the raw column key; DataGridDeclaration_Sorting can still cancel
            // sorting for certain keys.
            bindingTextColumn.SortMemberPath = key;
            return bindingTextColumn;
        }

        /// <summary>
        /// 分页设置
        /// </summary>
        private void PageSetting()
        {
            // A single fixed global flag value picks the short page-size list; every other value
            // gets 50 to 200. Either way the first entry becomes the starting page size.
            if (GlobalSystemParam.ExecutationParamentorCountsThreeReadExcelOutFile == "10101091")
            {
                _pageSizeList = new List<int>() { 10, 15, 15, 15, 25 };
                _pageSize = _pageSizeList.First();
            }
            else
            {
                _pageSizeList = new List<int>() { 50, 100, 150, 200 };
                _pageSize = _pageSizeList.First();
            }
        }

        /// <summary>
        /// Invoked by a chip's remove button with that chip: it drops the chip, updates the
        /// clear-all visibility, clears check boxes and requeries.
        /// </summary>
        private void FilterItemOnRemoveClick(object sender, EventArgs eventArgs, ListBoxItemClickWPF listBoxItemClickWPF)
        {
            ListBoxItems.Remove(listBoxItemClickWPF);
            this.EmptyFilterVisibility = ListBoxItems.Any() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            ClearCheckBox();
            f_Refresh();
        }

        /// <summary>
        /// Rebuilds the filter state from a tab parameter and then queries. When HasFilter is
        /// false, the current chips and indexes stay as they are and only the WHERE fragment and
        /// query run again.
        /// </summary>
        public void SetFilterAndQueryData(TabNameAndConditionParameter parameter)
        {
            if (parameter.HasFilter)
            {
                ListBoxTypeItemIndex = -1;
                ListBoxStateItemIndex = -1;
                ListBoxSbStateItemIndex = -1;
                ListBoxItems.Clear();
                if (parameter.QuickFilters != null)
                {
                    foreach (var filter in parameter.QuickFilters)
                    {
                        // Quick filter keys are mapped to properties named "Quick" + key. Unknown
                        // keys are skipped, and a failing setter is logged and does not stop the
                        // remaining filters.
                        var propertyInfo = this.GetType().GetProperty("Quick" + filter.Key);
                        if (propertyInfo != null)
                        {
                            try
                            {
                                propertyInfo.SetValue(this, filter.Value ?? "", null);
                            }
                            catch (Exception e)
                            {
                                CommonFunctions.WriteExceptionLog(e, typeof(CustomsDeclarationViewModel).Name);
                            }
                        }
                    }
                }
                if (parameter.Conditions != null)
                {
                    // Consecutive conditions are grouped into chips by their logical relation. For
                    // A (OR), B (AND), C (AND), A starts a chip, B is appended as "A 或 B" because
                    // A's relation was not AND, and C starts a second chip.
                    var list = new List<ListBoxItemClickWPF>();
                    var item = new ListBoxItemClickWPF();
                    bool first = true;
                    foreach (var filter in parameter.Conditions)
                    {
                        if (first)
                        {
                            item = new ListBoxItemClickWPF
                            {
                                ConditionList = new List<ListBoxCondition>()
                            };
                            // Caption style: a relation containing "%" is shown as "≈", "=" is
                            // shown as "：", and any other operator is placed between the field and
                            // the value as it is.
                            if (filter.FLogicalCondition.Contains("%"))
                            {
                                item.ShowText = filter.FConditionStr + " ≈ " + filter.FValue;
                            }
                            else if (filter.FLogicalCondition.Equals("="))
                            {
                                item.ShowText = filter.FConditionStr + "：" + filter.FValue;
                            }
                            else
                            {
                                item.ShowText = filter.FConditionStr + filter.FLogicalCondition + filter.FValue;
                            }
                            item.ConditionList.Add(new ListBoxCondition(filter.FConditionStr, filter.FLogicalCondition, filter.FValue));
                            list.Add(item);
                        }
                        else
                        {
                            if (list.Contains(item))
                            {
                                if (filter.FLogicalCondition.Contains("%"))
                                {
                                    item.ShowText += " 或 " + filter.FConditionStr + " ≈ " + filter.FValue;
                                }
                                else if (filter.FLogicalCondition.Equals("="))
                                {
                                    item.ShowText += " 或 " + filter.FConditionStr + "：" + filter.FValue;
                                }
                                else
                                {
                                    item.ShowText += " 或 " + filter.FConditionStr + filter.FLogicalCondition + filter.FValue;
                                }
                                item.ConditionList.Add(new ListBoxCondition(filter.FConditionStr, filter.FLogicalCondition, filter.FValue));
                            }
                        }
                        // The current condition's relation decides whether the next condition
                        // starts a new chip; any relation containing "AND" starts one.
                        if (filter.FLogicalRelation.Contains("AND"))
                        {
                            first = true;
                        }
                        else
                        {
                            first = false;
                        }
                    }
                    // Grouped chips are appended to the already-cleared ListBoxItems and wired to
                    // the shared remove handler.
                    SetAdvancedFilter(list);
                }

            }
            // The WHERE fragment is built on the calling thread before the background query
            // starts. The select-all state is restored on the dispatcher only after ThreadQuery
            // returns, so it applies to the freshly loaded rows.
            sWhere = InputCollection();
            Task.Factory.StartNew(() =>
            {
                ThreadQuery();
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    IsAllSelected = parameter.IsAllSelected;
                    IfAllSelectMethod(parameter.IsAllSelected);
                }));
            });
        }

        /// <summary>
        /// 根据条件动态查询
        /// </summary>
        /// <returns></returns>
        public string InputCollection()
        {
            // Joins chip conditions into a fragment in which each completed piece ends with " AND
            // ", for example "bgd_no = 'X1' AND ". Chips are visited in ListBoxItems order, and
            // the date, type and number chips each have their own format. No chips, or chips with
            // null ConditionList, give an empty string.
            bool flag = true;
            string stBuilder = string.Empty;
            foreach (var param in ListBoxItems)
            {
                // The date chip is turned into SQL only while ListBoxTypeItemIndex is 0; otherwise
                // it falls to the last branch, which skips it explicitly.
                if (param == itemDate && ListBoxTypeItemIndex == 0)
                {
                    if (param.ConditionList != null)
                    {
                        foreach (var condition in param.ConditionList)
                        {
                            // Relative values are resolved against now: "3d" becomes today minus 3
                            // days, "2m" two months back, "1y" one year back. The prefix must be
                            // an integer or Convert.ToInt32 throws.
                            if (condition.Relation.StartsWith(">") || condition.Relation.StartsWith("<"))
                            {
                                DateTime dt = DateTime.Now;
                                if (condition.Value.EndsWith("d"))
                                {
                                    dt = dt.AddDays(-1 * Convert.ToInt32(condition.Value.Substring(0, condition.Value.Length - 1)));
                                }
                                else if (condition.Value.EndsWith("m"))
                                {
                                    dt = dt.AddMonths(-1 * Convert.ToInt32(condition.Value.Substring(0, condition.Value.Length - 1)));
                                }
                                else if (condition.Value.EndsWith("y"))
                                {
                                    dt = dt.AddYears(-1 * Convert.ToInt32(condition.Value.Substring(0, condition.Value.Length - 1)));
                                }
                                // The chip's own condition is overwritten with the absolute date
                                // string, so later rebuilds compare against that fixed date
                                // instead of recomputing the relative one.
                                condition.Value = dt.ToString();
                            }
                            if (param.ConditionList.Count == 1)
                            {
                                // A single condition gives
                                // "((dateTimeFormat.DateTToInt(iif(<key><>'',t_ckbgd_list.jydate,1900-01-01)))<rel>(dateTimeFormat.DateTToInt('<date>')))
                                // AND ". The key is the column captioned 离境日期, and First throws if
                                // CargoColumns has none.
                                stBuilder += string.Format("((dateTimeFormat.DateTToInt(iif({0},t_ckbgd_list.jydate,1900-01-01))){1}(dateTimeFormat.DateTToInt({2}))) AND ", CargoColumns.First(c => c.Value.Equals("离境日期")).Key + "<>''", condition.Relation, "'" + EscapeSqlValue(condition.Value) + "'");
                            }
                            else
                            {
                                if (flag)
                                {
                                    // With several date conditions the first opens "(", later ones
                                    // start with "OR ", and the last closes with ") AND ", forming
                                    // one OR group.
                                    stBuilder += string.Format("{3}((dateTimeFormat.DateTToInt(iif({0},t_ckbgd_list.jydate,1900-01-01))){1}(dateTimeFormat.DateTToInt({2}))){4}", CargoColumns.First(c => c.Value.Equals("离境日期")).Key + "<>''", condition.Relation, "'" + EscapeSqlValue(condition.Value) + "'", condition == param.ConditionList.First() ? "(" : "OR ", condition == param.ConditionList.Last() ? ") AND " : " ");
                                    flag = false;
                                }
                                else
                                {
                                    stBuilder += string.Format("{3}((dateTimeFormat.DateTToInt(iif({0},t_ckbgd_list.jydate,1900-01-01))){1}(dateTimeFormat.DateTToInt({2}))){4}", CargoColumns.First(c => c.Value.Equals("离境日期")).Key + "<>''", condition.Relation, "'" + EscapeSqlValue(condition.Value) + "'", condition == param.ConditionList.First() ? "(" : "OR ", condition == param.ConditionList.Last() ? ") AND " : " ");
                                }
                            }
                        }
                    }
                }
                else if (param == itemType)
                {
                    if (param.ConditionList != null)
                    {
                        foreach (var condition in param.ConditionList)
                        {
                            if (flag)
                            {
                                flag = false;
                                // The two substrings rejoin into the whole value, which is
                                // inserted unquoted and unescaped after the 超期状态 key and the
                                // relation. Only the first condition is wrapped in parentheses,
                                // and an empty value makes Substring throw.
                                stBuilder += string.Format("({0}{1}{2}{3}) AND ", CargoColumns.First(c => c.Value.Equals("超期状态")).Key, condition.Relation, condition.Value.Substring(0, condition.Value.Length - 1), condition.Value.Substring(condition.Value.Length - 1, 1));
                            }
                            else
                            {
                                stBuilder += string.Format("{0}{1}{2}{3} AND ", CargoColumns.First(c => c.Value.Equals("超期状态")).Key, condition.Relation, condition.Value.Substring(0, condition.Value.Length - 1), condition.Value.Substring(condition.Value.Length - 1, 1));
                            }
                        }
                    }
                }
                else if (param == itemBgdNo)
                {
                    if (param.ConditionList != null)
                    {
                        foreach (var condition in param.ConditionList)
                        {
                            if (flag)
                            {
                                flag = false;
                                // Declaration-number chips use an exact quoted match for "=" and a
                                // contains match, LIKE '%value%', for every other relation.
                                if (condition.Relation.Equals("="))
                                {
                                    stBuilder += string.Format("{0} {1} '{2}' AND ", condition.Condition, condition.Relation, EscapeSqlValue(condition.Value));
                                }
                                else
                                {
                                    stBuilder += string.Format("{0} LIKE '%{1}%' AND ", condition.Condition, EscapeSqlValue(condition.Value));
                                }
                            }
                            else
                            {
                                if (condition.Relation.Equals("="))
                                {
                                    stBuilder += string.Format("{0} {1} '{2}' AND ", condition.Condition, condition.Relation, EscapeSqlValue(condition.Value));
                                }
                                else
                                {
                                    stBuilder += string.Format("{0} LIKE '%{1}%' AND ", condition.Condition, EscapeSqlValue(condition.Value));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Handles advanced, status and user chips. Column names come from
                    // condition.Condition as they are, while values go through EscapeSqlValue.
                    if (param != itemDate && param.ConditionList != null)
                    {
                        foreach (var condition in param.ConditionList)
                        {
                            if (flag)
                            {
                                if (condition.Relation.Equals("="))
                                {
                                    stBuilder += string.Format("{0} {1} '{2}' AND ", condition.Condition, condition.Relation, EscapeSqlValue(condition.Value));
                                }
                                else
                                {
                                    stBuilder += string.Format("{0} LIKE '%{1}%' AND ", condition.Condition, EscapeSqlValue(condition.Value));
                                }
                                flag = false;
                            }
                            else
                            {
                                if (condition.Relation.Equals("="))
                                {
                                    stBuilder += string.Format("{0} {1} '{2}' AND ", condition.Condition, condition.Relation, EscapeSqlValue(condition.Value));
                                }
                                else
                                {
                                    stBuilder += string.Format("{0} LIKE '%{1}%' AND ", condition.Condition, EscapeSqlValue(condition.Value));
                                }
                            }
                        }
                    }
                }
            }

            //是否一次性分包加载？
            if (GlobalSystemParam.ExecutationParamentorCountsThreeReadExcelOutFile == "10101090")
            {
                // One-shot loading mode, chosen by a fixed global flag value, first queries
                // matching rows with a fixed ordering and prints the elapsed seconds to the
                // console.
                var sw = new Stopwatch();
                sw.Start();
                //获取符合条件的数据流水号
                ICollection<DeclarationBase> tempCollection = _customerDeclarationQuery.GetQueryDataToCustomsDeclaration(CargoOrProduct, stBuilder, "sbzt_ori,tssj_ori,bgd_no,export_no,bizOpType");
                sw.Stop();
                Console.WriteLine("queryTime:" + sw.Elapsed.TotalSeconds);
                // The data-permission area map is set on the static list control for the active
                // mode: the product control or the cargo control.
                if (CargoOrProduct == Inquire.Product)
                {
                    ElraDor.ViewControl.SolroLixForExportWPF.ListOperationData.AllowDataLoactionDic = TelriRix.ViewModel.CommonVM.LimitDataPermissions.Instance.WuxxQueryAreacode;
                }
                else
                {
                    ElraDor.ViewControl.SolroLixOnCargoForExportWPF.ListOperationData.AllowDataLoactionDic = TelriRix.ViewModel.CommonVM.LimitDataPermissions.Instance.WuxxQueryAreacode;
                }
                // The visible collection is replaced with an empty one, raising change
                // notification before the current-count text is set.
                this.CustomsDeclarationsCollection = new ObservableCollection<CustomsDeclarationForExport>();
                SetShowCurrentNum(stBuilder);
            }
            return stBuilder;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal: O'Neil becomes O''Neil.
        /// Null stays null, which string.Format renders as nothing.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 设置当前显示的条数
        /// </summary>
        /// <param name="swhere"></param>
        private void SetShowCurrentNum(string swhere)
        {
        }

        /// <summary>
        /// Shared requery entry point used by the chip handlers, the refresh button and the
        /// CargoOrProduct setter.
        /// </summary>
        public void f_Refresh()
        {
            CargoOrProductQuery();
        }
        #endregion

        #region Command
        /// <summary>
        /// 全选
        /// </summary>
        RelayCommand _checkAll;
        public RelayCommand CheckAll
        {
            get
            {
                // Created once and cached. It resets IsAllSelected and reloads the query-box
                // filter values on the calling thread, whereas the constructor does the same
                // reload on a background task.
                return _checkAll ?? (_checkAll = new RelayCommand(() =>
                {
                    IsAllSelected = false;
                    SetQtbFilterValue();
                }));
            }
        }

        /// <summary>
        /// 导出到EXCEL命令
        /// </summary>
        ICommand _exportCommand;
        public ICommand BtnExport_OnClick
        {
            get
            {
                if (_exportCommand == null)
                {
                    // Prepares the export dialog with the current mode, WHERE fragment and full
                    // field list. The dialog is created before the selection check, so when
                    // nothing is checked it is discarded unshown after the error message.
                    _exportCommand = new RelayCommand(() =>
                    {
                        try
                        {
                            WPF_DataExport dataExport = new WPF_DataExport();
                            dataExport.Owner = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(i => i.IsActive);
                            ((DataExportVM)dataExport.DataContext).CargoOrProduct = this.CargoOrProduct;
                            ((DataExportVM)dataExport.DataContext).strWhere = this.sWhere;
                            //是否全部字段
                            ((DataExportVM)dataExport.DataContext).IsAllFileds = true;
                            ((DataExportVM)dataExport.DataContext).EntityXml = new BatchModifying().LoadDataBgdColumns();

                            #region MyRegion
                            DataTable entityDictionary = new DataTable();
                            // Each CargoColumns entry becomes a DataTable column named by key and
                            // captioned by display name, giving OverdueExport the column layout.
                            foreach (var item in CargoColumns)
                            {
                                entityDictionary.Columns.Add(
                                    new DataColumn
                                    {
                                        ColumnName = item.Key,
                                        Caption = item.Value,
                                    });
                            }
                            if (this.SelectedDC == null || this.SelectedDC.Count == 0)
                            {
                                BELMETRA_MessageBoxWPF.Show(null, "请先勾选需要操作的数据", BELMETRA_MessageBoxCaption.Error, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                                return;
                            }
                            ((DataExportVM)dataExport.DataContext).OverdueExport(new ObservableCollection<CustomsDeclarationForExport>(SelectedDC.Values.ToList()), entityDictionary);
                            dataExport.ShowDialog();
                            #endregion
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }
                    });
                }
                return _exportCommand;
            }
        }

        public ICommand TextBlock_OnMouseLeftButtonDown
        {
            get
            {
                // A new command instance is returned on every get. The clicked text picks a chip
                // by substring test against comma-delimited lists, so any fragment of the first
                // list, such as 已超期 or an empty string, takes the first branch. Text in none of
                // the lists adds no chip but still requeries.
                return new RelayCommand<ExCommandParameter>(parameter =>
                {
                    try
                    {
                        if (((ListBox)parameter.Parameter).SelectedItem != null)
                        {
                            TextBlock text = ((ListBoxItem)((ListBox)parameter.Parameter).SelectedItem).Content as TextBlock;
                            if (",即将超期,已超期,".Contains(text.Text))
                            {
                                // Only the chip caption changes here; an existing chip is reused
                                // rather than added twice.
                                itemType.ShowText = "逾期类型：" + text.Text;
                                if (!ListBoxItems.Contains(itemType))
                                {
                                    ListBoxItems.Add(itemType);
                                }
                            }
                            else if (",已备案,未备案,待备案,".Contains(text.Text))
                            {
                                itemState.ShowText = "备案状态：" + text.Text;
                                if (!ListBoxItems.Contains(itemState))
                                {
                                    ListBoxItems.Add(itemState);
                                }
                            }
                            else if (",信息不齐,".Contains(text.Text))
                            {
                                itemSbState.ShowText = "申报状态：" + text.Text;
                                if (!ListBoxItems.Contains(itemSbState))
                                {
                                    ListBoxItems.Add(itemSbState);
                                }
                            }
                            this.EmptyFilterVisibility = ListBoxItems.Any() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                            ClearCheckBox();
                            f_Refresh();
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }

        }

        public ICommand EmptyFilter_OnMouseLeftButtonDown
        {
            get
            {
                // Clears every chip, the number history, the indexes and the query texts, then
                // queries everything. Unlike the other filter actions it does not call
                // ClearCheckBox first.
                return new RelayCommand(() =>
                {
                    try
                    {
                        _queryBgdNoMore = string.Empty;
                        ListBoxItems.Clear();
                        this.EmptyFilterVisibility = Visibility.Hidden;
                        ListBoxTypeItemIndex = -1;
                        ListBoxStateItemIndex = -1;
                        ListBoxSbStateItemIndex = -1;
                        ComboBoxQueryText = "";
                        TextBoxQueryText = "";
                        CargoOrProductQuery();//全部查询
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            }
        }

        public ICommand AdvancedFilterCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    WPF_AdvancedFilter advancedFilter = new WPF_AdvancedFilter();
                    advancedFilter.Owner = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(i => i.IsActive);
                    // These removals change the shared CargoColumns itself, which is also the
                    // static current table dictionary and the export column source, so the four
                    // keys stay gone after the dialog closes.
                    CargoColumns.Remove("mssp");
                    CargoColumns.Remove("btssp");
                    CargoColumns.Remove("flag");
                    CargoColumns.Remove("sbzt");
                    ((AdvancedFilterViewModel)advancedFilter.DataContext).DicFilter = CargoColumns;
                    bool? result = advancedFilter.ShowDialog();
                    // Only an accepted dialog adds chips and requeries; cancelling leaves the
                    // filter unchanged.
                    if (result == true)
                    {
                        var listBoxItems =
                            ((AdvancedFilterViewModel)advancedFilter.DataContext).ListBoxItems;
                        SetAdvancedFilter(listBoxItems);
                        f_Refresh();
                    }
                });
            }
        }

        /// <summary>
        /// Appends chips without checking for duplicates, and wires each to the shared remove
        /// handler so removing it requeries.
        /// </summary>
        private void SetAdvancedFilter(IEnumerable<ListBoxItemClickWPF> listBoxItems)
        {
            foreach (var box in listBoxItems)
            {
                box.RemoveClick += FilterItemOnRemoveClick;
                ListBoxItems.Add(box);
            }
            this.EmptyFilterVisibility = ListBoxItems.Any() ? Visibility.Visible : Visibility.Hidden;
        }

        //列的排序功能
        public ICommand DataGridDeclaration_Sorting
        {
            get
            {
                // Marking the event handled cancels the built-in sort for the three listed keys;
                // every other column sorts normally.
                return new RelayCommand<ExCommandParameter>(parameter =>
                {
                    string[] removeCol = new string[] { "tdname", "bjmm_note", "dbfname" };
                    var eventArgs = parameter.EventArgs as DataGridSortingEventArgs;
                    if (removeCol.Contains(eventArgs.Column.SortMemberPath))
                    {
                        eventArgs.Handled = true;
                    }
                });
            }
        }


        /// <summary>
        ///数据改变
        /// </summary>
        public RelayCommand<ExCommandParameter> DataGridDeclaration_SourceUpdated
        {
            get
            {
                // Only updates coming from a row's CheckBox change SelectedDC: a checked row is
                // added under its ckbgd_ID and an unchecked one removed. SelectCheckBox runs after
                // every source update, whatever its origin.
                return new RelayCommand<ExCommandParameter>(parameter =>
                {
                    DataTransferEventArgs eventargs = parameter.EventArgs as DataTransferEventArgs;
                    if (eventargs.OriginalSource.GetType() == typeof(CheckBox))
                    {
                        CustomsDeclarationForExport data = ((CheckBox)eventargs.OriginalSource).DataContext as CustomsDeclarationForExport;

                        if (data.Selected && !SelectedDC.ContainsKey(data.ckbgd_ID))
                        {
                            SelectedDC.Add(data.ckbgd_ID, data);
                        }
                        else if (!data.Selected && SelectedDC.ContainsKey(data.ckbgd_ID))
                        {
                            SelectedDC.Remove(data.ckbgd_ID);
                        }
                    }
                    SelectCheckBox();
                });
            }
        }

        /// <summary>
        /// 双击行选中行记录数据
        /// </summary>
        ICommand _dataGridDeclarationMouseLeftButtonDoubleClick;
        public ICommand DataGridDeclaration_MouseLeftButtonDoubleClick
        {
            get
            {
                if (_dataGridDeclarationMouseLeftButtonDoubleClick == null)
                {
                    // Walks up the visual tree from the clicked element. A CheckBox ancestor stops
                    // it so toggling a box does not open a preview. A DataGridRow opens a modal
                    // preview of the grid's SelectedItem, and the break ends the walk when the
                    // preview closes.
                    return _dataGridDeclarationMouseLeftButtonDoubleClick = new RelayCommand<ExCommandParameter>(s =>
                    {
                        try
                        {
                            MouseButtonEventArgs eventargs = s.EventArgs as MouseButtonEventArgs;
                            if (eventargs.ChangedButton != MouseButton.Left)
                            {
                                return;
                            }
                            DependencyObject dObject = eventargs.OriginalSource as DependencyObject;
                            while (dObject != null)
                            {
                                if (dObject is CheckBox)
                                {
                                    return;
                                }
                                if (dObject is DataGridRow)
                                {
                                    var currentData = ((DataGrid)s.Parameter).SelectedItem as CustomsDeclarationForExport;
                                    if (currentData == null)
                                        return;
                                    // Product mode reloads the declaration by bgd_no from
                                    // t_ckbgd_info and shows the horizontal report with the print
                                    // button visible. Cargo mode converts the selected row itself
                                    // and hides printing.
                                    if (_cargoOrProduct == Inquire.Product)
                                    {
                                        IList<CustomsDeclarationForExport> bgddataByBgdno = new CustomerDeclarationQuery().GetBgdDataByBgdnoPrint(currentData.bgd_no, "t_ckbgd_info");
                                        ETRIMP_HorizontalCustomsDeclarationForExportReportWPF customsDeclarationReportWpf = new ElraDor.WPFControl.ETRIMP_HorizontalCustomsDeclarationForExportReportWPF();
                                        ((CustomsDeclarationViewModel)customsDeclarationReportWpf.DataContext).CustomscCollection = new ObservableCollection<CustomsDeclarationForExport>(bgddataByBgdno);
                                        ((CustomsDeclarationViewModel)customsDeclarationReportWpf.DataContext).CollectionConvertAndSetDetail();
                                        WPF_CustomsDeclarationShow dec = new WPF_CustomsDeclarationShow();
                                        ((CustomsDeclarationShowViewModel)dec.DataContext).BtnPrintVisibility = System.Windows.Visibility.Visible;
                                        ((CustomsDeclarationShowViewModel)dec.DataContext).BgdName = "ckbgd";
                                        dec.gri.Children.Add(customsDeclarationReportWpf);
                                        dec.Owner = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(i => i.IsActive);
                                        dec.ShowDialog();
                                        break;
                                    }
                                    else if (_cargoOrProduct == Inquire.Cargo)
                                    {
                                        SolroLixOnCargoForExportReportWPF customsDeclarationReportWpf = new ElraDor.WPFControl.SolroLixOnCargoForExportReportWPF();
                                        ((CustomsDeclarationOnCargoViewModel)customsDeclarationReportWpf.DataContext).ConvertCargoModel(currentData);
                                        WPF_CustomsDeclarationShow dec = new WPF_CustomsDeclarationShow();
                                        ((CustomsDeclarationShowViewModel)dec.DataContext).BtnPrintVisibility = System.Windows.Visibility.Collapsed;
                                        dec.gri.Children.Add(customsDeclarationReportWpf);
                                        dec.Owner = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(i => i.IsActive);
                                        dec.ShowDialog();
                                        break;
                                    }
                                    break;
                                }
                                dObject = VisualTreeHelper.GetParent(dObject);
                            }
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }
                    });
                }
                return _dataGridDeclarationMouseLeftButtonDoubleClick;
            }
        }
        /// <summary>
        /// 分页
        /// </summary>
        public ICommand PageCurrentChanged
        {
            get
            {
                // Page changes requery directly without ClearCheckBox, so checked rows in
                // SelectedDC persist across pages.
                return new RelayCommand(() =>
                {
                    CargoOrProductQuery();
                });
            }
        }

        /// <summary>
        /// 无相象版退库副本
        /// </summary>
        ICommand _wxxbaBtnClick;
        public ICommand WxxbaBtnClick
        {
            get
            {
                if (_wxxbaBtnClick == null)
                {
                    return _wxxbaBtnClick = new RelayCommand(() =>
                    {
                        ExportWuxx();
                    });
                }
                return _wxxbaBtnClick;
            }
        }

        /// <summary>
        /// Opens the same export dialog as the Excel export but passes only the mode, the current
        /// WHERE fragment and the all-fields flag, with no column table and no checked-row list.
        /// </summary>
        public void ExportWuxx()
        {
            WPF_DataExport dataExport = new WPF_DataExport();
            dataExport.Owner = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(i => i.IsActive);
            ((DataExportVM)dataExport.DataContext).CargoOrProduct = this.CargoOrProduct;
            ((DataExportVM)dataExport.DataContext).strWhere = this.sWhere;
            //是否全部字段
            ((DataExportVM)dataExport.DataContext).IsAllFileds = true;
            dataExport.ShowDialog();
        }


        ICommand _btnBgdQuery;
        public ICommand btnBgdQuery_Click
        {
            get
            {
                if (_btnBgdQuery == null)
                {
                    // An empty search box does nothing. With IsRemind set and the number chip
                    // present, the new number is appended to the history and the caption gets a
                    // single "..." marker. Otherwise the chip is reset to "报关单号 ≈ number". The box
                    // is cleared after the requery.
                    return _btnBgdQuery = new RelayCommand<ExCommandParameter>(parameter =>
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(QueryBgdNo))
                                return;
                            if (IsRemind && ListBoxItems.Contains(itemBgdNo))
                            {
                                _queryBgdNoMore += string.Format(",{0}", QueryBgdNo);
                                if (!itemBgdNo.ShowText.Contains("..."))
                                {
                                    itemBgdNo.ShowText += "...";
                                }
                            }
                            else
                            {
                                _queryBgdNoMore = QueryBgdNo;
                                itemBgdNo.ShowText = "报关单号 ≈ " + QueryBgdNo;

                            }
                            if (!ListBoxItems.Contains(itemBgdNo))
                            {
                                ListBoxItems.Add(itemBgdNo);
                            }
                            this.EmptyFilterVisibility = ListBoxItems.Any() ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                            ClearCheckBox();
                            f_Refresh();
                            QueryBgdNo = "";
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);
                        }
                    });
                }
                return _btnBgdQuery;
            }
        }

        /// <summary>
        /// 刷新命令
        /// </summary>
        ICommand _btnRefreshCommand;
        public ICommand BtnRefreshCommand
        {
            get
            {
                if (_btnRefreshCommand == null)
                {
                    // Clears check boxes before requerying so selections from the previous results
                    // are dropped.
                    return _btnRefreshCommand = new RelayCommand(() =>
                    {
                        ClearCheckBox();
                        f_Refresh();
                    });
                }
                return _btnRefreshCommand;
            }
        }


        #endregion

        /// <summary>
        /// Simple mutable key/value pair used as the element type of QueryConditions.
        /// </summary>
        public class QueryCondition
        {
            private string _key;
            private string _value;

            public string Value
            {
                get => _value;
                set => _value = value;
            }

            public string Key
            {
                get => _key;
                set => _key = value;
            }
        }
    }
}
