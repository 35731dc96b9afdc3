/*
 * Main window: menu clicks open feature windows as modal dialogs owned by this window, and
 * MainContent shows the current page view model. Loaded calls ShowFirstPage, which puts the
 * overdue page there. The detection, no-information filing, batch-edit and allocation handlers
 * cast Screen to that page and pass on its SelectedDC ticks. Detection, batch edit and allocation
 * refresh the page when their dialog returns true. Switcher holds actions that pages register with
 * the window.
 */
using System.Collections.ObjectModel;
using System.Windows;
using BELMETRA_DeclarationSystemHelper.ScreenInfoAdapter;
using CustomsDeclaration;
using ElraDor.Helper;
using MahApps.Metro.Controls;
using TelriRix.ViewModel;

namespace TelriRix
{
    /// <summary>
    /// 主窗口: 菜单打开各功能窗口, 主内容区放当前页面
    /// </summary>
    public partial class HomeWindow : MetroWindow
    {
        /// <summary>
        /// 页面向主窗口登记的动作
        /// </summary>
        public HomeWindowSwitcher Switcher { get; } = new HomeWindowSwitcher();

        public HomeWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 主内容区的页面
        /// </summary>
        public ScreenViewModel Screen
        {
            // The "as" cast returns null when the content is not a ScreenViewModel.
            get { return MainContent.Content as ScreenViewModel; }
            set { MainContent.Content = value; }
        }

        /// <summary>
        /// 窗口载入后显示首页
        /// </summary>
        private void HomeWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs at Loaded, after InitializeComponent, so MainContent and OverdueRemind already
            // exist when the first page is built.
            ShowFirstPage();
        }

        /// <summary>
        /// 首页: 报关单逾期页面 (HomeWindow.Overdue.cs)
        /// </summary>
        partial void ShowFirstPage();

        /// <summary>
        /// 以对话框打开菜单项的窗口; viewModel 为空时用窗口自带的数据上下文
        /// </summary>
        private void Open(Window window, object viewModel = null)
        {
            // When no view model is passed, the window keeps whatever DataContext it set up
            // itself.
            if (viewModel != null) window.DataContext = viewModel;
            // Setting Owner keeps the dialog above the main window.
            window.Owner = this;
            // ShowDialog blocks until the window closes, so callers can read DialogResult as soon
            // as Open returns.
            window.ShowDialog();
        }

        private void XTAiDeclarationDownload_Click(object sender, RoutedEventArgs e)
        {
            Open(new XTAiDeclarationDownload());
        }

        private void XTAiUpload_Click(object sender, RoutedEventArgs e)
        {
            Open(new WPF_XTAiUpload());
        }

        private void DownloadLog_Click(object sender, RoutedEventArgs e)
        {
            Open(new DownloadLog());
        }

        private void ExportAgentProveDownload_Click(object sender, RoutedEventArgs e)
        {
            Open(new ExportAgentProveDownload(), new ExportAgentProveDownloadVM());
        }

        private void ExportAgentProveConfirm_Click(object sender, RoutedEventArgs e)
        {
            Open(new ExportAgentProveConfirm());
        }

        private void ContractLinkInvoice_Click(object sender, RoutedEventArgs e)
        {
            Open(new WinContractLinkInvoice(), new WinContractLinkInvoiceVM());
        }

        private void ReadIn_Click(object sender, RoutedEventArgs e)
        {
            // ReadIn and DataImport each get a new JkReadInViewModel, so nothing carries over from
            // one open to the next.
            Open(new WPF_ReadIn(), new JkReadInViewModel());
        }

        private void DataImport_Click(object sender, RoutedEventArgs e)
        {
            Open(new WPF_DataImport(), new JkReadInViewModel());
        }

        private void DownloadTemplate_Click(object sender, RoutedEventArgs e)
        {
            Open(new WPF_DownloadTemplate());
        }

        private void ImportPrintingOptions_Click(object sender, RoutedEventArgs e)
        {
            Open(new WPF_ImportPrintingOptions(), new ImportPrintingOptionsVM());
        }

        private void PrintingOptions_Click(object sender, RoutedEventArgs e)
        {
            Open(new WPF_PrintingOptions(), new PrintingOptionsVM());
        }

        /// <summary>
        /// 信息检测: 首页所选的报关单, 检测写回后刷新首页
        /// </summary>
        private void InformationDetection_Click(object sender, RoutedEventArgs e)
        {
            // Screen must be the overdue page placed by ShowFirstPage; any other content makes
            // this cast throw.
            CustomsDeclarationOverdueViewModel page = (CustomsDeclarationOverdueViewModel)Screen;
            InformationDetectionVM vm = new InformationDetectionVM();
            // The selected declarations are copied into a new collection, so the dialog gets a
            // snapshot of SelectedDC's values, with the count passed alongside.
            vm.LoadData(new ObservableCollection<CustomsDeclarationForExport>(page.SelectedDC.Values), page.CargoOrProduct, page.SelectedDC.Count);
            WPF_InformationDetection window = new WPF_InformationDetection();
            Open(window, vm);
            // DialogResult is true only when the dialog closed with success; false or null skips
            // the refresh.
            if (window.DialogResult == true) page.f_Refresh();
        }

        /// <summary>
        /// 转无信息备案: 首页所选的报关单
        /// </summary>
        private void NoneFilingInformation_Click(object sender, RoutedEventArgs e)
        {
            CustomsDeclarationOverdueViewModel page = (CustomsDeclarationOverdueViewModel)Screen;
            NoneFilingInformationViewModel vm = new NoneFilingInformationViewModel();
            vm.ZhuanWuxxBAInfo(page.SelectedDC);
            // With 3 ticked rows the note reads "共选择了3条数据!"; no refresh follows this dialog.
            vm.NumDoubtfulPoint = "共选择了" + page.SelectedDC.Count + "条数据!";
            Open(new NoneFilingInformation(), vm);
        }

        /// <summary>
        /// 批量修改: 首页所选的报关单, 确定后刷新首页
        /// </summary>
        private void BatchModifying_Click(object sender, RoutedEventArgs e)
        {
            CustomsDeclarationOverdueViewModel page = (CustomsDeclarationOverdueViewModel)Screen;
            // Only the keys of SelectedDC are passed to the batch-edit window.
            WPF_BatchModifying window = new WPF_BatchModifying(page.SelectedDC.Keys);
            Open(window);
            if (window.DialogResult == true) page.f_Refresh();
        }

        /// <summary>
        /// 分配关系录入: 首页所选的报关单, 写入后刷新首页
        /// </summary>
        private void AllocationRelations_Click(object sender, RoutedEventArgs e)
        {
            CustomsDeclarationOverdueViewModel page = (CustomsDeclarationOverdueViewModel)Screen;
            WPF_AllocationRelations window = new WPF_AllocationRelations();
            // Allocation data is set on the window's own AllocationVM, so Open is called without a
            // view model to keep that DataContext.
            window.AllocationVM.Wpf_AllocationRelations(new ObservableCollection<CustomsDeclarationForExport>(page.SelectedDC.Values), page.CargoOrProduct);
            window.AllocationVM.NumDoubtfulPoint = "共选择了" + page.SelectedDC.Count + "条数据!";
            Open(window);
            if (window.DialogResult == true) page.f_Refresh();
        }

        private void Option_Click(object sender, RoutedEventArgs e)
        {
            // Each open builds a new OptionViewModel, so unsaved edits from an earlier open are
            // not kept.
            Open(new ElraDor.WPFWindow.WPF_Option(), new ElraDor.ViewModel.OptionViewModel());
        }
    }
}
