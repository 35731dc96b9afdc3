/*
 * Loads a paged list of user_info records into a grid-bound collection and tracks which rows are
 * checked across pages in SelectedDC, keyed by each row's primary key. Queries, select-all and
 * deletes run on thread-pool tasks. Each task shows the wait flag through the UI dispatcher, does
 * its work, then hides the flag again on both success and failure. Adding or deleting users ends
 * by calling ClearCheckBox and QueryData to reload the grid. Helpers such as GetEntites,
 * InputCollection, CheckBoxCollection, OpenUpdateForm and DelUserInfo are called but defined
 * elsewhere in the partial class.
 */
using ETRIMP_BusinessLogic;
using ElraDor.Helper;
using ElraDor.Interactivity;
using ElraDor.Server.Views;
using ElraDor.WPFWindow;
using ETRIMP_DataAccessHelper;
using Entities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using System.Windows.Input;
using System.Windows.Data;
using System.Windows.Media;
using ElraDor.Server.ViewModels;
using GalleVio;
using System.Threading.Tasks;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 用户管理，继承自己义的ObservableObject基类
    /// </summary>
    public partial class UserManagerViewModel : ObservableObject
    {
        /// <summary>
        /// 报关单操作类，其中包括报关单的增删改查操作
        /// </summary>
        private readonly DataOperate _dataOperate = new DataOperate();

        /// <summary>
        /// 报关单集合
        /// </summary>
        private ObservableCollection<user_info> _declarationsCollection = new ObservableCollection<user_info>();
        /// <summary>
        /// Getter only, so the grid always stays bound to one collection instance; refreshes copy
        /// rows into it or clear it rather than replacing it.
        /// </summary>
        public ObservableCollection<user_info> DeclarationsCollection
        {
            get { return _declarationsCollection; }
        }

        /// <summary>
        /// 用于记录整个集合是否全部选中
        /// </summary>
        private bool _isAllSelected;
        /// <summary>
        /// CheckAll passes the current value to IfAllSelectMethod. True selects every matching row
        /// across all pages; false clears the whole selection.
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                _isAllSelected = value;
                OnPropertyChanged("IsAllSelected");
            }
        }

        /// <summary>
        /// 选中的对象（用来显示对象的信息）
        /// </summary>
        private user_info selectItem;
        /// <summary>
        /// QueryExecuteDataToView sets this to the first row after each load that returns rows.
        /// </summary>
        public user_info SelectItem
        {
            get { return selectItem; }
            set
            {
                selectItem = value;
                OnPropertyChanged("SelectItem");
            }
        }
        /// <summary>
        /// 保存数据排序的条件（相当于数据库语句的Order by）
        /// </summary>
        public string DeclarationSorting
        {
            // Auto-property without change notification, so bindings do not see later assignments.
            get;
            set;
        }
        /// <summary>
        /// 用于保存已选中的报关单（导出，删除，导入时会用到）
        /// </summary>
        protected Dictionary<string, user_info> SelectedDC = new Dictionary<string, user_info>();
        /// <summary>
        /// 当前页码
        /// </summary>
        private int _currentPage = 1;
        /// <summary>
        /// One-based page number passed to QueryExecuteData. The setter raises no PropertyChanged,
        /// so views do not refresh when code assigns it.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; }
        }
        private int _pageCurrent;
        public int PageCurrent
        {
            get { return _pageCurrent; }
        }
        /// <summary>
        /// 每页显示条数
        /// </summary>
        private int _pageSize = 20;
        /// <summary>
        /// Row count per page used by QueryExecuteDataToView; the default 20 is one of the
        /// PageSizeList choices.
        /// </summary>
        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                _pageSize = value;
                OnPropertyChanged("PageSize");
            }
        }
        /// <summary>
        /// 数据最大条数
        /// </summary>
        private int _nMax;
        /// <summary>
        /// Total row count reported by the last page query. IfAllSelectMethod reuses it as a page
        /// size on page 1 to fetch every row at once: with 57 matches, page 1 of size 57 returns
        /// all 57.
        /// </summary>
        public int NMax
        {
            get { return _nMax; }
            set
            {
                _nMax = value;
                OnPropertyChanged("NMax");
            }
        }

        /// <summary>
        /// 每页显示条数的下拉列表
        /// </summary>
        private IList<int> _pageSizeList = new List<int> { 10, 20, 50, 100 };
        /// <summary>
        /// Fixed choices for the page-size drop-down; PageSize starts at 20, which is in this list.
        /// </summary>
        public IList<int> PageSizeList
        {
            get { return _pageSizeList; }

        }
        /// <summary>
        /// 等待动画
        /// </summary>
        private bool _waitImg;
        /// <summary>
        /// Set from background tasks only through the dispatcher, because bound properties must
        /// change on the UI thread.
        /// </summary>
        public bool WaitImg
        {
            get { return _waitImg; }
            set
            {
                _waitImg = value;
                OnPropertyChanged("WaitImg");
            }
        }
        public UserManagerViewModel()
        {

        }

        #region 命令处理

        /// <summary>
        /// 绑定数据源图标的命令
        /// </summary>
        public RelayCommand<ExCommandParameter> DataGridDeclaration_SourceUpdated
        {
            // Each read creates a new command. The grid's SourceUpdated event arrives wrapped in
            // an ExCommandParameter.
            get { return new RelayCommand<ExCommandParameter>(p => DataGridDeclaration_SourceUpdated_Action(p)); }
        }
        /// <summary>
        /// 全选表格记录的命令
        /// </summary>
        public RelayCommand CheckAll
        {
            get { return new RelayCommand(p => BtnCheckAllMethod()); }
        }

        /// <summary>
        /// 增加操作记录（绑定新增按钮的）
        /// </summary>
        public ICommand BtnAddCommand
        {
            get
            {
                return new RelayCommand((p) => BtnAdd(p));
            }
        }
        /// <summary>
        /// 删除已选中表格记录操作（绑定删除按钮的）
        /// </summary>
        public ICommand BtnDeleteCommand
        {
            // The parameter is cast with as, so anything other than a MetroWindow arrives as null.
            get { return new RelayCommand((p) => BtnDeleteMethod(p as MetroWindow)); }
        }
        #endregion


        /// <summary>
        /// 执行查询，用于分页
        /// </summary>
        private ObservableCollection<user_info> QueryExecuteData(string condition, int pageSize, int currentPage, out int totalCount)
        {
            // Note the swapped order: this method takes pageSize before currentPage, but
            // GetEntites receives currentPage first.
            return GetEntites(condition, currentPage, pageSize, out totalCount, DataSourceType.USERINFO);
        }


        /// <summary>
        /// 选择数据GridView中的CheckBox
        /// </summary>
        private void SelectCheckBox()
        {
            CheckBoxCollection();
        }


        /// <summary>
        /// 判断用户是否点击了全选/反选的CheckBox
        /// </summary>
        public void IfAllSelectMethod(bool isAllSelected)
        {
            // Runs on a thread-pool task so a large select-all query does not freeze the UI.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    //设置等待动画可视
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // BeginInvoke(...).Wait() blocks the task until the flag is set. The 80 ms
                        // sleep then gives the animation time to appear before the work starts.
                        WaitImg = true;

                    })).Wait();
                    //等待动画执行0.08秒
                    System.Threading.Thread.Sleep(80);

                    //判断是否用户选择了全选/反选的CheckBox
                    List<user_info> tData = DeclarationsCollection.ToList();

                    // Only rows of the current page are in DeclarationsCollection, so only their
                    // Selected flags change here. Rows on other pages are handled through
                    // SelectedDC.
                    tData.ForEach(p => p.Selected = isAllSelected);

                    ObservableCollection<user_info> doList = new ObservableCollection<user_info>();

                    //如果是全选的话，appends到Selected Dictionary中，传值给打印窗口所需要的集合
                    if (isAllSelected)
                    {
                        int nMax = 0;

                        //执行查询
                        doList = QueryExecuteData(InputCollection(), NMax, 1, out nMax);

                        // Cleared first because Dictionary.Add throws on an existing key. A
                        // duplicate key inside the result would still throw, leaving the
                        // dictionary partly filled and ending in the catch block.
                        SelectedDC.Clear();

                        foreach (user_info d in doList)
                        {
                            SelectedDC.Add(d.GetPrimaryKeyValue(), d);
                        }
                    }
                    //如果是反选的话，清空Selected Dictionary
                    else
                    {
                        SelectedDC.Clear();
                    }

                    // Invoke is synchronous, so the task ends only after the wait flag is hidden.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        WaitImg = false;
                    }));
                }
                catch (Exception ex)
                {
                    // Hides the wait flag before logging so a failure does not leave the animation
                    // running.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        WaitImg = false;
                    }));
                    CommonFunctions.WriteExceptionLog(ex, "Checkbox全选");
                }
            });
        }

        // 鼠标双击打开用户信息子界面（子类要实现这个方法的实现）
        protected virtual void DoubleClickOpenChildForm(object parentWindow)
        {
            // Passes true as the second argument, whereas OpenModifyForm passes false.
            OpenUpdateForm(parentWindow, true);
        }

        /// <summary>
        /// 显示子界面，用来显示用户信息
        /// </summary>
        /// <param name="parentWindow">父窗口</param>
        protected bool? ShowUpdateView(object parentWindow, bool isView)
        {
            // Forwards both arguments unchanged and returns the dialog result, which may be null.
            return UserManageFunctions.ShowModifyAndViewUser(parentWindow, isView);
        }

        // 操作数据文档（每个子类要重写这个方法）
        protected virtual void DeleteData()
        {
            // Called from a background task in BtnDeleteMethod, so overrides run off the UI
            // thread.
            DelUserInfo();
        }


        private void DataGridDeclaration_SourceUpdated_Action(ExCommandParameter parameter)
        {
            // The parameter must carry DataTransferEventArgs; any other type gives null here and
            // fails on the next line.
            DataTransferEventArgs e = parameter.EventArgs as DataTransferEventArgs;
            //如果点击的是数据项Grid中的CheckBox
            if (e.OriginalSource.GetType() == typeof(CheckBox))
            {
                //获取数据项Grid选中项的DataContext
                user_info checkedRow = ((CheckBox)e.OriginalSource).DataContext as user_info;

                //如果选中的checkbox对应行是Checked状态，并且已选中的集合里不包含主键值，则添加到已选中的集合里
                if (checkedRow.Selected && !SelectedDC.ContainsKey(checkedRow.GetPrimaryKeyValue()))
                {
                    // The ContainsKey checks keep SelectedDC in step with the checkbox, and
                    // repeated update events never add or remove twice.
                    SelectedDC.Add(checkedRow.GetPrimaryKeyValue(), checkedRow);
                }
                //如果选中的checkbox对应行是Unchecked状态，并且已选中的集合里包含主键值，则从已选中的集合里移除
                else if (!checkedRow.Selected && SelectedDC.ContainsKey(checkedRow.GetPrimaryKeyValue()))
                {
                    SelectedDC.Remove(checkedRow.GetPrimaryKeyValue());
                }
            }
            // Runs on every source update, not only on checkbox changes.
            SelectCheckBox();
        }

        // 点击CheckALL事件
        private void BtnCheckAllMethod()
        {
            // Reads IsAllSelected at the time of the command.
            IfAllSelectMethod(IsAllSelected);
        }

        /// <summary>
        /// 增加操作文档
        /// </summary>
        /// <param name="thisWindow">父窗口</param>
        private void BtnAdd(object thisWindow)
        {
            try
            {
                ModifyOrAddUser win = new ModifyOrAddUser();
                win.WinState = WinModificationState.Add;
                win.Owner = thisWindow as Window;
                // The window's DataContext must be a ModifyOrAddUserViewModel; otherwise the cast
                // throws and the catch below logs it.
                ModifyOrAddUserViewModel mUserViewModel = (ModifyOrAddUserViewModel)win.DataContext;
                mUserViewModel.Initial();
                mUserViewModel.ThisWin = win;
                // ShowDialog returns a value once the window closes, so the grid reloads after
                // every close, including cancel.
                if (win.ShowDialog().HasValue)
                {
                    // The selection is cleared and the rows removed before QueryData reloads the
                    // grid.
                    ClearCheckBox();
                    DeclarationsCollection.Clear();
                    QueryData();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "用户管理");
            }
        }

        /// <summary>
        /// 鼠标左键双击数据行时打开用户信息子界面（点击CheckBox时不打开）
        /// </summary>
        private void DataGridDeclaration_MouseDoubleClick_Action(ExCommandParameter parameter)
        {
            try
            {
                // Hard cast: the command must be wired to a mouse-button event.
                MouseButtonEventArgs e = (MouseButtonEventArgs)parameter.EventArgs;
                if (e.ChangedButton != MouseButton.Left)
                {
                    return;
                }
                // Walks up the visual tree from the clicked element. A CheckBox found first
                // cancels the open; a DataGridRow found first opens the form; reaching the root
                // does nothing.
                DependencyObject element = e.OriginalSource as DependencyObject;
                while (element != null)
                {
                    if (element is CheckBox)
                    {
                        return;
                    }
                    if (element is DataGridRow)
                    {
                        // Sender must be the DataGrid itself, and a row must be selected.
                        if (((DataGrid)parameter.Sender).SelectedItem == null)
                        {
                            return;
                        }
                        // parameter.Parameter is passed on as the parent window.
                        DoubleClickOpenChildForm(parameter.Parameter);
                        break;
                    }
                    element = VisualTreeHelper.GetParent(element);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "用户管理");
            }
        }


        #region 删除操作，开启多线程
        // 打开修改子界面
        private void OpenModifyForm(object thisWindow)
        {
            // Same call as DoubleClickOpenChildForm, but with false as the second argument.
            OpenUpdateForm(thisWindow, false);
        }

        /// <summary>
        /// 删除已选中的数据
        /// </summary>
        private void BtnDeleteMethod(MetroWindow thisWindow)
        {
            try
            {
                // An empty selection stops here with an error prompt before any confirmation is
                // shown.
                if (SelectedDC == null || SelectedDC.Count() == 0)
                {
                    BELMETRA_MessageBoxWPF.Show(null, "请先勾选需要操作的数据", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                    return;
                }
                //判断用户的选项,如果为确定的话，执行删除结果集里主键值所对应的数据行的操作
                string str = "确定要删除所选" + SelectedDC.Count() + "条数据么?";
                bool? result = BELMETRA_MessageBoxWPF.Show(null, str, BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Question, BELMETRA_MessageBoxButtons.OKCancel);

                if (result == true)
                {
                    // Deletion runs on a task, so the outer try only covers the prompt; failures
                    // inside the task are handled by the inner catch.
                    Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            //设置等待动画可视
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                WaitImg = true;

                            }));
                            System.Threading.Thread.Sleep(80);

                            //执行删除操作
                            DeleteData();

                            // Clearing the bound collection must happen on the UI thread, so it is
                            // done in the same dispatcher call that hides the flag.
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                WaitImg = false;
                                //执行完删除操作，需要清空GridView，并清空Selected Dictionary
                                DeclarationsCollection.Clear();

                            }));

                            // ClearCheckBox and QueryData are then called from the background
                            // thread.
                            ClearCheckBox();
                            QueryData();

                        }
                        catch (Exception ex)
                        {
                            CommonFunctions.WriteExceptionLog(ex, "用户管理");
                            // On failure the flag is hidden and the user is told the delete
                            // failed; the rows and selection are left as they were.
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                WaitImg = false;
                                BELMETRA_MessageBoxWPF.Show(null, "删除失败", BELMETRA_MessageBoxCaption.系统提示, BELMETRA_MessageBoxIcon.Error, BELMETRA_MessageBoxButtons.OK);
                            }));

                        }
                    });
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "用户管理");
            }
        }
        #endregion

        /// <summary>
        /// 执行查询结果，并赋与DeclarationsCollection
        /// </summary>
        private void QueryExecuteDataToView()
        {
            // Loads the page selected by CurrentPage and PageSize into the grid and re-applies
            // earlier checks.
            Task.Factory.StartNew(() =>
                 {
                     try
                     {
                         //设置等待动画可视
                         Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                         {
                             WaitImg = true;
                         })).Wait();
                         System.Threading.Thread.Sleep(80);
                         int nMax = 0;

                         ObservableCollection<user_info> tempCollection = new ObservableCollection<user_info>();
                         //执行查询
                         tempCollection = QueryExecuteData(InputCollection(), PageSize, CurrentPage, out nMax);


                         System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                         {
                             //减少全局刷新，不用在原来GridView上clear()，改用remove()对原来的GridView进行局部刷新，且CollectionChanged事件赋与null
                             DataGridQuickUpdate.CopyCollection(DeclarationsCollection, tempCollection);

                             if (DeclarationsCollection.Count > 0)
                             {
                                 //主窗口默认选中首行
                                 SelectItem = DeclarationsCollection.First();
                             }
                             //主窗口赋值最大条数
                             NMax = nMax;
                         }));

                         //将执行结果的所有行放在类型为List<user_info>的List中
                         List<user_info> tempList = DeclarationsCollection.ToList();

                         #region 执行查询后默认勾选（点击页码后会用到）
                         // Re-checks rows whose keys are still in SelectedDC, so checks survive
                         // moving between pages.
                         if (SelectedDC.Count > 0)
                         {
                             foreach (user_info dc in tempList)
                             {
                                 if (SelectedDC.Keys.Contains(dc.GetPrimaryKeyValue()))
                                 {
                                     dc.Selected = true;
                                 }
                             }
                         }
                         #endregion

                         // Hides the wait flag only after the re-checking is done.
                         Application.Current.Dispatcher.Invoke(new Action(() =>
                         {
                             WaitImg = false;
                         }));


                     }
                     catch (Exception ex)
                     {
                         Application.Current.Dispatcher.Invoke(new Action(() =>
                         {
                             WaitImg = false;
                         }));
                         CommonFunctions.WriteExceptionLog(ex, "用户管理");
                     }
                 });
        }
    }
}
