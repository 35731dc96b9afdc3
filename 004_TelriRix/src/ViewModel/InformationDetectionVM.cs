/*
 * Loads customs declaration rows into a bindable grid collection and starts a detection pass over
 * them. LoadData does its work on a background task: it turns on the waiting image through the
 * dispatcher, then builds a temporary list of rows. In product mode the rows come from a table
 * query, and otherwise from the passed entries. It numbers the rows, copies them into
 * DataCollection on the UI thread and turns the image off again. StartDetect uses the IsDetecting
 * flag so that only one detection task starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Threading.Tasks;
using System.Threading;



using ElraDor.WPFWindow;
using ETRIMP_BusinessLogic;
using GalleVio;
using Entities;
using TelriRix.Model;
using CustomsDeclaration;
using SolroLixAppBizLogic;
using ETRIMP_DataAccessHelper;

namespace TelriRix.ViewModel
{
    public partial class InformationDetectionVM : ElraDor.Helper.ObservableObject
    {
        /// <summary>
        /// 客户报关单查询业务逻辑处理相关函数
        /// </summary>
        private readonly CustomerDeclarationQuery _customerDeclarationQuery = new CustomerDeclarationQuery();

        /// <summary>
        /// 客户报关单下载业务逻辑处理相关函数
        /// </summary>
        private readonly CustomsDeclarationDownloadDiSanFang _cdd = new CustomsDeclarationDownloadDiSanFang();

        //数据库操作函数
        private readonly DataOperationFunctions dataOperationFunctions = new DataOperationFunctions();

        /// <summary>
        /// The load path fills this existing instance through DataGridQuickUpdate.CopyCollection on
        /// the UI thread instead of assigning a new collection.
        /// </summary>
        private ObservableCollection<BgdInfoDetectEntity> _dataCollection = new ObservableCollection<BgdInfoDetectEntity>();
        /// <summary>
        /// Set true at the start of LoadData's task; both the success path and the catch path set
        /// it back to false.
        /// </summary>
        private bool _waitImg;
        private Visibility _progressBarVisibility = Visibility.Collapsed;

        #region 绑定属性
        /// <summary>
        /// 报关单序号字段绑定属性
        /// </summary>
        public ObservableCollection<BgdInfoDetectEntity> DataCollection
        {
            get { return _dataCollection; }
            // Raises the notification on every assignment, even when the value is unchanged.
            set { _dataCollection = value; RaisePropertyChanged("DataCollection"); }
        }

        /// <summary>
        /// 等待图像的显示与否
        /// </summary>
        public bool WaitImg
        {
            get { return _waitImg; }
            set { _waitImg = value; RaisePropertyChanged("WaitImg"); }
        }

        /// <summary>
        /// 正在检测进度条
        /// </summary>
        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set { _progressBarVisibility = value; RaisePropertyChanged("ProgressBarVisibility"); }
        }
        #endregion

        #region 构造函数
        public InformationDetectionVM()
            : base()
        {

        }
        #endregion

        #region 数据加载方法
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="customsDeclaration">报关单集合</param>
        public void LoadData(ObservableCollection<CustomsDeclarationForExport> customsDeclaration, Inquire cargoOrProduct, int rowCount)
        {
            //加载数据
            Task.Factory.StartNew(() =>
            {
                // Covers the whole background load, so a failing query or dispatch ends in the
                // catch block, which logs the error and resets the waiting image.
                try
                {
                    //将界面置为加载模式
                    Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        //开启等待图像
                        WaitImg = true;
                    })).Wait();

                    // Pauses the worker 80 ms after the waiting image has been switched on, before
                    // the query work starts.
                    Thread.Sleep(80);

                    // Built off the UI thread so that the bound collection is only touched inside
                    // the later dispatcher call.
                    ObservableCollection<BgdInfoDetectEntity> tempCollection = new ObservableCollection<BgdInfoDetectEntity>();

                    //货物清单模式
                    if (cargoOrProduct == Inquire.Product)
                    {
                        // The filter sends every passed declaration number under bgd_no, and the
                        // xxjc values "" and "B", to GetTable for t_ckbgd_info.
                        Dictionary<string, List<string>> data = new Dictionary<string, List<string>>();
                        data.Add("bgd_no", customsDeclaration.Select(item => item.bgd_no).ToList());
                        data.Add("xxjc", new List<string> { "", "B" });
                        IList<CustomsDeclarationForExport> cdfes = _customerDeclarationQuery.GetTable<CustomsDeclarationForExport>("t_ckbgd_info", data);
                        cdfes.ToList().ForEach(p =>
                        {
                            // The key is the declaration number, a literal "0", then spxh; for
                            // example bgd_no "X" with spxh "5" gives "X05".
                            tempCollection.Add(new BgdInfoDetectEntity() { bgd_no = p.bgd_no + "0" + p.spxh, sbzt = p.sbzt });
                        });
                    }
                    //单证核销模式
                    else
                    {
                        // Entries whose xxjc is "Q" are left out; the rest use the same key format
                        // as product mode.
                        customsDeclaration.Where(p => p.xxjc != "Q").ToList().ForEach(p =>
                        {
                            tempCollection.Add(new BgdInfoDetectEntity() { bgd_no = p.bgd_no + "0" + p.spxh, sbzt = p.sbzt });
                        });
                    }

                    //重新定位序号补零长度（序号列的数据长度）
                    int padLeftLength = tempCollection.Count().ToString().Length < 2 ? 2 : tempCollection.Count().ToString().Length;
                    // The counter is incremented before use, so the first row is numbered 1. The
                    // width is the digit count of the row total, but at least 2: 7 rows give
                    // "01".."07", and 150 rows give "001".."150".
                    int no = 0;
                    tempCollection.ToList().ForEach(item =>
                    {
                        no++;
                        item.no = no.ToString().PadLeft(padLeftLength, '0');
                    });


                    //数据验证并处理（ui显示）
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        //将收集到的数据一次性加载到界面
                        DataGridQuickUpdate.CopyCollection(this.DataCollection, tempCollection);
                    }));
                    //将界面状态至为加载完毕
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        //关闭等待图像
                        WaitImg = false;
                    }));
                }
                catch (Exception ex)
                {
                    // After logging, DataCollection keeps whatever it held before this load.
                    CommonFunctions.WriteExceptionLog(ex, "信息检测-数据加载");

                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        //关闭等待图像
                        WaitImg = false;

                        // Shown with a null owner window.
                        BELMETRA_MessageBoxWPF.Show(null, "数据加载失败！");
                    }));
                }
            });
        }
        /// <summary>
        /// Holds the window passed to the latest StartDetect call.
        /// </summary>
        private Window thisWin;
        private int BgdCount;
        /// <summary>
        /// While true, further StartDetect calls return before starting another task.
        /// </summary>
        private bool IsDetecting;

        /// <summary>
        /// 开始检测
        /// </summary>
        /// <param name="window">检测完成后需要关闭的窗口</param>
        private void StartDetect(Window window)
        {
            try
            {
                // Assigned before the IsDetecting check, so even a call that returns early
                // replaces the stored window.
                thisWin = window;
                if (IsDetecting) return;
                IsDetecting = true;
                //检测数据
                Task.Factory.StartNew(() =>
                {
                    // Runs on a pool task; exceptions thrown inside DetectData are not caught by
                    // the surrounding try, which only covers starting the task.
                    DetectData();
                });
            }
            catch (Exception ex)
            {
                CommonFunctions.WriteExceptionLog(ex, "关单助手-信息检测");
            }
        }
        #endregion
    }
}
