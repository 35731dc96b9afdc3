using System.Collections.Generic;
using System.Windows;
using ETRIMP_BusinessLogic;

namespace TelriRix
{
    /// <summary>
    /// WPF_BatchModifying.xaml 的交互逻辑
    /// </summary>
    public partial class WPF_BatchModifying : MahApps.Metro.Controls.MetroWindow
    {
        public WPF_BatchModifying()
        {
            InitializeComponent();
        }

        private readonly IEnumerable<string> _ckbgdIds;

        /// <summary>
        /// Modifies the declarations whose ckbgd_ID are given; ComboBox lists the t_ckbgd_info columns
        /// by Chinese name, the first one picked.
        /// </summary>
        public WPF_BatchModifying(IEnumerable<string> ckbgdIds) : this()
        {
            _ckbgdIds = ckbgdIds;
            ComboBox.ItemsSource = new BatchModifying().LoadDataBgdColumns();
            ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes tb_ChangeTo into the picked column of every given declaration; DialogResult true
        /// closes the window and tells the caller to refresh.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            new BatchModifying().UpdateColumn((string)ComboBox.SelectedValue, tb_ChangeTo.Text, _ckbgdIds);
            DialogResult = true;
        }

        /// <summary>
        /// DragMove needs the left button held down. It runs only from the title row's
        /// MouseLeftButtonDown, and that row's Transparent background makes the whole row catch the
        /// click.
        /// </summary>
        private void StackPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            // Close sets no DialogResult, so ShowDialog returns false here.
            this.Close();
        }
    }
}
