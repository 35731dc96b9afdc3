/*
 * Shows a confirmation window. The second constructor swaps the default grid for a warning label
 * and binds the two buttons to commands from the supplied view model.
 */
using MahApps.Metro.Controls;
using System.Windows;
using System.Windows.Input;
using TelriRix.ViewModel;

namespace TelriRix
{
    /// <summary>
    /// NoneFilingInformation.xaml 的交互逻辑
    /// </summary>
    public partial class NoneFilingInformation : MetroWindow
    {
        public NoneFilingInformation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提示：1 报关单重复，3 该所属期、批次存在未完成审核的无信息；确定继续转无信息备案，取消返回
        /// </summary>
        public NoneFilingInformation(NoneFilingInformationViewModel vm, int warningNo)
            : this()
        {
            gri.Visibility = Visibility.Collapsed;
            LbView.Visibility = Visibility.Visible;
            // A warningNo of 1 picks the duplicate-declaration text; any other value, not just 3,
            // falls through to the unfinished-review text.
            LbView.Content = (warningNo == 1 ? "报关单重复" : "该所属期、批次存在未完成审核的无信息") + "，是否继续转无信息备案？";
            btnOk.Command = vm.QrCancelCommand;
            btnCancel.Command = vm.BackCommand;
        }

        
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
        }

        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is requested on Loaded, when the element is already in the visual tree.
            Keyboard.Focus(firstKey);
        }
    }
}
