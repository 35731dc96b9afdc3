/*
 * Code-behind for the overdue-declaration page. It fills the grid's columns from the page view
 * model and forwards grid and quick-filter events to that view model's commands, wrapped in
 * ExCommandParameter. Columns are rebuilt whenever the DataContext changes or the cargo/product
 * choice changes. Every handler goes through Page, which holds a value only while the DataContext
 * is a CustomsDeclarationOverdueViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ElraDor.Interactivity;
using TelriRix.ViewModel;

namespace TelriRix
{
    /// <summary>
    /// 报关单逾期页面：表格列取自页面，表格和快捷筛选的事件交给页面的命令
    /// </summary>
    public partial class CustomsDeclarationOverdue : UserControl
    {
        public CustomsDeclarationOverdue()
        {
            InitializeComponent();
        }

        private CustomsDeclarationOverdueViewModel Page
        {
            // The "as" cast gives null for any other DataContext type.
            get { return DataContext as CustomsDeclarationOverdueViewModel; }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Clearing first stops columns from an earlier DataContext or mode from piling up;
            // with no page, the grid is left with no columns.
            DataGridDeclaration.Columns.Clear();
            if (Page == null) return;
            // The column set comes wholly from the view model's _gridColumn.
            foreach (DataGridColumn column in Page._gridColumn)
            {
                DataGridDeclaration.Columns.Add(column);
            }
        }

        /// <summary>
        /// 货物/商品切换后表格换用页面该模式的列
        /// </summary>
        private void CargoOrProduct_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reuses the DataContext handler to reload the columns from _gridColumn; that handler
            // never reads its event args.
            OnDataContextChanged(sender, new DependencyPropertyChangedEventArgs());
        }

        private void QuickFilter_Click(object sender, MouseButtonEventArgs e)
        {
            // The clicked text block is passed both as Sender and as Parameter.
            Page.TextBlock_OnMouseLeftButtonDown.Execute(new ExCommandParameter { Sender = (DependencyObject)sender, EventArgs = e, Parameter = sender });
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Passes IsAllSelected as it stands when Click fires.
            Page.IfAllSelectMethod(Page.IsAllSelected);
        }

        private void DataGridDeclaration_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // The grid itself is sent as Sender, whatever the event's own sender was.
            Page.DataGridDeclaration_SourceUpdated.Execute(new ExCommandParameter { Sender = DataGridDeclaration, EventArgs = e });
        }

        private void DataGridDeclaration_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The grid goes in both Sender and Parameter.
            Page.DataGridDeclaration_MouseLeftButtonDoubleClick.Execute(new ExCommandParameter { Sender = DataGridDeclaration, EventArgs = e, Parameter = DataGridDeclaration });
        }

        private void DataGridDeclaration_Sorting(object sender, DataGridSortingEventArgs e)
        {
            Page.DataGridDeclaration_Sorting.Execute(new ExCommandParameter { Sender = DataGridDeclaration, EventArgs = e });
        }
    }
}
