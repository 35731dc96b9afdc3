/*
 * View model behind the customs declaration download screen. Its bindable properties raise a
 * changing event and a changed event around each assignment. The constructor picks the first query
 * date, the initial status icons and the overwrite option. The download entry points hand JSON,
 * XML or a record id to report and downloader classes. Every log line those classes produce is
 * added to the on-screen log through ListAdd, tagged with the current status text. The password
 * start path checks that the enterprise code matches before it calls StartDownL, and
 * CancelDownload and the error helpers clear the three visibility flags and the status together.
 */
using SolroLix.ViewModel;
using GalleVio.Entities;
using SolroLix.Busi;
using SolroLix.Command;
using SolroLix.Model;
using SolroLix.View;
using BELMETRA_BusinessLogic;
using BELMETRA_BusinessLogic.Class.DeclarationSystemOperation;
using BELMETRA_BusinessLogic.Services;
using GalleVio;
using GalleVio.Model;
using ElraDor.Helper;
using ElraDor.Model;
using ElraDor.WPFPages;
using ElraDor.WPFWindow;
using SolroLix;
using SolroLixAppBizLogic;
using SolroLixAppBizLogic.DataService;
using TelriRix.Busi;
using TelriRix.DataService;
using TelriRix.Helper;
using TelriRix.Model;
using TelriRix.Service;
using TelriRix.ViewModel;
using TelriRix.WPFWindow;
using BELMETRA_ExcelHelper;
using BELMETRA_ExcelHelper.Model;
using BELMETRA_InterfaceClassLibraryLogic;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Documents;
using System.Xml.Serialization;

namespace TelriRix.ViewModel
{
	[ComVisible(true)]
	public partial class CustomsDeclarationDLVM : ObservableObject
	{
		private string xmlDesKey = "PLACEHOLDER_KEY1";

		private DateTime sDateTime;

		private string sdCardPwd = string.Empty;

		private string returnCode;

		private string uCertInfo;

		private string otherInfo;

		private string icCard;

		private string random;

		private string serverDate;

		private string lt;

		private Dictionary<string, string> dictionary_0 = new Dictionary<string, string>();

		public List<Dictionary<string, string>> m_cmds = new List<Dictionary<string, string>>();

		public Thread tdo;

		public bool isLogin;

		public bool login_fail;

		/// <summary>
		/// Inside cmd_downloadReportsByXml the ref parameter of the same name hides this field, so
		/// that method never touches this dictionary.
		/// </summary>
		private Dictionary<string, string> map = new Dictionary<string, string>();

		/// <summary>
		/// Captured at construction: Dispatcher.CurrentDispatcher returns the dispatcher of the
		/// creating thread, and creates one for that thread if it has none.
		/// </summary>
		public Dispatcher newDispatcher = Dispatcher.CurrentDispatcher;

		private readonly CustomsDeclarationDownload _customerDeclarationDownload = new CustomsDeclarationDownload();

		private readonly PlatformProcessing _platformProcessing = new PlatformProcessing();

		/// <summary>
		/// Status text attached to each entry that saveReport, saveOldReport and saveBgd add
		/// through ListAdd; the members here only read it.
		/// </summary>
		private string currentStatus = "．．．";

		public int downCount;

		public int downBgdCount;

		/// <summary>
		/// Set by the constructor to the negation of the data download overwrite option.
		/// </summary>
		private bool isTG = true;

		public Thread ycDownBgdThread;

		private List<string> NewDownBgdList = new List<string>();

		private int BgdQuerryInterval = 15000;

		public List<string> listBgdSpxh;

		public List<string> listBgdSpxhDeqin;

		private bool _isInitMB;

		private bool _isFlyRealtimeInformation;

		private bool _isFlyDownloadResult;

		private bool _isFlyAchieve1;

		private string _bgd = string.Empty;

		private string _errorMessage;

		private DateTime _sDate = DateTime.Now;

		private DateTime _eDate = DateTime.Now;

		private bool _isBgd;

		private string _downResult;

		private string _downInfo;

