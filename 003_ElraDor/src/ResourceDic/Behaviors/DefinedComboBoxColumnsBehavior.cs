/*
 * An attached property that binds an ObservableCollection of DataGridColumn to a DefinedComboBox's
 * Columns. Setting a collection clears the target's columns and refills them from it. A
 * CollectionChanged handler then keeps Columns in step with resets, adds, moves, removes and
 * replaces. SetBindableColumns sets the value, and the property-changed callback does the work.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using ElraDor.ResourceDic.Combobox;

namespace ElraDor.ResourceDic.Behaviors
{


    public class DefinedComboBoxColumnsBehavior
    {
        public static readonly DependencyProperty BindableColumnsProperty = DependencyProperty.RegisterAttached(
                "BindableColumns",
                typeof(ObservableCollection<DataGridColumn>),
                typeof(DefinedComboBoxColumnsBehavior),
                new UIPropertyMetadata(null, BindableColumnsPropertyChanged));

        private static void BindableColumnsPropertyChanged(
            DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            DefinedComboBox _definedComboBox = source as DefinedComboBox;

            ObservableCollection<DataGridColumn> _dataGridColumns = e.NewValue as ObservableCollection<DataGridColumn>;

            // Setting null, or a value that is not an ObservableCollection of DataGridColumn,
            // returns here and leaves the combo box's current columns as they are.
            if (_dataGridColumns == null)
                return;

            // Columns already in the collection when it is set are copied first, then later
            // changes are mirrored.
            _definedComboBox.Columns.Clear();
            // Because Clear runs first, any columns the combo box held before are dropped rather
            // than kept next to the bound ones.
            foreach (DataGridColumn _existingColumn in _dataGridColumns)
            {
                _definedComboBox.Columns.Add(_existingColumn);
            }

            // The lambda captures this combo box, so every later change to this collection is
            // applied to the same target.
            _dataGridColumns.CollectionChanged += (sender, args) =>
            {
                // ObservableCollection.Clear raises Reset rather than Remove, so clearing the
                // target keeps it empty when the source is emptied.
                if (args.Action == NotifyCollectionChangedAction.Reset)
                {
                    // collection cleared event
                    _definedComboBox.Columns.Clear();
                }
                else if (args.Action == NotifyCollectionChangedAction.Add)
                {
                    // adding item into collection event
                    foreach (var _dataGridColumn in args.NewItems)
                    {
                        // New items go on the end of Columns whatever NewStartingIndex is, so the
                        // order matches the source only when it also adds at its end, as Add does.
                        _definedComboBox.Columns.Add((DataGridColumn)_dataGridColumn);
                    }
                }
                else if (args.Action == NotifyCollectionChangedAction.Move)
                {
                    // moving item added into collection event
                    _definedComboBox.Columns.Move(
                        args.OldStartingIndex,
                        args.NewStartingIndex);
                }
                else if (args.Action == NotifyCollectionChangedAction.Remove)
                {
                    // removing item added into collection event
                    foreach (var _dataGridColumn in args.OldItems)
                    {
                        // Columns are removed by reference, not by index, so the target's order
                        // does not affect which column goes.
                        _definedComboBox.Columns.Remove((DataGridColumn)_dataGridColumn);
                    }
                }
                else if (args.Action == NotifyCollectionChangedAction.Replace)
                {
                    // replacing items collection event
                    _definedComboBox.Columns[args.NewStartingIndex] = args.NewItems[0] as DataGridColumn;
                }
            };
        }

        /// <summary>
        /// WPF runs the callback only when the value actually changes, so setting the same
        /// collection again does not rebuild the columns.
        /// </summary>
        public static void SetBindableColumns(DependencyObject element, ObservableCollection<DataGridColumn> value)
        {
            element.SetValue(BindableColumnsProperty, value);
        }
    }
}
