/*
 * Base view model for a data export window: it gathers per-sheet export settings, reads entity
 * field definitions from an XML file, runs the export on a background task and reports the outcome
 * in a pop-up. The constructor picks the export folder (the configured path, else the desktop),
 * creates the export module and empty settings dictionaries, then loads the entity XML for every
 * DeclareSystemType name into a map of system, table, field and attribute. ExportCommand runs
 * StartExportFile, which hands this view model to the export module on a worker thread. A
 * continuation then records ExportResult, shows the result pop-up and closes the passed window on
 * the UI thread. ExitCommand cancels the current token so that continuation does nothing, then
 * closes the window; derived classes hook in through virtual members such as CheckExportPath,
 * StartExportFile and OnExportedFile.
 */
using GalleVio;
using ETRIMP_ExcelHelper;
using ElraDor.WPFWindow;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;
using ElraDor.Helper;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 数据导出模块ViewModel基类
    /// </summary>
    public class ExportViewModelBase : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// 实体定义xml
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> _entityXml;

        /// <summary>
        /// A new source is created by each StartExportFile call, cancelled by Exit, and checked by
        /// the export continuation before it touches the result or the window.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Set to true when an export starts and back to false at the end of the continuation,
        /// after the UI work has finished.
        /// </summary>
        private bool _isExporting;//标识当前是否正在导出，如果正在导出，则导出按钮不可用

        /// <summary>
        /// 信号量，为了保证导出文件完成后校验文件存在性的，就必须是文件导出完成后
        /// </summary>
        private AutoResetEvent _resetEvent = new AutoResetEvent(false);

        /// <summary>
        /// Holds the sheet chosen through SelectTable; after a lookup it is a pair even when no key
        /// matched, so a null value means no selection has been made yet.
        /// </summary>
        private KeyValuePair<string, string>? sheetName;

        private Func<string, Dictionary<string, string>, Dictionary<string, string>> FormatField;

        #region 视图显示控制负责属性（主要是针对进度条和listbox的校验数据显示控制）

        private Visibility progressBarVisibility = Visibility.Collapsed;

        private Visibility lbViewVisibility = Visibility.Collapsed;

        /// <summary>
        /// Created once in the constructor and exposed read-only, so callers fill this same
        /// collection rather than replacing it; SelectTable searches it by key.
        /// </summary>
        private ObservableCollection<KeyValuePair<string, string>> tableCollections;

        /// <summary>
        /// 记录导出文件目录
        /// </summary>
        private string exportDriectoryText;

        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// 导出逻辑实现接口
        /// </summary>
        protected IExportModule ExportModule { get; set; }

        /// <summary>
        /// 导出结果
        /// </summary>
        public bool ExportResult { get; set; }

        /// <summary>
        /// 当前客户端应用程序名称
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// Per-sheet DataTable handlers keyed by sheet name; the constructor leaves the dictionary
        /// empty.
        /// </summary>
        public Dictionary<string, Action<DataTable>> CreateData { get; set; }

        /// <summary>
        /// 展示修改列表数据的处理方法（将默认是不导出的列移除掉,将字段后台中文或描述转换为界面中文，获取ListBox数据源）
        /// </summary>
        public Dictionary<string, List<string>> IgnoreProperties { get; set; }

        /// <summary>
        /// 字段映射关系
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> AttachProperties { get; set; }

        /// <summary>
        /// 字段备注
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> Comments { get; set; }

        /// <summary>
        /// Keyed by sheet name like the other setting dictionaries; GetExportSettings returns an
        /// empty list for a sheet with no entry.
        /// </summary>
        public Dictionary<string, List<string>> MustProperties { get; set; }

        public Dictionary<string, List<string>> OptionalProperties { get; set; }

        /// <summary>
        /// 要导出的各工作表及其数据
        /// </summary>
        public List<SheetAndDataTable> SheetAndDataTable { get; set; }

        /// <summary>
        /// 实体定义xml（EntieyPropertyExtension.xml）所在目录
        /// </summary>
        public static readonly string EntityXmlDirectory = AppDomain.CurrentDomain.BaseDirectory + "Config\\";

        /// <summary>
        /// 导出命令，参数为导出窗口
        /// </summary>
        public ICommand ExportCommand
        {
            // A new RelayCommand is built on every read; it routes the command parameter (the
            // export window) to ExportFile.
            get { return new RelayCommand(new Action<object>(ExportFile)); }
        }

        /// <summary>
        /// 退出命令，参数为导出窗口
        /// </summary>
        public ICommand ExitCommand
        {
            // Built fresh on each read as well; the parameter is the window that Exit closes.
            get { return new RelayCommand(new Action<object>(Exit)); }
        }
        #region 视图显示控制负责属性（主要是针对进度条和listbox的校验数据显示控制）

        public KeyValuePair<string, string>? SheetName
        {
            get { return sheetName; }
            set
            {
                this.sheetName = value;
            }
        }

        public ObservableCollection<KeyValuePair<string, string>> TableCollections
        {
            get { return tableCollections; }
        }

        public string ExportDriectoryText
        {
            get { return exportDriectoryText; }
            set { exportDriectoryText = value; }
        }

        public Visibility ProgressBarVisibility
        {
            get 
            {
                return progressBarVisibility;
            }
            set
            {
                this.progressBarVisibility = value;
            }
        }

        public Visibility LbViewVisibility
        {
            get { return lbViewVisibility; }
            set 
            {
                this.lbViewVisibility = value;
                
            }
        }
        #endregion
        #endregion

        #region Constructor

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ExportViewModelBase()
            : this(GlobalSystemParam.CurrentSBVersionType.ToString())
        {
        }

        /// <summary>
        /// The order matters: AppName must be set before any GetEntityXml lookup, and the entity
        /// XML is read last, so a broken file makes construction throw only after all the
        /// dictionaries exist.
        /// </summary>
        public ExportViewModelBase(string appName)
        {
            AppName = appName;
            // Runs before the export module is created, so the folder comes only from
            // CommonXmlManager or the desktop.
            InitDataExportPath(); 

            this.ExportModule = new ExportModule();

            IgnoreProperties = new Dictionary<string, List<string>>();

            AttachProperties = new Dictionary<string, Dictionary<string, string>>();
            Comments = new Dictionary<string, Dictionary<string, string>>();
            OptionalProperties = new Dictionary<string, List<string>>();
            MustProperties = new Dictionary<string, List<string>>();
            SheetAndDataTable = new List<SheetAndDataTable>();
            this.tableCollections = new ObservableCollection<KeyValuePair<string, string>>();

            // All setting dictionaries start empty; derived view models fill them per sheet name
            // before exporting.
            CreateData = new Dictionary<string, Action<DataTable>>();
            
            //读取实体定义XML
            ReadEntityXml();
        }

        #endregion

        #region Methods

        /// <summary>
        /// 导出目录：导出报表默认路径，未设置则为桌面
        /// </summary>
        private void InitDataExportPath()
        {
            ExportDriectoryText = new CommonXmlManager().GetExportPath();
            // An empty or null configured path falls back to the desktop, so ExportDriectoryText
            // always ends up holding a folder path string.
            if (string.IsNullOrEmpty(ExportDriectoryText))
            {
                ExportDriectoryText = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
        }

        /// <summary>
        /// 检查文件路径是否已经生成
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckExportPath()
        {
            // The base version only hides the list box and always reports the path as ready;
            // overrides can run real checks.
            this.LbViewVisibility = System.Windows.Visibility.Collapsed;

            return true;
        }

        /// <summary>
        /// 数据验证的相关操作
        /// </summary>
        /// <param name="obj"></param>
        private bool StartExportData(object obj)
        {
            // Passes this view model itself to the module; the returned bool becomes ExportResult
            // in the continuation of StartExportFile.
            return this.ExportModule.StartExportData(this);
        }

        /// <summary>
        /// 开始导出文件
        /// </summary>
        public virtual void StartExportFile(object obj)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            _isExporting = true;

            // The export runs on a pool thread, and ContinueWith runs whether the task succeeded
            // or faulted, so every outcome reaches the result handling below.
            Task.Factory.StartNew(() => this.StartExportData(obj)).ContinueWith(task =>
            {
                //如果操作已取消，则不再处理结果
                if (_cancellationTokenSource.IsCancellationRequested)
                {
                    // A cancelled export shows no result pop-up, keeps the progress bar as it is
                    // and leaves the window alone, because Exit has already closed it.
                    return;
                }

                // Result is read only when the task holds no exception; reading it on a faulted
                // task would rethrow inside the continuation.
                if (task.Exception == null)
                {
                    ExportResult = task.Result;
                }
                else
                {
                    // A fault is logged under the concrete view model's type name and is reported
                    // as a failed export rather than propagated.
                    CommonFunctions.WriteExceptionLog(task.Exception, this.GetType().Name);
                    ExportResult = false;
                }

                // The pop-up is raised before the export window closes; ShowResultWindow marshals
                // itself to the UI thread.
                ShowResultWindow("导出", ExportResult);

                // The continuation runs off the UI thread, so the visibility change, the
                // OnExportedFile hook and the window close are sent through the dispatcher; Invoke
                // blocks until they finish.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressBarVisibility = Visibility.Collapsed;
                    OnExportedFile(task);

                    // The command parameter is expected to be the export window; any other object
                    // simply leaves nothing to close.
                    Window window = obj as Window;

                    if (window != null)
                    {
                        window.Close();
                    }
                }));

                // Reached only after the synchronous dispatcher call returns, so the flag clears
                // once the UI work is complete.
                _isExporting = false;
            });
        }

        #region 自定义事件

        #region Exporting文件相关事件
        /// <summary>
        /// 导出文件前触发
        /// </summary>
        protected virtual void OnExportingFile()
        {

        }

        public event EventHandler<ExportEventArgs> ExportingFile;



        /// <summary>
        /// 导出文件后触发
        /// </summary>
        /// <param name="task"></param>
        protected virtual void OnExportedFile(Task<bool> task)
        {

        }

        public event EventHandler<ExportEventArgs> ExportedFile;

        #endregion

        /// <summary>
        /// The title is used both as the pop-up heading and as the start of its message. For
        /// example, the title passed by StartExportFile gives that word followed by the completion
        /// suffix on success, or the failure suffix on failure.
        /// </summary>
        protected void ShowResultWindow(string titile, bool isSucceed)
        {
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                WinLowerRightMsg win = new WinLowerRightMsg(true);

                LowerRightMsgViewModel dataContext = win.DataContext as LowerRightMsgViewModel;

                dataContext.Title = titile;

                if (isSucceed)
                {
                    dataContext.Text = titile + "完成！";
                    
                }
                else
                {
                    dataContext.Text = titile + "失败!";
                    // On failure the pop-up is put into its warning state with clicking disabled;
                    // on success both keep the values the pop-up starts with.
                    dataContext.IsEnableClick = false;
                    dataContext.ShowState = ShowState.Warning;
                }

                // The folder text is copied when the pop-up is shown, while the command below
                // reads ExportDriectoryText again at click time.
                dataContext.ExplainText = ExportDriectoryText;

                dataContext.ExplainCommand = new RelayCommand(() =>
                {
                    // Clicking the explanation asks the export module to open the export folder
                    // path.
                    ExportModule.OpenExcelFile(ExportDriectoryText);
                });

                win.Show();
            }));
        }

        /// <summary>
        /// 指定导出数据集合的处理方式
        /// </summary>
        protected virtual void OnCreateData(string sheetName, DataTable dt)
        {
        }

        /// <summary>
        /// 获取数据模板文档中的列
        /// </summary>
        /// <param name="tabName">表名</param>
        /// <returns></returns>
        private Dictionary<string, string> LoadDataColumns(string tabName)
        {
            return ExportModule.GetImpDataColunms(tabName);
        }

        /// <summary>
        /// Carries the finished export task; the parameterless overload leaves it null.
        /// </summary>
        public class ExportEventArgs : EventArgs
        {
            private Task<bool> task;

            public ExportEventArgs(Task<bool> task)
            {
                this.task = task;
            }

            public ExportEventArgs()
            {

            }
        }
        #endregion

        #region 实体定义xml读取方法

        /// <summary>
        /// 实体定义XML读取方法
        /// </summary>
        private void ReadEntityXml()
        {
            //读取默认定义
            this._entityXml = this.InitEntityXml();
        }

        /// <summary>
        /// 读取各申报系统（DeclareSystemType 各项）的实体定义
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> InitEntityXml()
        {
            // One entry per DeclareSystemType name, read from the same extension file; an entry
            // can be null when the file fails to load.
            Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>> retVal = new Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, string>>>>();
            foreach (string appName in Enum.GetNames(typeof(CommonEnum.DeclareSystemType)))
            {
                // Each call reloads the XML file and picks the child of the document root whose
                // element name equals the system name.
                retVal.Add(appName, XmlManager.GetEntityProperty(EntityXmlDirectory, appName));
            }
            return retVal;
        }

        /// <summary>
        /// 当前应用程序实体定义中该表的字段属性，没有则为 null
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> GetEntityXml(string tableName)
        {
            Dictionary<string, Dictionary<string, Dictionary<string, string>>> tables;
            Dictionary<string, Dictionary<string, string>> entity = null;
            // The null check covers systems whose file load returned null, so the lookup yields
            // null instead of throwing.
            if (_entityXml.TryGetValue(AppName, out tables) && tables != null)
            {
                // A table missing from the current system's definitions leaves the result null.
                tables.TryGetValue(tableName, out entity);
            }
            return entity;
        }

        /// <summary>
        /// 某工作表的导出设置
        /// </summary>
        public ExportSettings GetExportSettings(string sheetName)
        {
            // Each of the five settings is resolved on its own, so a sheet can have some entries
            // and fall back to empty defaults for others.
            return new ExportSettings
            {
                IgnoreProperties = SheetSetting(IgnoreProperties, sheetName),
                AttachProperties = SheetSetting(AttachProperties, sheetName),
                Comments = SheetSetting(Comments, sheetName),
                MustProperties = SheetSetting(MustProperties, sheetName),
                OptionalProperties = SheetSetting(OptionalProperties, sheetName)
            };
        }

        private static T SheetSetting<T>(Dictionary<string, T> settings, string sheetName) where T : new()
        {
            T value;
            // A missing sheet yields a fresh empty value that is not stored back. For example,
            // GetExportSettings("A") with no "A" key in Comments returns an empty dictionary for
            // Comments.
            return settings.TryGetValue(sheetName, out value) ? value : new T();
        }

        /// <summary>
        /// 实体定义读取逻辑
        /// </summary>
        public class XmlManager
        {

            /// <summary>
            /// 读取自定义的 Xml 文件
            /// </summary>
            /// <param name="dir">文件目录</param>
            /// <returns></returns>

            public static Dictionary<string, Dictionary<string, Dictionary<string, string>>> GetEntityProperty(string dir, string rootNodeName = "")
            {
                //使用Dictionary数据结构以便配合XML格式，以后数据输出导出逻辑时，少不必要的数据转换工作
                //顺序为，表名 -> 字段名 -> 各项属性值
                Dictionary<string, Dictionary<string, Dictionary<string, string>>> retVal = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

                //首先读取导出模块实体属性扩展XML
                string expandXmlPath = dir + "EntieyPropertyExtension.xml";

                System.Xml.XmlDocument doc = new XmlDocument();

                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Comments are skipped at read time because the loop below casts every child of
                // the root element to XmlElement, and a comment node would fail that cast.
                settings.IgnoreComments = true;

                System.Xml.XmlReader reader;
                try
                {
                    reader = System.Xml.XmlReader.Create(expandXmlPath, settings);
                    doc.Load(reader);
                }
                catch
                {
                    // Any failure to open or parse the file is turned into a null result rather
                    // than an exception.
                    return null;
                }
                try
                {
                    GlobalSystemParam.CurrentSBVersionType.ToString();
                    //如果传入参数为空，则用全局参数，否则根据传入参数进行实体定义XML选择
                    XmlElement rootNode;
                    // An empty name selects the element named after the global version type;
                    // InitEntityXml always passes an explicit name.
                    if (string.IsNullOrEmpty(rootNodeName))
                    {
                        rootNode = (XmlElement)doc.DocumentElement[GlobalSystemParam.CurrentSBVersionType.ToString()];
                    }
                    else
                    {
                        rootNode = (XmlElement)doc.DocumentElement[rootNodeName];
                    }
                    // A root element that is not found leaves rootNode null, which throws here and
                    // is rethrown wrapped below.
                    foreach (XmlElement element in rootNode.ChildNodes)
                    {
                        // Member elements placed directly under the system element are skipped;
                        // only table-level elements are read.
                        if (element.Name != "Member")
                        {
                            // Stays empty when the element has no tableName attribute, so such a
                            // table is stored under the empty key.
                            string curTableName = string.Empty;
                            //Xml结构的第一层名称分别对应表名
                            foreach (XmlAttribute xmlAttribute in element.Attributes)
                            {
                                if (xmlAttribute.Name.Equals("tableName"))
                                {
                                    curTableName = xmlAttribute.Value;
                                }
                            }
                            //第二层级分别对应列字段，节点包含各项字段属性
                            Dictionary<string, Dictionary<string, string>> entityProperties = new Dictionary<string, Dictionary<string, string>>();

                            foreach (XmlNode item in element)
                            {
                                // Only Member children become fields; other child elements of a
                                // table are ignored.
                                if (item.Name == "Member")
                                {
                                    Dictionary<string, string> valuePairs = new Dictionary<string, string>();
                                    foreach (XmlAttribute xmlAttribute in item.Attributes)
                                    {
                                        // Every attribute of the member is copied, so any
                                        // attribute can be read later by its XML name.
                                        valuePairs.Add(xmlAttribute.Name, xmlAttribute.Value);
                                    }
                                    if (item.SelectSingleNode("ChineseName") != null)
                                    {
                                        // A ChineseName child element is stored with the
                                        // attributes under that key; Add throws if an attribute of
                                        // the same name was already copied.
                                        valuePairs.Add("ChineseName", item.SelectSingleNode("ChineseName").InnerText);
                                    }

                                    // Fields are keyed by their name attribute: a member without
                                    // one, or a repeated name in the same table, throws and
                                    // surfaces through the wrapping catch.
                                    entityProperties.Add(valuePairs["name"], valuePairs);
                                }
                            }
                            //确保实体名称的唯一性，且实体下的属性个数大于0
                            if (!retVal.Keys.Contains(curTableName) && entityProperties.Count() > 0)
                            {
                                // The first table with a given name wins; later duplicates and
                                // tables without any Member fields are dropped silently.
                                retVal.Add(curTableName, entityProperties);
                            }
                        }
                    }
                    return retVal;//返回实体扩展XML中的数据
                }
                catch (Exception ex)
                {
                    // The new exception's message is the full text of the inner exception, stack
                    // trace included, with the original kept as its inner exception.
                    throw new Exception(ex.ToString(), ex);
                }
            }
        }

        #endregion

        #endregion

        #region dataGrid ＋ listBox 的一系列事件

        /// <summary>
        /// 显示所有表名的事件
        /// </summary>
        /// <param name="tableName"></param>
        public void SelectTable(string tableName)
        {
            // When no key matches, FirstOrDefault returns a default pair with null key and value,
            // so SheetName then holds that pair and is not null.
            this.SheetName = this.TableCollections.FirstOrDefault(i => i.Key == tableName);
        }

        #endregion

        #region 事件用到的方法集

        private void ExportFile(object obj)
        {
            // Goes through the virtual StartExportFile so derived overrides run when the command
            // fires.
            this.StartExportFile(obj);
        }

        private void Exit(object obj)
        {
            //如果操作过程中直接关闭窗口，则取消操作
            if (_cancellationTokenSource != null)
            {
                // Cancellation only marks the token; the background export keeps running, but its
                // continuation skips result handling and window closing.
                _cancellationTokenSource.Cancel();
            }

            // The window is closed right away whether or not an export was started.
            Window window = obj as Window;

            if (window != null)
            {
                window.Close();
            }
        }

        /// <summary>
        /// 文件导出状态的一些操作
        /// </summary>
        /// <param name="task">异步过程中返回的结果</param>
        private void Task_ContinueWith(Task task)
        {
            //信号量标记线程可以继续往下进行
            _resetEvent.Set();
        }

        #endregion

    }
}