		private Image _imageContent_tj = new Image();

		private Image _imageContent_zx = new Image();

		private Image _imageContent_jg = new Image();

		private string _downStatus;

		private CheckBgdStatus checkBgdStatus;

		private List<string> _failItems = new List<string>();

		private List<string> _repeatItems = new List<string>();

		private ObservableCollection<GdDownloadInfo> logList = new ObservableCollection<GdDownloadInfo>();

		private ObservableCollection<GdDownloadInfo> _gdDownInfoItems = new ObservableCollection<GdDownloadInfo>();

		private ObservableCollection<GdDownloadResultItem> _gdDownloadResultItems = new ObservableCollection<GdDownloadResultItem>();

		private Visibility _isDisplayDetailsButton;

		private Visibility _isShowCardPwd = Visibility.Hidden;

		private string kaCode = string.Empty;

		private bool _isNormalDownload = true;

		public List<string> bgdSpxhDrList = new List<string>();

		public List<string> bgdSpxhInfoList = new List<string>();

		private List<string> downloadBgdList = new List<string>();

		private Dictionary<string, string> hgCpcodeDic = new Dictionary<string, string>();

		private string hgCpcodeSelected;

		private int hgCpcodeSelectedIndex;

		private bool isSelectHGCode;

		private Visibility isChoiceVisble = Visibility.Collapsed;

		private CustomsDeclarationDownloadDiSanFang cdd = new CustomsDeclarationDownloadDiSanFang();

		private int errorCount;

		private Dictionary<string, string> _dicMathBgdFiled;

		private static string certno = string.Empty;

		public delegate void WBReadCard();

		public bool IsFlyRealtimeInformation
		{
			get
			{
				return _isFlyRealtimeInformation;
			}
			set
			{
				SendPropertyChanging("IsFlyRealtimeInformation");
				_isFlyRealtimeInformation = value;
				SendPropertyChanged("IsFlyRealtimeInformation");
			}
		}

		public bool IsFlyDownloadResult
		{
			get
			{
				return _isFlyDownloadResult;
			}
			set
			{
				SendPropertyChanging("IsFlyDownloadResult");
				_isFlyDownloadResult = value;
				SendPropertyChanged("IsFlyDownloadResult");
			}
		}

		public bool IsFlyAchieve1
		{
			get
			{
				return _isFlyAchieve1;
			}
			set
			{
				SendPropertyChanging("IsFlyAchieve1");
				_isFlyAchieve1 = value;
				SendPropertyChanged("IsFlyAchieve1");
			}
		}

		public string Bgd
		{
			get
			{
				return _bgd;
			}
			set
			{
				SendPropertyChanging("Bgd");
				_bgd = value;
				SendPropertyChanged("Bgd");
			}
		}

		public string ErrorMessage => _errorMessage;

		public DateTime SDate
		{
			get
			{
				return _sDate;
			}
			set
			{
				SendPropertyChanging("SDate");
				_sDate = value;
				SendPropertyChanged("SDate");
			}
		}

		public DateTime EDate => _eDate;

		public bool IsBgd
		{
			get
			{
				return _isBgd;
			}
			set
			{
				SendPropertyChanging("IsBgd");
				_isBgd = value;
				SendPropertyChanged("IsBgd");
			}
		}

		public string DownResult => _downResult;

		public string DownInfo
		{
			get
			{
				return _downInfo;
			}
			set
			{
				SendPropertyChanging("DownInfo");
				// Keeps the previous message as DownResult. Setting "A" then "B" leaves DownInfo
				// "B" and DownResult "A". The first set leaves DownResult null, because there is
				// nothing to move over yet.
				if (_downInfo != null)
				{
					_downResult = _downInfo;
					_downInfo = value;
				}
				else
				{
					_downInfo = value;
				}
				// Only DownInfo is announced; bindings on DownResult learn of the shifted value
				// from other notifications.
				SendPropertyChanged("DownInfo");
			}
		}

