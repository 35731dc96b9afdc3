/*
 * Code-behind for a filter dialog. Holding the left button on a stack panel drags the window. The
 * close and cancel buttons just close it, so ShowDialog returns false. OK commits the grid's
 * pending row edit before setting DialogResult to true.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using MahApps.Metro;
using System.Windows.Input;



namespace ElraDor.WPFWindow
{
    public partial class WPF_AdvancedFilter : MetroWindow
    {
        public WPF_AdvancedFilter()
        {
            InitializeComponent();
        }


        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left mouse button to be down, which this handler guarantees.
            DragMove();
        }



        private void Button_Click_Close(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting DialogResult to true closes the window; the caller then reads the conditions.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Commits the row being edited first, so a value still sitting in an editing cell
            // reaches its item before the caller reads the conditions.
            DataGridDeclaration.CommitEdit(DataGridEditingUnit.Row, true);
            DialogResult = true;
        }
    }



}
