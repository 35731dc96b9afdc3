/*
 * A WPF selector that pairs a text box with a drop-down DataGrid. Typing filters the items source
 * by a substring match on the property names in FilterCollection, and picking a row writes that
 * item's display value into Text. OnApplyTemplate has to run first, because it fetches the named
 * template parts and attaches every text-box and grid handler. The private _isSelectionMode flag
 * splits the two phases: a mouse-down in the grid sets it so that OnSelectionChanged updates Text,
 * while text-box focus, Escape or a filter pass clears it so that typing filters instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace ElraDor.ResourceDic.Combobox
{
    public partial class DefinedComboBox : Selector
    {
        /// <summary>
        /// Names of the template parts that OnApplyTemplate fetches. The text box and the data grid
        /// are used without null checks afterwards, so a template must supply both.
        /// </summary>
        private const string TextBox = "PART_TextBox";
        private const string ToggleButton = "PART_ToggleButton";
        private const string Popup = "PART_Popup";
        private const string DataGrid = "PART_DataGrid";

        private TextBox _textBox;
        private ToggleButton _toggleButton;
        private Popup _popup;
        private DataGrid _dataGrid;

        private bool _initItems;

        /// <summary>
        /// True while the user is choosing from the grid rather than typing. It decides whether
        /// OnSelectionChanged writes Text, whether OnTextChanged filters, and whether
        /// LostKeyboardFocus pulls focus back.
        /// </summary>
        private bool _isSelectionMode = false;

        /// <summary>
        /// Applied to the grid as its MaxWidth in OnApplyTemplate.
        /// </summary>
        private readonly double _datagridMaxWidth = 400;

        /// <summary>
        /// Property names that the filter reads from each item. If this list is empty,
        /// SetCollectionFilter does nothing, so no filtering happens and the drop-down is not
        /// opened by it.
        /// </summary>
        private List<string> _filterCollection = new List<string>();
        public List<string> FilterCollection
        {
            get { return _filterCollection; }
        }

        /// <summary>
        /// Columns are copied into the grid once, in OnApplyTemplate, so columns added after the
        /// template is applied do not appear.
        /// </summary>
        private ObservableCollection<DataGridColumn> _columns = new ObservableCollection<DataGridColumn>();
        public ObservableCollection<DataGridColumn> Columns
        {
            get { return _columns; }
        }

        /// <summary>
        /// Text binds two-way by default, and every change goes through OnTextChanged, which may
        /// re-filter the items.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(DefinedComboBox),
                     new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.OverridesInheritanceBehavior | FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Minimum typed length that opens the drop-down automatically. The default of -1, or any
        /// value of zero or less, turns this off.
        /// </summary>
        public static readonly DependencyProperty AutoOpenDropDownLengthProperty = DependencyProperty.Register("AutoOpenDropDownLength", typeof(int), typeof(DefinedComboBox), new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public int AutoOpenDropDownLength
        {
            get { return (int)GetValue(AutoOpenDropDownLengthProperty); }
            set { SetValue(AutoOpenDropDownLengthProperty, value); }
        }

        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(DefinedComboBox), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }

        public static readonly DependencyProperty IsNoSelectedResetTextProperty = DependencyProperty.Register("IsNoSelectedResetText", typeof(bool), typeof(DefinedComboBox), new UIPropertyMetadata(true));
        public bool IsNoSelectedResetText
        {
            get { return (bool)GetValue(IsNoSelectedResetTextProperty); }
            set { SetValue(IsNoSelectedResetTextProperty, value); }
        }

        /// <summary>
        /// Bubbling event re-raised from the inner text box's TextChanged, so handlers can listen
        /// on this control.
        /// </summary>
        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(TextChangedEventHandler), typeof(DefinedComboBox));

        public event TextChangedEventHandler TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        /// <summary>
        /// Where keyboard focus or the mouse is judged to be. The focus handlers classify the
        /// target this way and pull focus back only when the result is Host.
        /// </summary>
        private enum FocusPosition
        {
            Datagrid,
            TextBox,
            Host,
            None
        }

        static DefinedComboBox()
        {
            // Makes the control take its template from a style keyed by this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DefinedComboBox), new FrameworkPropertyMetadata(typeof(DefinedComboBox)));
        }

        /// <summary>
        /// Scrolls a row into view, then focuses it. The two dispatcher calls are queued at the
        /// same priority, so they run in order: scrolling first lets the row container be generated
        /// before ContainerFromIndex asks for it. If the row still has no container, the focus step
        /// is skipped. rowIndex must be a valid index into Items.
        /// </summary>
        private void SetDataGridRowFocus(DataGrid datagrid, int rowIndex)
        {
            if (datagrid != null)
            {
                datagrid.Dispatcher.BeginInvoke(new Action(() =>
                {
                    datagrid.ScrollIntoView(datagrid.Items[rowIndex]);
                }));
                datagrid.Dispatcher.BeginInvoke(new Action(() =>
                {
                    var row = (DataGridRow)datagrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
                    if (row != null)
                    { FocusManager.SetFocusedElement(FocusManager.GetFocusScope(row), row); }
                }));
            }
        }

        /// <summary>
        /// Reads the item's property whose name equals DisplayMemberPath via reflection, and
        /// returns its ToString value.
        /// </summary>
        private string GetDisplayProperty(object item)
        {
            Type type = item.GetType();
            var property = type.GetProperty(DisplayMemberPath);
            return property.GetValue(item, null).ToString();
        }

        /// <summary>
        /// In selection mode, hit-tests the mouse position on the grid. A hit on the column headers
        /// or on a row counts as the grid; anything else counts as the host, and focus is sent into
        /// the text box. The grid is returned whenever selection mode is active, otherwise null.
        /// </summary>
        private IInputElement GetMouseCaptured(MouseButton mouseButton, MouseButtonState mouseButtonState)
        {
            if (_dataGrid != null && _isSelectionMode)
            {
                var focusPosition = FocusPosition.Host;

                var source = _dataGrid.InputHitTest(Mouse.GetPosition(_dataGrid));
                if (source != null)
                {
                    var headersPresenter =
                        DepInvokeHelper.FindUpperParent<DataGridColumnHeadersPresenter>(source);
                    if (headersPresenter != null)
                    {
                        focusPosition = FocusPosition.Datagrid;
                    }
                    else
                    {
                        var row = DepInvokeHelper.FindUpperParent<DataGridRow>(source);
                        if (row != null) focusPosition = FocusPosition.Datagrid;
                    }
                }
                else
                {
                    //check is in the popup
                    var popup = DepInvokeHelper.FindUpperParent<Popup>(source);
                    if (popup != null)
                    {
                        focusPosition = FocusPosition.Datagrid;
                    }
                }
                if (focusPosition == FocusPosition.Host)
                {
                    Focusable = true;
                    FocusManager.SetIsFocusScope(this, true);
                    this.Focus();
                }
                return _dataGrid;
            }
            return null;
        }

        private void _dataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter first re-runs the filter, which reopens the drop-down and clears selection
            // mode when FilterCollection is non-empty. The close that follows therefore has to
            // come after it.
            if (e.Key == Key.Enter)
            {
                DefinedComboBox.SetCollectionFilter(this, false);
                IsDropDownOpen = false;
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                // Escape clears selection mode itself, because SetCollectionFilter clears it only
                // when FilterCollection has entries. Focus then returns to the text box with its
                // text selected for retyping.
                DefinedComboBox.SetCollectionFilter(this, false);
                _isSelectionMode = false;
                IsDropDownOpen = false;
                this.Focus();
                this.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// A click in the drop-down grid enters selection mode; the selected item is written to Text.
        /// </summary>
        private void _dataGrid_PreviewMouseLeftButtonDown(object sender,  MouseButtonEventArgs e)
        {
            _isSelectionMode = true;
        }

        private void _textBox_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            // Down arrow opens a closed drop-down. It is checked on key-up and marked handled.
            if ((e.Key == Key.Down) && IsDropDownOpen == false)
            {
                e.Handled = true;
                IsDropDownOpen = true;
            }
        }

        private void _textBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Tab is consumed, so focus does not move to the next control. Focus() then sends it
            // to the text box if the host itself is not focused.
            if ((e.Key == Key.Tab))
            {
                e.Handled = true;
                this.Focus();
            }
        }

        /// <summary>
        /// Runs when the grid loses keyboard focus outside selection mode. The new focus target is
        /// used, or, if there is none, whatever lies under the mouse. Moving to the main window is
        /// ignored. A target under the column headers or inside a popup counts as the grid; one
        /// inside a text box counts as the text box. Any other target is treated as the host, and
        /// focus is forced back into this control's text box.
        /// </summary>
        private void LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!_isSelectionMode)
            {
                var focusPosition = FocusPosition.Host;
                DependencyObject source = null;
                if (e.NewFocus != null) source = e.NewFocus as DependencyObject;
                else source = this._dataGrid.InputHitTest(Mouse.GetPosition(this._dataGrid)) as DependencyObject;
                if (e.NewFocus != null && e.NewFocus.Equals(Application.Current.MainWindow))
                {
                    return;
                }
                if (source != null)
                {
                    var headersPresenter =
                        DepInvokeHelper.FindUpperParent<DataGridColumnHeadersPresenter>(source);
                    if (headersPresenter != null)
                    {
                        focusPosition = FocusPosition.Datagrid;
                    }
                    else
                    {
                        var popup = DepInvokeHelper.FindUpperParent<Popup>(source);
                        if (popup != null) focusPosition = FocusPosition.Datagrid;
                        else
                        {
                            var text = DepInvokeHelper.FindUpperParent<TextBox>(source);
                            if (text != null) focusPosition = FocusPosition.TextBox;
                        }
                    }
                }
                else
                {
                    if (e.NewFocus == null || e.NewFocus.Equals(Application.Current.MainWindow))
                    {
                        return;
                    }
                }
                if (focusPosition == FocusPosition.Host)
                {
                    Focusable = true;
                    FocusManager.SetIsFocusScope(this, true);
                    this.Focus();
                }
            }
        }

        /// <summary>
        /// Hides UIElement.Focus for calls made through this type. It returns false when the
        /// control is not focusable or already holds focus itself; otherwise it focuses the inner
        /// text box.
        /// </summary>
        public new bool Focus()
        {
            if (!(this.Focusable == true) || !(IsFocused == false))
                return false;

            return this.SetFocus();
        }

        public void SelectAll()
        {
                _textBox.SelectAll();
        }

        /// <summary>
        /// Outside selection mode, selection changes, including those caused by filtering, neither
        /// overwrite Text nor raise SelectionChanged.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (_isSelectionMode)
            {
                UpdateText();
                base.OnSelectionChanged(e);
            }
        }

        /// <summary>
        /// With a DisplayMemberPath, Text gets that property's value; without one, it gets the
        /// item's ToString. A null SelectedItem leaves Text unchanged.
        /// </summary>
        private void UpdateText()
        {
            if (!string.IsNullOrEmpty(base.DisplayMemberPath) && base.SelectedItem != null)
            {
                this.Text = this.GetDisplayProperty(SelectedItem);
            }
            else if (string.IsNullOrEmpty(base.DisplayMemberPath) && base.SelectedItem != null)
            {
                this.Text = SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Replaces the default view's filter and opens the drop-down. An item passes if any listed
        /// property, as a string, contains Text; the match is case-sensitive, and listed names the
        /// item lacks are skipped. For example, with FilterCollection {"Name"} and Text "ab", an
        /// item whose Name is "Cab" passes and one whose Name is "AB" does not. The predicate reads
        /// cb.Text each time it is evaluated, so Refresh is needed to apply the current text.
        /// </summary>
        private static void SetCollectionFilter(DefinedComboBox cb, bool isSelectionMode)
        {
            if (cb != null)
            {
                if (cb.FilterCollection.Count > 0)
                {
                    cb._isSelectionMode = isSelectionMode;
                    ICollectionView view = CollectionViewSource.GetDefaultView(cb.ItemsSource);
                    if (view != null)
                    {
                        view.Filter = p =>
                        {
                            foreach (var s in cb.FilterCollection)
                            {
                                var property = p.GetType().GetProperty(s);
                                if (property != null)
                                {
                                    // Concatenating with "" turns a null value into an empty
                                    // string, so null values do not throw.
                                    var str = property.GetValue(p, null) + "";
                                    if (str.Contains(cb.Text ?? "") == true)
                                    { return true; }
                                }
                            }
                            return false;
                        };
                        view.Refresh();
                        cb.IsDropDownOpen = true;
                    }
                }
            }
        }

        /// <summary>
        /// Example: with AutoOpenDropDownLength 3, typing "abc" while the text box has focus opens
        /// the drop-down. The event is re-raised either way, keeping its undo action and changes.
        /// </summary>
        private void _textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (AutoOpenDropDownLength > 0 && textbox.Text.Length >= AutoOpenDropDownLength && CurrentFocusPosition == DefinedComboBox.FocusPosition.TextBox)
            {
                IsDropDownOpen = true;
            }
            this.RaiseEvent(new TextChangedEventArgs(TextChangedEvent, e.UndoAction, e.Changes));
        }

        private void ResetSelectionMode(object sender, RoutedEventArgs e)
        {
            _isSelectionMode = false;
        }

        /// <summary>
        /// Text is recalculated because a new source may change what the current selection
        /// displays.
        /// </summary>
        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            UpdateText();
        }

        /// <summary>
        /// The wiring order matters only in that the parts must be fetched before any handler is
        /// attached. The grid's LostKeyboardFocus handler enforces the rule of returning focus to
        /// the text box.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _textBox = (TextBox)GetTemplateChild(TextBox);
            _toggleButton = (ToggleButton)GetTemplateChild(ToggleButton);
            _popup = (Popup)GetTemplateChild(Popup);
            _dataGrid = (DataGrid)GetTemplateChild(DataGrid);
            _textBox.TextChanged += _textBox_TextChanged;
            _textBox.PreviewKeyDown += _textBox_PreviewKeyDown;
            _textBox.PreviewKeyUp += _textBox_PreviewKeyUp;
            // Typing again leaves selection mode.
            _textBox.GotFocus += ResetSelectionMode;
            _dataGrid.MaxWidth = _datagridMaxWidth;
            foreach (var column in Columns)
                _dataGrid.Columns.Add(column);
            _dataGrid.PreviewKeyDown += _dataGrid_PreviewKeyDown;
            _dataGrid.PreviewMouseLeftButtonDown += _dataGrid_PreviewMouseLeftButtonDown;
            _dataGrid.LostKeyboardFocus += LostKeyboardFocus;
        }

        /// <summary>
        /// While typing (not in selection mode), filters by FilterCollection.
        /// </summary>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Filters only while the user is typing in the text box. Text written by UpdateText in
            // selection mode, or set by a binding while focus is elsewhere, does not trigger a
            // filter pass.
            var cb = (DefinedComboBox)d;
            if (!cb._isSelectionMode && cb.CurrentFocusPosition == FocusPosition.TextBox)
                SetCollectionFilter(cb, false);
        }

        /// <summary>
        /// Gives focus to the text box.
        /// </summary>
        private bool SetFocus()
        {
            return _textBox.Focus();
        }

        /// <summary>
        /// Checked in order — text box, then grid, then the host itself — so focus inside the text
        /// box reports TextBox even though it is also within the host.
        /// </summary>
        private FocusPosition CurrentFocusPosition
        {
            get
            {
                if (_textBox != null && _textBox.IsKeyboardFocusWithin) return FocusPosition.TextBox;
                if (_dataGrid != null && _dataGrid.IsKeyboardFocusWithin) return FocusPosition.Datagrid;
                return IsKeyboardFocusWithin ? FocusPosition.Host : FocusPosition.None;
            }
        }
    }
}