		public Image ImageContent_tj
		{
			get
			{
				return _imageContent_tj;
			}
			set
			{
				SendPropertyChanging("ImageContent_tj");
				_imageContent_tj = value;
				SendPropertyChanged("ImageContent_tj");
			}
		}

		public Image ImageContent_zx => _imageContent_zx;

		public Image ImageContent_jg
		{
			get
			{
				return _imageContent_jg;
			}
			set
			{
				SendPropertyChanging("ImageContent_jg");
				_imageContent_jg = value;
				SendPropertyChanged("ImageContent_jg");
			}
		}

		public string DownStatus
		{
			get
			{
				return _downStatus;
			}
			set
			{
				SendPropertyChanging("DownStatus");
				_downStatus = value;
				SendPropertyChanged("DownStatus");
			}
		}

		public CheckBgdStatus CheckBgdStatus
		{
			get
			{
				return checkBgdStatus;
			}
			set
			{
				SendPropertyChanging("CheckBgdStatus");
				checkBgdStatus = value;
				SendPropertyChanged("CheckBgdStatus");
			}
		}

		/// <summary>
		/// Plain auto-property, so changes made after construction raise no change events.
		/// </summary>
		public DownBgdItem DBgdItem
		{
			get;
			set;
		}

		public List<string> FailItems
		{
			get
			{
				return _failItems;
			}
			set
			{
				SendPropertyChanging("FailItems");
				_failItems = value;
				SendPropertyChanged("FailItems");
			}
		}

		public List<string> RepeatItems => _repeatItems;

		public ObservableCollection<GdDownloadInfo> LogList
		{
			get
			{
				return logList;
			}
			// Replacing the collection raises no change event; adding items to it still notifies
			// through ObservableCollection.
			set
			{
				logList = value;
			}
		}

		public ObservableCollection<GdDownloadInfo> GdDownInfoItems
		{
			get
			{
				return _gdDownInfoItems;
			}
			set
			{
				SendPropertyChanging("GdDownInfoItems");
				_gdDownInfoItems = value;
				SendPropertyChanged("GdDownInfoItems");
			}
		}

		public ObservableCollection<GdDownloadResultItem> GdDownloadResultItems => _gdDownloadResultItems;

		public Visibility IsDisplayDetailsButton
		{
			get
			{
				return _isDisplayDetailsButton;
			}
			set
			{
				SendPropertyChanging("IsDisplayDetailsButton");
				_isDisplayDetailsButton = value;
				SendPropertyChanged("IsDisplayDetailsButton");
			}
		}

		public Visibility IsShowCardPwd
		{
			get
			{
				return _isShowCardPwd;
			}
			set
			{
				SendPropertyChanging("IsShowCardPwd");
				_isShowCardPwd = value;
				SendPropertyChanged("IsShowCardPwd");
			}
		}

		public string KaCode => kaCode;

		public bool IsNormalDownload
		{
			get
			{
				return _isNormalDownload;
			}
			set
			{
				SendPropertyChanging("IsNormalDownload");
				_isNormalDownload = value;
				SendPropertyChanged("IsNormalDownload");
			}
		}

		public Dictionary<string, string> HgCpcodeDic
		{
			get
			{
				return hgCpcodeDic;
			}
			set
			{
				SendPropertyChanging("HgCpcodeDic");
				hgCpcodeDic = value;
				SendPropertyChanged("HgCpcodeDic");
			}
		}

		public string HgCpcodeSelected
		{
			get
			{
				return hgCpcodeSelected;
			}
			set
			{
				SendPropertyChanging("HgCpcodeSelected");
				hgCpcodeSelected = value;
				SendPropertyChanged("HgCpcodeSelected");
			}
		}

		public int HgCpcodeSelectedIndex
		{
			get
			{
				return hgCpcodeSelectedIndex;
			}
			set
			{
				SendPropertyChanging("HgCpcodeSelectedIndex");
				hgCpcodeSelectedIndex = value;
				SendPropertyChanged("HgCpcodeSelectedIndex");
			}
		}

