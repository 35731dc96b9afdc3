/*
 * Drives a WPF window that requests agency data for a chosen date range, then downloads and
 * decrypts it. The query path checks the start and end dates and calls DLZM_Query on a background
 * task to fill uuid. It then starts a timer that calls Refresh every sStatusQueryInternal seconds.
 * The download command shows the progress bar and runs Download on another task. Both background
 * paths share the static customsDiSanFang and customsQuery instances and the date, uuid and status
 * fields, while the other helpers derive keys from MD5 digests, convert XML text between UTF-8 and
 * gb2312, and forward folder, table and zip work to DeclarationSystemHelper.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Timers;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;

using ElraDor.Helper;
using ElraDor.WPFWindow;

using SolroLixAppBizLogic;
using System.Threading.Tasks;

namespace TelriRix.ViewModel
{
    public partial class ExportAgentProveDownloadVM : ObservableObject
    {
        private string _queryText = "查 询";
        private string _startDateText = string.Empty;
        private string _endDateText = string.Empty;
        private string _fkxxText = string.Empty;
        private string _ztText = string.Empty;

        private bool _isSelectEnable = true;

        public readonly static CustomsDeclarationDownloadDiSanFang customsDiSanFang = new CustomsDeclarationDownloadDiSanFang();
        public readonly static CustomerDeclarationQuery customsQuery = new CustomerDeclarationQuery();
        private string _sDateText = string.Empty;
        private string _eDateText = string.Empty;
        /// <summary>
        /// DLZM_Query fills this through its out parameter, and each query clears it first.
        /// </summary>
        public string uuid = "";

        /// <summary>
        /// Status polling interval in seconds; the query multiplies it by 1000, so the default 60
        /// gives a 60000 ms timer.
        /// </summary>
        private int sStatusQueryInternal = 60;
        private int _fkFlag;
        private string zipTargFileName = "";
        private string zipTargFilePath = "";
        private int readInRows = 0;
        /// <summary>
        /// Each successful query creates a new timer, and it keeps firing because AutoReset is set
        /// to true.
        /// </summary>
        private System.Timers.Timer timer;

        public string QueryText { get { return _queryText; } }
        public string StartDateText
        {
            get { return _startDateText; }
            set { _startDateText = value; Refresh(); }
        }
        public string EndDateText
        {
            get { return _endDateText; }
            set { _endDateText = value; Refresh(); }
        }
        /// <summary>
        /// Unlike most setters here, this one and IsSelectEnable store the value without calling
        /// Refresh.
        /// </summary>
        public string FkxxText
        {
            get { return _fkxxText; }
            set { _fkxxText = value; }
        }
        public string ZtText
        {
            get { return _ztText; }
            set { _ztText = value; Refresh(); }
        }
        public int fkFlag
        {
            get { return _fkFlag; }
            set { _fkFlag = value; Refresh(); }
        }
        public bool IsSelectEnable
        {
            get { return _isSelectEnable; }
            set { _isSelectEnable = value; }
        }
        public string SDateText
        {
            get { return _sDateText; }
            set { _sDateText = value; Refresh(); }
        }

        public string EDateText
        {
            get { return _eDateText; }
            set { _eDateText = value; Refresh(); }
        }


        private Visibility _progressBarVisibility = Visibility.Hidden;
        public Visibility ProgressBarVisibility
        {
            get { return _progressBarVisibility; }
            set { _progressBarVisibility = value; Refresh(); }
        }

        private Visibility _ztVisibility = Visibility.Hidden;
        public Visibility ZtVisibility
        {
            get { return _ztVisibility; }
            set { _ztVisibility = value; Refresh(); }
        }
        /// <summary>
        /// Timer callback; it runs on a thread-pool thread and only calls Refresh.
        /// </summary>
        private void TimeQuery(Object source, ElapsedEventArgs e)
        {
            Refresh();
        }
        private void SetData()
        {
            Refresh();
        }
        /// <summary>
        /// The key comes from the MD5 digest of gpcode's UTF-8 bytes. The 16 bytes become 32
        /// uppercase hex characters (a byte 0x0A appends "0A"), and only the first 25 are kept. The
        /// method passes fkxxstr, the key and filename to Fk_Decrypt_EntAgencyData and always
        /// returns an empty string, so the return value carries no result.
        /// </summary>
        public string DownLoadFK(string fkxxstr, string filename)
        {
            string gpcode = "<GP_CODE>";
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            Byte[] t = md5.ComputeHash(Encoding.UTF8.GetBytes(gpcode));
            StringBuilder sb = new StringBuilder(32);
            for (int i = 0; i < t.Length; i++)
            {
                sb.Append(t[i].ToString("X2"));
            }
            string key = sb.ToString().Substring(0, 25);

            Fk_Decrypt_EntAgencyData(fkxxstr, key, filename);


            return string.Empty;
        }

        /// <summary>
        /// 解密ZIP并解压到目标路径
        /// </summary>
        /// <param name="srcPath">下载原始文件目录</param>
        /// <param name="tarPath">压缩文件解压后目标文件目录</param>
        /// <returns></returns>
        public List<string> Fk_Decry_zip(string srcPath, string tarPath, ref int result)
        {
            string enKey = "<ZIP_KEY>";
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // This hashes with Encoding.Default rather than UTF-8, so the key bytes can differ
            // from DownLoadFK's method if enKey holds non-ASCII characters. The 25-character
            // truncation is the same.
            Byte[] t = md5.ComputeHash(Encoding.Default.GetBytes(enKey));
            StringBuilder sb = new StringBuilder(32);
            for (int i = 0; i < t.Length; i++)
            {
                sb.Append(t[i].ToString("X2"));
            }
            string key = sb.ToString().Substring(0, 25);

            // The helper sets result through its out parameter, and the caller gets it back
            // through ref.
            return DeclarationSystemHelper.DeclarationSystemHelper.Fk_compressFile_Dec(srcPath, tarPath, key, out result);
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="path">父级目录</param>
        /// <param name="name">文件夹</param>
        /// <param name="hide">文件夹是否隐藏</param>
        public string Create_folder(string path, string name, bool hide)
        {
            return DeclarationSystemHelper.DeclarationSystemHelper.CreateFolder(path, name, hide);
        }

        public string Update_vfp(DataTable dt, string TabName, List<string> list, ref bool bTran)
        {
            return DeclarationSystemHelper.DeclarationSystemHelper.Update_vfp(dt, TabName, list, ref bTran);
        }


        public string ChangeText(string strOld)
        {
            string strNew = "";
            var loadResult = DeclarationSystemHelper.DeclarationSystemHelper.clientLoadVfp(strOld);



            return strNew;
        }


        public string EditColumnName(string nodeName, string m_table_name)
        {
            string strColumn = "";

            // Only the two known table names map to a prefix. For example, nodeName "1" gives
            // "gnote1" for itempro and "note1" for edi_mc1, and any other table name yields an
            // empty string.
            switch (m_table_name)
            {
                case "itempro": strColumn = "gnote" + nodeName; break;
                case "edi_mc1": strColumn = "note" + nodeName; break;
            }


            return strColumn;
        }

        /// <summary>
        /// Rewrites the file in place. It reads the file as UTF-8, truncates it with
        /// FileMode.Create, writes the same text encoded as gb2312, and returns the text it read.
        /// </summary>
        public string SolveXml(string filename)
        {

            FileStream fs = new FileStream(filename, FileMode.Open);
            Encoding u8 = Encoding.UTF8;
            Encoding gb = Encoding.GetEncoding("gb2312");
            //流读取器
            StreamReader sr = new StreamReader(fs, u8);
            //获取文件内容
            string str = sr.ReadToEnd();
            //流关闭
            sr.Close();
            fs.Close();
            // The reader and the first stream are closed above, so the file can be reopened here
            // for writing.
            fs = new FileStream(filename, FileMode.Create);
            //转码，防止中文乱码
            byte[] buffer = gb.GetBytes(str);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
            return str;
        }
        public string ReplaceXml(string input)
        {
            try
            {
                // Null or empty input comes back untouched. Otherwise only the exact double-quoted
                // GBK and gb2312 declarations are replaced, so other spellings or quoting stay as
                // they are.
                if (input != "" && input != null)
                {
                    input = input.Replace("encoding=\"GBK\"", "encoding=\"UTF-8\"");
                    input = input.Replace("encoding=\"gb2312\"", "encoding=\"UTF-8\"");
                }
                return input;
            }
            catch
            {
                return input;
            }

        }


        public ICommand DownloadCommand
        {
            get
            {
                // Each get builds a new SimpleCommand. The parameter is cast with as, so a
                // non-Window argument arrives as null.
                return new SimpleCommand { ExecuteDelegate = x => DownloadCommand_Execute(x as Window) };
            }
        }


        /// <summary>
        /// 查询按钮响应
        /// </summary>
        private void QueryCommand_Execute(Window thisWindow)
        {
            //检核数据内容是否满足业务检核需求
            if (string.IsNullOrEmpty(SDateText) || string.IsNullOrEmpty(EDateText))
            {
                // Both SDateText and EDateText must be non-empty; otherwise a message box is shown
                // and no state changes.
                BELMETRA_MessageBoxWPF.Show(null, "请选择起始截止年月!", BELMETRA_MessageBoxCaption.提示, BELMETRA_MessageBoxIcon.信息, BELMETRA_MessageBoxButtons.确定);
                return;
            }

            uuid = "";

            // Selection stays off while the request runs; the failure handler below sets it back
            // to true.
            IsSelectEnable = false;
            // Copies the chosen dates into StartDateText and EndDateText, and each setter calls
            // Refresh.
            StartDateText = _sDateText;
            EndDateText = _eDateText;



            //--------------------异步调用业务模块，发起数据下载请求。----------------
            //异步调用业务模块
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // The dates are reparsed with Convert.ToDateTime and sent as yyyyMMdd, so an
                    // unparseable date throws and lands in the catch. The timer starts only if
                    // DLZM_Query returns without throwing.
                    customsDiSanFang.DLZM_Query(System.Convert.ToDateTime(_sDateText).ToString("yyyyMMdd"), System.Convert.ToDateTime(_eDateText).ToString("yyyyMMdd"), out uuid);
                    timer = new System.Timers.Timer(sStatusQueryInternal * 1000);
                    timer.Elapsed += new System.Timers.ElapsedEventHandler(TimeQuery);//到达时间的时候执行事件
                    timer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)
                    timer.Enabled = true;//是否执行System.Timers.Timer.Elapsed事件
                }
                catch (Exception ex)
                {
                    // Exceptions are sent to the UI thread through the dispatcher, where they
                    // re-enable selection and put the message in ZtText.
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        IsSelectEnable = true;
                        ZtText = ex.Message;
                    }));
                }
            });
            // These lines run right after the task is queued, without waiting for it. When this
            // runs on the UI thread, the dispatched error handler runs afterwards and so replaces
            // this status text.
            fkFlag = 1;
            ZtText = "数据准备中，请稍后...";
            ZtVisibility = Visibility.Hidden;

        }

        /// <summary>
        /// 下载按钮响应
        /// </summary>
        /// <param name="thisWindow"></param>
        private void DownloadCommand_Execute(Window thisWindow)
        {
            //异步调用业务模块
            ProgressBarVisibility = Visibility.Visible;
            // Progress bar and status text are set before Download is handed to a background task;
            // thisWindow is not used.
            ZtVisibility = Visibility.Hidden;
            ZtText = "正在下载,请稍后...";
            Task.Factory.StartNew(() =>
            {
                Download();
            });
        }
    }
}
