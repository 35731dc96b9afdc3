using System.Windows;
using System.Windows.Input;
using MahApps.Metro.Controls;

namespace TelriRix
{
    /// <summary>
    /// Interaction logic for WPF_AllocationRelations.xaml
    /// </summary>
    public partial class WPF_AllocationRelations : MetroWindow
    {
        public WPF_AllocationRelations()
        {
            // InitializeComponent also creates the AllocationRelationsVM that the XAML sets as
            // this window's DataContext.
            InitializeComponent();
        }

        //마침 버튼
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // The flyout's Close button calls this handler in the XAML. The flyout opens after OK has
            // queued the write, so DialogResult true closes the window and tells the caller to refresh.
            this.DialogResult = true;
        }

        // 우측 상단 닫기 버튼
        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        // 타이틀(상단 부분) 마우스 드래그로 화면 이동
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held down, which this MouseLeftButtonDown handler
            // ensures. The title row's Transparent background lets clicks on its empty area reach
            // it.
            this.DragMove();
        }
    }
}