		public Visibility IsChoiceVisble
		{
			get
			{
				return isChoiceVisble;
			}
			set
			{
				SendPropertyChanging("IsChoiceVisble");
				isChoiceVisble = value;
				SendPropertyChanged("IsChoiceVisble");
			}
		}

		public CustomsDeclarationDLVM()
		{
			// Seeds the start date from the latest date already stored by the downloader.
			SDate = _customerDeclarationDownload.SelectMaxLjDateTime();
			// DateTime.MinValue prints with year 0001, so an empty result falls back to the first
			// day of the current month.
			if (SDate.ToString().Contains("0001"))
			{
				SDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			}
			IsChoiceVisble = Visibility.Collapsed;
			// Copies the framework's 3DES key into the global parameters before any download code
			// reads it there.
			GlobalSystemParam.Three_DES_Crypt_Key = FrameworkInfomation.Three_DES_Crypt_Key;
			SetCheckBgdStatusIco();
			DBgdItem = DownBgdItem.设置条件;
			CheckBgdStatus = CheckBgdStatus.Proceed;
			// The stored option is inverted: isTG is true when the overwrite option returns false.
			isTG = !new OptionXmlCommon().GetDataDownCover();
		}

		/// <summary>
		/// Opens a TCP connection to test reachability. Connect blocks until it either succeeds
		/// (true) or throws SocketException (false); other exception types propagate to the caller.
		/// The finally block closes the socket in both cases.
		/// </summary>
		private bool IsconnectedCheck(string address, int point)
		{
			Socket socket = null;
			try
			{
				socket = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				socket.Connect(address, point);
				return true;
			}
			catch (SocketException)
			{
				return false;
			}
			finally
			{
				socket.Close();
			}
		}

		/// <summary>
		/// Returns true unconditionally, so any command gated on it is always enabled.
		/// </summary>
		private bool CanSart()
		{
			return true;
		}

		private void Browser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			System.Windows.Forms.WebBrowser webBrowser = null;
			if (sender == null)
			{
				return;
			}
			// The URL is read only when the sender really is a WinForms WebBrowser; when the page
			// reached is the logout address, the control is disposed.
			webBrowser = sender as System.Windows.Forms.WebBrowser;
			string text = "";
			if (webBrowser != null)
			{
				text = webBrowser.Url.ToString();
				if (text.Contains("CommonSso=logout"))
				{
					webBrowser.Dispose();
				}
			}
		}

		/// <summary>
		/// Opens the query page in a new WinForms WebBrowser and clicks the query element there. It
		/// then asks New_Query_BgdPage to save the record whose id is passed under the BGD_ID key.
		/// The last three arguments are an unknown declaration type and two null characters, and
		/// the output message is discarded. Any exception is logged and swallowed, so callers get
		/// no failure signal.
		/// </summary>
		public void cmd_downloadOldReport(string id)
		{
			try
			{
				System.Windows.Forms.WebBrowser browser = new System.Windows.Forms.WebBrowser();
				OperatingWebBrowser.ClickButton1(browser, "http://www1.chinaport.gov.cn/oecp/mgate.ftl?menuCode=recordQuery_1&code=%2f10000&head_home=2_3_2_0_0_&app=CUS", "detail_query_w");
				Bgd = "        正在打开查询页面";
				New_Query_BgdPage new_Query_BgdPage = new New_Query_BgdPage(browser, null);
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("BGD_ID", id);
				new_Query_BgdPage.SaveBgd(dictionary, downType: false, SolroLix.Busi.BgdType.未知, '\0', '\0', out string _);
			}
			catch (Exception ex)
			{
				CommonFunctions.WriteExceptionLog(ex, "报关单下载");
			}
		}

		/// <summary>
		/// The download type is the inverse of isC: true sends downType false and false sends
		/// downType true. One log entry is added from the report's single Log text.
		/// </summary>
		public void saveReport(string body, bool isC)
		{
			CustomsDeclarationBgdReport customsDeclarationBgdReport = new CustomsDeclarationBgdReport();
			if (isC)
			{
				customsDeclarationBgdReport.DownBgdByXml(body, downType: false);
			}
			else
			{
				customsDeclarationBgdReport.DownBgdByXml(body, downType: true);
			}
			ListAdd(new GdDownloadInfo(customsDeclarationBgdReport.Log, currentStatus));
		}

		/// <summary>
		/// isC is not used; the body always goes to the history report's Download, and its Log
		/// becomes one log entry.
		/// </summary>
		public void saveOldReport(string body, bool isC)
		{
			CustomsDeclarationHistoryReport customsDeclarationHistoryReport = new CustomsDeclarationHistoryReport();
			customsDeclarationHistoryReport.Download(body);
			ListAdd(new GdDownloadInfo(customsDeclarationHistoryReport.Log, currentStatus));
		}

		/// <summary>
		/// Resets the status first, so the screen is back to its idle state when the modal error
		/// box appears.
		/// </summary>
		private void DownloadErro(string erroInfo)
		{
			ResetStatus();
			ElraDor.WPFWindow.BELMETRA_MessageBoxWPF.Show(null, erroInfo, ElraDor.WPFWindow.BELMETRA_MessageBoxCaption.Error);
		}

		/// <summary>
		/// Resets the status, then shows a fixed certificate error message.
		/// </summary>
		private void DownCountZero()
		{
			ResetStatus();
			ResetStatus();
			ElraDor.WPFWindow.BELMETRA_MessageBoxWPF.Show(null, "请选择网页提示的证书！", ElraDor.WPFWindow.BELMETRA_MessageBoxCaption.Error);
		}

		/// <summary>
		/// Reads the whole file and deserializes it as record key mapped to a field-name/value
		/// dictionary. Read or parse errors are rethrown to the caller.
		/// </summary>
		private Dictionary<string, Dictionary<string, object>> ReadBgdInfo(string path)
		{
			string s = string.Empty;
			try
			{
				StreamReader streamReader = new StreamReader(path);
				s = streamReader.ReadToEnd();
				streamReader.Close();
				return JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, object>>>(s);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Write-only: callers can assign the field map, but nothing here can read it back.
		/// </summary>
		public Dictionary<string, string> DicMathBgdFiled
		{
			set
			{
				_dicMathBgdFiled = value;
			}
		}

		/// <summary>
		/// Does nothing when map is null or empty. Otherwise map must contain "blankNos" and "pwd",
		/// or the indexer throws KeyNotFoundException.
		/// </summary>
		public void cmd_downloadReportsByXml(ref Dictionary<string, string> map, int cardType)
		{
			List<string> list = new List<string>();
			string text = "";
			string text2 = string.Empty;
			if (map != null && map.Count > 0)
			{
				// Removes literal backslash-n pairs and turns double quotes into spaces. For
				// example "A"|"B" becomes " A | B ", and that whole string, not the split list,
				// goes to the downloader.
				text = map["blankNos"].Replace("\\n", string.Empty).Replace('"', ' ');
				list = text.Split(new string[1]
				{
					"|"
				}, StringSplitOptions.RemoveEmptyEntries).ToList();
				text2 = map["pwd"];
				// Clears the caller's own dictionary (passed by ref, same object), so after the
				// call it no longer holds the numbers or the card password.
				map.Clear();
				// cardType is passed through unchanged; the returned list of row dictionaries goes
				// to saveTJXml for storage.
				List<Dictionary<string, string>> bgeXList = new CustomsDeclarationDownloadDiSanFang().DownBgdByXml(text, text2, cardType);
				saveTJXml(bgeXList);
			}
		}

		/// <summary>
		/// Descends through the first child token three times, so for {"a":[{...}]} it reaches the
		/// first object in the array. That object is then read as record key mapped to field
		/// dictionary. Parse errors are rethrown.
		/// </summary>
		public Dictionary<string, Dictionary<string, object>> ReadJsonXmlForDic(string xmlstr)
		{
			try
			{
				JObject jObject = JObject.Parse(xmlstr);
				return JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, object>>>(jObject.First.First.First.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Unlike saveReport, this passes isC straight through, and it adds one log entry for each
		/// line in the report's DownloadLogList.
		/// </summary>
		public void saveBgd(Dictionary<string, object> dicBgdSQL, bool isC)
		{
			CustomsDeclarationHistoryReport customsDeclarationHistoryReport = new CustomsDeclarationHistoryReport();
			customsDeclarationHistoryReport.DownBgdByXml(dicBgdSQL, isC);
			foreach (string item in customsDeclarationHistoryReport.DownloadLogList)
			{
				ListAdd(new GdDownloadInfo(item, currentStatus));
			}
		}

		private void UpdateStatusIcon()
		{
			SetCheckBgdStatusIco();
		}

		/// <summary>
		/// Loads the eleven code tables in one InitMB call.
		/// </summary>
		private void InitBaseTables()
		{
			string[] tables = new string[11]
			{
				"t_tdcode_info",
				"t_kacode_info",
				"t_zhbicode_info",
				"t_ysfscode_info",
				"t_jhfscode_info",
				"t_gndqdm_info",
				"t_gbcode_info",
				"t_zmxzdm_info",
				"t_zmfsdm_info",
				"t_gkhxcode_info",
				"t_unitcode_info"
			};
			_platformProcessing.InitMB(tables);
			// Set only after InitMB returns; an exception leaves the flag false.
			_isInitMB = true;
		}

		/// <summary>
		/// Launches the helper executable from the application's base directory. If it cannot
		/// start, an error box points the user to the official download, and the exception is
		/// logged.
		/// </summary>
		private static void RunDriverRepair()
		{
			try
			{
				Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\iKeyHelper\\iKeyHelper.exe");
			}
			catch (Exception ex)
			{
				ElraDor.WPFWindow.BELMETRA_MessageBoxWPF.Show(null, "修复程序运行失败,可前往中国电子口岸官网(http://www1.chinaport.gov.cn/pub/)下载一键修复程序！", ElraDor.WPFWindow.BELMETRA_MessageBoxCaption.Error, ElraDor.WPFWindow.BELMETRA_MessageBoxIcon.Error, ElraDor.WPFWindow.BELMETRA_MessageBoxButtons.OK);
				CommonFunctions.WriteExceptionLog(ex, "电子口岸驱动安装与修复");
			}
		}

		/// <summary>
		/// No-op, for callers that need an action that does nothing.
		/// </summary>
		private static void IgnoreAction()
		{
		}

		private void StartDownloadWithPassword(PasswordBox pw)
		{
			try
			{
				// The download starts only when the card's enterprise code matches the configured
				// system code; a mismatch shows a message and stops. The password is read as plain
				// text from the PasswordBox. Exceptions from the check or the download are logged
				// and swallowed.
				bool flag = new CustomerDeclarationQuery().ChkCpcodeAccordance(GlobalSystemParam.SysInfoCpcode);
				if (!flag)
				{
					ElraDor.WPFWindow.BELMETRA_MessageBoxWPF.Show(null, "企业信息不一致！", ElraDor.WPFWindow.BELMETRA_MessageBoxCaption.Error, ElraDor.WPFWindow.BELMETRA_MessageBoxIcon.None, ElraDor.WPFWindow.BELMETRA_MessageBoxButtons.OK);
				}
				else
				{
					StartDownL(pw.Password);
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.WriteExceptionLog(ex, "关单下载");
			}
		}

		/// <summary>
		/// Clears all three visibility flags and hides the card password field before resetting the
		/// status.
		/// </summary>
		private void CancelDownload()
		{
			IsFlyDownloadResult = false;
			IsFlyRealtimeInformation = false;
			IsFlyAchieve1 = false;
			IsShowCardPwd = Visibility.Hidden;
			ResetStatus();
		}

		private void ResetStartDate()
		{
			// AddMonths keeps the day and clamps it to the length of the target month, so the
			// 31st, three months back, can become the 30th, 29th or 28th.
			SDate = DateTime.Now.AddMonths(-3);
		}
	}
}
