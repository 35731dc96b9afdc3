/*
 * Gives windows with add, modify and view modes one shared MetroWindow template whose icons,
 * buttons, grids, drawer button and content enablement follow dependency properties. Setting
 * WinState runs OnWinStateChanged, which rewrites those properties for the chosen mode; some of
 * those writes fire further callbacks, so ButtonOneVisibility can force CancelVisibility and
 * IsDataGridVisibility sets DrawerButtonVisibility. OnApplyTemplate finds named elements in the
 * visual tree with the recursive GetChildObject, makes the thumb grid drag the window and keeps
 * the MainContent presenter. IsView then disables or enables the presenter's first child when it
 * is a Grid, and the default ModifyCommand returns the window to Modity with IsView cleared.
 */
using ElraDor.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using Microsoft.Expression.Shapes;
using System.Windows.Media.Animation;

namespace ElraDor.ResourceDic.Windows
{
    [TemplatePart(Name = Thumb, Type = typeof(Grid))]
    [TemplatePart(Name = CloseButton, Type = typeof(Button))]
    [TemplatePart(Name = Drawer, Type = typeof(DataGrid))]
    public partial class WinModification : MetroWindow
    {
        #region Fields
        /// <summary>
        /// Element names searched for in OnApplyTemplate; the first three are also declared as
        /// template parts on the class so the expected element types are known to template authors.
        /// </summary>
        private const string Thumb = "PART_Thumb";
        private const string CloseButton = "PART_CloseButton";
        private const string Drawer = "PART_DrawerDataGrid";
        /// <summary>
        /// MainContent is not declared as a template part but is still looked up, as a
        /// ContentPresenter, and IsViewChanged depends on finding it.
        /// </summary>
        private const string ContentPresenter = "MainContent";


        /// <summary>
        /// Filled by OnApplyTemplate; each stays null until the template is applied, or when
        /// GetChildObject finds no element of that type and name.
        /// </summary>
        private Grid _thumb;
        private Button _closeButton;
        private DataGrid _drawer;
        /// <summary>
        /// While this is null, changes to IsView are ignored by IsViewChanged and are not applied
        /// later when the template arrives.
        /// </summary>
        private ContentPresenter _contentPresenter;

        #endregion

        /// <summary>
        /// Runs once before the first instance; without the override, implicit style lookup would
        /// keep the key inherited from the base class and this template would not be picked up.
        /// </summary>
        static WinModification()
        {
            // 模板见 Themes/Generic.xaml（子类窗体同用）
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WinModification), new FrameworkPropertyMetadata(typeof(WinModification)));
        }

        #region dependencyProperty

        /// <summary>
        /// Default is Modity, and WPF does not run the change callback for a default value, so
        /// until WinState is set to a different mode the other properties keep their own defaults
        /// (Save and SaveAndContinue visible, ModifyVisibility collapsed) rather than what
        /// OnWinStateChanged gives Modity. BindsTwoWayByDefault sends mode changes, such as the one
        /// made by ModifyCommand, back to a bound source.
        /// </summary>
        public static readonly DependencyProperty WinStateProperty = DependencyProperty.Register(
                                                      "WinState", typeof(WinModificationState), typeof(WinModification), new FrameworkPropertyMetadata(
                                                          // 默认为Modify 
                                                                                                  WinModificationState.Modity,
                                      FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnWinStateChanged));

        public WinModificationState WinState
        {
            get
            {
                return (WinModificationState) GetValue(WinStateProperty);
            }
            set
            {
                SetValue(WinStateProperty, value);
            }
        }

        #region IsAddIcoVisibilityProperty 添加图标visibility属性

        /// <summary>
        /// Visible only after OnWinStateChanged handles Add; Modity and View collapse it.
        /// </summary>
        public static readonly DependencyProperty IsAddIcoVisibilityProperty
            = DependencyProperty.Register("IsAddIcoVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Collapsed));
        public Visibility IsAddIcoVisibility
        {
            get
            {
                return (Visibility) GetValue(IsAddIcoVisibilityProperty);
            }
            set
            {
                SetValue(IsAddIcoVisibilityProperty, value);
            }
        }
        #endregion

        #region IsMotifyIcoVisibilityProperty  修改图标visibility属性

        /// <summary>
        /// Default Visible matches the default WinState of Modity even though the callback has not
        /// run yet.
        /// </summary>
        public static readonly DependencyProperty IsMotifyIcoVisibilityProperty
            = DependencyProperty.Register("IsMotifyIcoVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Visible));
        /// <summary>
        /// Setter-only wrapper: code reads it through GetValue; several properties below have only
        /// a setter or only a getter, and the getter-only ones are written with SetValue.
        /// </summary>
        public Visibility IsMotifyIcoVisibility
        {
            set
            {
                SetValue(IsMotifyIcoVisibilityProperty, value);
            }
        }
        #endregion

        #region IsViewIcoVisibilityProperty   查看图标visibility属性

        public static readonly DependencyProperty IsViewIcoVisibilityProperty
            = DependencyProperty.Register("IsViewIcoVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Collapsed));
        public Visibility IsViewIcoVisibility
        {
            get
            {
                return (Visibility) GetValue(IsViewIcoVisibilityProperty);
            }
            set
            {
                SetValue(IsViewIcoVisibilityProperty, value);
            }
        }
        #endregion

        #region CloseButtonCommandProperty  关闭按钮command属性

        /// <summary>
        /// OnWinStateChanged assigns this property its own current value in every mode.
        /// </summary>
        public static readonly DependencyProperty CloseButtonCommandProperty
            = DependencyProperty.Register("CloseButtonCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand CloseButtonCommand
        {
            get
            {
                return (ICommand) GetValue(CloseButtonCommandProperty);
            }
            set
            {
                SetValue(CloseButtonCommandProperty, value);
            }
        }
        #endregion

        #region SaveCommandProperty 保存按钮command属性

        public static readonly DependencyProperty SaveCommandProperty
            = DependencyProperty.Register("SaveCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand SaveCommand
        {
            set
            {
                SetValue(SaveCommandProperty, value);
            }
        }

        #endregion

        #region SaveAndContinueCommandProperty 保存继续按钮command属性

        public static readonly DependencyProperty SaveAndContinueCommandProperty
            = DependencyProperty.Register("SaveAndContinueCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand SaveAndContinueCommand
        {
            get
            {
                return (ICommand) GetValue(SaveAndContinueCommandProperty);
            }
            set
            {
                SetValue(SaveAndContinueCommandProperty, value);
            }
        }

        #endregion

        #region CancelCommandProperty 取消按钮command属性

        public static readonly DependencyProperty CancelCommandProperty
            = DependencyProperty.Register("CancelCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand CancelCommand
        {
            set
            {
                SetValue(CancelCommandProperty, value);
            }
        }

        #endregion

        #region CancelTwoCommandProperty 取消按钮(second)command属性

        public static readonly DependencyProperty CancelTwoCommandProperty
            = DependencyProperty.Register("CancelTwoCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand CancelTwoCommand
        {
            get
            {
                return (ICommand) GetValue(CancelTwoCommandProperty);
            }
            set
            {
                SetValue(CancelTwoCommandProperty, value);
            }
        }

        #endregion

        #region OkCommandProperty 确认按钮command属性

        /// <summary>
        /// Its presence decides ButtonOneVisibility when the mode switches to Add; it is read only
        /// at that moment, so setting OkCommand afterwards does not show the button until WinState
        /// changes again.
        /// </summary>
        public static readonly DependencyProperty OkCommandProperty
            = DependencyProperty.Register("OkCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public ICommand OkCommand
        {
            get
            {
                return (ICommand) GetValue(OkCommandProperty);
            }
            set
            {
                SetValue(OkCommandProperty, value);
            }
        }

        #endregion

        #region DataGridOneItemsSourceProperty datagrid(one)itemsSource属性

        /// <summary>
        /// Only stored for the template to bind to; no logic here reads it.
        /// </summary>
        public static readonly DependencyProperty DataGridOneItemsSourceProperty
            = DependencyProperty.Register("DataGridOneItemsSource",
                                            typeof(IEnumerable),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public IEnumerable DataGridOneItemsSource
        {
            set
            {
                SetValue(DataGridOneItemsSourceProperty, value);
            }
        }

        #endregion

        #region DataGridTwoItemsSourceProperty datagrid(two)itemsSource属性

        public static readonly DependencyProperty DataGridTwoItemsSourceProperty
            = DependencyProperty.Register("DataGridTwoItemsSource",
                                            typeof(IEnumerable),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public IEnumerable DataGridTwoItemsSource
        {
            set
            {
                SetValue(DataGridTwoItemsSourceProperty, value);
            }
        }

        #endregion

        #region SaveAndContinueVisibilityProperty

        /// <summary>
        /// No setter, so OnWinStateChanged writes it with SetValue: Visible in Add, Collapsed in
        /// Modity and View.
        /// </summary>
        public static readonly DependencyProperty SaveAndContinueVisibilityProperty = DependencyProperty.Register(
                                                      "SaveAndContinueVisibility", typeof(Visibility), typeof(WinModification), new FrameworkPropertyMetadata(
                                                                                                  Visibility.Visible,
                                      FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Visibility SaveAndContinueVisibility
        {
            get
            {
                return (Visibility) GetValue(SaveAndContinueVisibilityProperty);
            }
        }

        #endregion

        #region SaveVisibilityProperty

        /// <summary>
        /// Follows the same per-mode rule as SaveAndContinueVisibility.
        /// </summary>
        public static readonly DependencyProperty SaveVisibilityProperty = DependencyProperty.Register(
                                                      "SaveVisibility", typeof(Visibility), typeof(WinModification), new FrameworkPropertyMetadata(
                                                                                                  Visibility.Visible,
                                      FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Visibility SaveVisibility
        {
            set
            {
                SetValue(SaveVisibilityProperty, value);
            }
        }

        #endregion

        #region CancelVisibilityProperty

        /// <summary>
        /// Written by OnButtonOneVisibilityChanged and by every branch of OnWinStateChanged.
        /// </summary>
        public static readonly DependencyProperty CancelVisibilityProperty
           = DependencyProperty.Register("CancelVisibility",
                                           typeof(Visibility),
                                           typeof(WinModification),
                                          new UIPropertyMetadata(
                                            Visibility.Visible));
        public Visibility CancelVisibility
        {
            set
            {
                SetValue(CancelVisibilityProperty, value);
            }
        }

        #endregion

        #region ModifyVisibility modify窗口按钮Visibility属性

        /// <summary>
        /// Add collapses it; in Modity and View it becomes Visible exactly when ButtonOneVisibility
        /// or ButtonTwoVisibility is Visible at the time of the switch.
        /// </summary>
        public static readonly DependencyProperty ModifyVisibilityProperty
           = DependencyProperty.Register("ModifyVisibility",
                                           typeof(Visibility),
                                           typeof(WinModification),
                                          new UIPropertyMetadata(
                                           Visibility.Collapsed));
        public Visibility ModifyVisibility
        {
            get
            {
                return (Visibility) GetValue(ModifyVisibilityProperty);
            }
        }

        #endregion

        #region ButtonOneVisibility button（one）的visibility属性

        /// <summary>
        /// Default Visible, so the change callback fires only when the value actually moves to or
        /// from Visible.
        /// </summary>
        public static readonly DependencyProperty ButtonOneVisibilityProperty
            = DependencyProperty.Register("ButtonOneVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Visible,
                                            OnButtonOneVisibilityChanged));
        public Visibility ButtonOneVisibility
        {
            get
            {
                return (Visibility) GetValue(ButtonOneVisibilityProperty);
            }
        }


        #endregion

        #region ButtonTwoVisibility button（two）的visibility属性

        /// <summary>
        /// OnWinStateChanged only reads this value, when deciding CancelVisibility and
        /// ModifyVisibility; its default is Collapsed.
        /// </summary>
        public static readonly DependencyProperty ButtonTwoVisibilityProperty
            = DependencyProperty.Register("ButtonTwoVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Collapsed));
        public Visibility ButtonTwoVisibility
        {
            get
            {
                return (Visibility) GetValue(ButtonTwoVisibilityProperty);
            }
        }

        /// <summary>
        /// 显示按钮一时，取消按钮也显示
        /// </summary>
        private static void OnButtonOneVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to Visible forces Cancel visible; collapsing ButtonOne leaves
            // CancelVisibility alone. Example: View sets ButtonOne Collapsed, then Add with
            // OkCommand set makes it Visible again, so this runs and Cancel shows.
            if ((Visibility) e.NewValue == Visibility.Visible)
                ((WinModification) d).CancelVisibility = Visibility.Visible;
        }

        #endregion

        #region DataGridOneVisibility datagrid（one）的visibility属性

        /// <summary>
        /// Read only when WinState changes, to compute IsDataGridVisibility; changing it between
        /// mode switches does not update the drawer button.
        /// </summary>
        public static readonly DependencyProperty DataGridOneVisibilityProperty
            = DependencyProperty.Register("DataGridOneVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Collapsed));
        public Visibility DataGridOneVisibility
        {
            get
            {
                return (Visibility) GetValue(DataGridOneVisibilityProperty);
            }
        }


        #endregion

        #region DataGridTwoVisibility datagrid（two）的visibility属性

        public static readonly DependencyProperty DataGridTwoVisibilityProperty
            = DependencyProperty.Register("DataGridTwoVisibility",
                                            typeof(Visibility),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            Visibility.Collapsed));
        public Visibility DataGridTwoVisibility
        {
            get
            {
                return (Visibility) GetValue(DataGridTwoVisibilityProperty);
            }
        }

        #endregion

        #region IsDataGridVisibility 指定datagrid的visibility是否显示
        /// <summary>
        /// Default false, and the callback runs only on a real change, so DrawerButtonVisibility
        /// keeps its default Visible until this first becomes true; after that the drawer button
        /// follows the bool, Visible for true and Collapsed for false.
        /// </summary>
        public static readonly DependencyProperty IsDataGridVisibilityProperty
            = DependencyProperty.Register("IsDataGridVisibility",
                                            typeof(bool),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                                // 默认为false
                                            false,
                                            OnIsDataGridVisibilityChanged));
        public bool IsDataGridVisibility
        {
            set
            {
                SetValue(IsDataGridVisibilityProperty, value);
            }
        }

        /// <summary>
        /// 有表格显示时才显示侧滑按钮
        /// </summary>
        private static void OnIsDataGridVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WinModification) d).DrawerButtonVisibility = (bool) e.NewValue ? Visibility.Visible : Visibility.Collapsed;
        }
        #endregion

        #region IsCloseButtonEnabled 指定是否禁用关闭按钮
        /// <summary>
        /// Every mode in OnWinStateChanged sets it back to true.
        /// </summary>
        public static readonly DependencyProperty IsCloseButtonEnabledProperty
            = DependencyProperty.Register("IsCloseButtonEnabled",
                                            typeof(bool),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                                // 默认为true
                                            true));
        public bool IsCloseButtonEnabled
        {
            get
            {
                return (bool) GetValue(IsCloseButtonEnabledProperty);
            }
            set
            {
                SetValue(IsCloseButtonEnabledProperty, value);
            }
        }
        #endregion

        #region MaxContentWidthProperty 指定窗口最大宽度

        /// <summary>
        /// The cast is needed because a dependency property's default must match the registered
        /// type exactly; a plain int 710 would make registration throw.
        /// </summary>
        public static readonly DependencyProperty MaxContentWidthProperty
            = DependencyProperty.Register("MaxContentWidth",
                                            typeof(double),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                                // 默认为710
                                            (double) 710
                                            ));
        public double MaxContentWidth
        {
            set
            {
                SetValue(MaxContentWidthProperty, value);
            }
        }

        #endregion

        #region FormfillingExplanationItemsSourceProperty 单证填写页面的说明内容集合

        public static readonly DependencyProperty FormfillingExplanationItemsSourceProperty
            = DependencyProperty.Register("FormfillingExplanationItemsSource",
                                            typeof(Dictionary<string, string>),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            null));
        public Dictionary<string, string> FormfillingExplanationItemsSource
        {
            get
            {
                return (Dictionary<string, string>) GetValue(FormfillingExplanationItemsSourceProperty);
            }
            set
            {
                SetValue(FormfillingExplanationItemsSourceProperty, value);
            }
        }

        #endregion

        #region DrawerButtonVisibilityProperty 是否显示侧滑按钮menuButton

        /// <summary>
        /// Driven by OnIsDataGridVisibilityChanged; its default Visible stays in effect until
        /// IsDataGridVisibility first changes.
        /// </summary>
        public static readonly DependencyProperty DrawerButtonVisibilityProperty
             = DependencyProperty.Register("DrawerButtonVisibility",
                                             typeof(Visibility),
                                             typeof(WinModification),
                                            new UIPropertyMetadata(
                                             Visibility.Visible));
        public Visibility DrawerButtonVisibility
        {
            set
            {
                SetValue(DrawerButtonVisibilityProperty, value);
            }
        }


        #endregion

        #region IsViewProperty 指定窗口状态是否是查看

        /// <summary>
        /// True disables the first Grid inside MainContent and false enables it, through
        /// IsViewChanged; the default ModifyCommand sets it back to false.
        /// </summary>
        public static readonly DependencyProperty IsViewProperty
            = DependencyProperty.Register("IsView",
                                            typeof(bool),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                                // 默认为false
                                            false,
                                            IsViewChanged));

        public bool IsView
        {
            set
            {
                SetValue(IsViewProperty, value);
            }
        }

        #endregion

        #region IsContentIsEnabledProperty 指定除header和modal外的内容是否可用

        /// <summary>
        /// Add sets it true; Modity and View set it false.
        /// </summary>
        public static readonly DependencyProperty IsContentIsEnabledProperty
            = DependencyProperty.Register("IsContentIsEnabled",
                                            typeof(bool),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                                // 默认为true
                                            true
                                            ));
        public bool IsContentIsEnabled
        {
            get
            {
                return (bool) GetValue(IsContentIsEnabledProperty);
            }
            set
            {
                SetValue(IsContentIsEnabledProperty, value);
            }
        }

        #endregion

        #region ModifyCommandProperty 修改icon点击command属性

        /// <summary>
        /// A default value is shared by every instance, so this one RelayCommand keeps no
        /// per-window state and acts on the WinModification it receives as wm, which the template
        /// has to supply. WinState changes first, then IsView is cleared.
        /// </summary>
        public static readonly DependencyProperty ModifyCommandProperty
            = DependencyProperty.Register("ModifyCommand",
                                            typeof(ICommand),
                                            typeof(WinModification),
                                           new UIPropertyMetadata(
                                            new RelayCommand<WinModification>(wm =>
                                            {
                                                // 点击切换按钮，切换到modify状态
                                                wm.WinState = WinModificationState.Modity;

                                                // If IsView was true, this change re-enables the
                                                // content grid through IsViewChanged.
                                                wm.IsView = false;
                                            })

                                            ));
        /// <summary>
        /// Assigning a command here replaces the default one that switches to Modity.
        /// </summary>
        public ICommand ModifyCommand
        {
            set
            {
                SetValue(ModifyCommandProperty, value);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// The search covers the whole visual tree under the window, and the first element with a
        /// matching type and name wins. A template with no Grid named PART_Thumb leaves _thumb
        /// null, and the event subscription then throws.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // 获取Control Template中各个TemplatePart
            this._thumb = this.GetChildObject<Grid>(this, Thumb);
            this._thumb.MouseLeftButtonDown += this._thumb_MouseLeftButtonDown;
            this._closeButton = this.GetChildObject<Button>(this, CloseButton);
            this._drawer = this.GetChildObject<DataGrid>(this, Drawer);
            this._contentPresenter = this.GetChildObject<ContentPresenter>(this, ContentPresenter);
        }

        /// <summary>
        /// Depth-first, pre-order search of the descendants of obj (not obj itself): each child is
        /// tested, then its own subtree is searched before the next sibling. It returns the first T
        /// whose Name equals name, or the first T of any name when name is null or empty, and null
        /// when nothing matches. Example: for Window → Border → Grid "PART_Thumb", a search for
        /// Grid "PART_Thumb" skips Border, recurses into it and returns the Grid.
        /// </summary>
        public T GetChildObject<T>(DependencyObject obj, string name) where T : FrameworkElement
        {
            DependencyObject child = null;
            T grandChild = null;
            // Same as i < count; the count is read again on each pass, and with zero children the
            // loop is skipped and null is returned.
            for (int i = 0; i <= VisualTreeHelper.GetChildrenCount(obj) - 1; i++)
            {
                child = VisualTreeHelper.GetChild(obj, i);
                // A child of type T with another name is not returned, but its subtree is still
                // searched in the else branch.
                if (child is T && (((T) child).Name == name | string.IsNullOrEmpty(name)))
                {
                    return (T) child;
                }
                else
                {
                    // Recursion depth equals the depth of the visual tree below obj.
                    grandChild = this.GetChildObject<T>(child, name);
                    if (grandChild != null)
                        return grandChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Only forwards to the base class, so key handling is exactly the base window's behaviour.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Only forwards to the base class; no focus handling is added here.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Attached only to the thumb part, so dragging that grid moves the whole window; DragMove
        /// needs the left button held, which holds inside this event.
        /// </summary>
        private void _thumb_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        /// <summary>
        /// Registered only on WinModification, so d is expected to be one. Works only after
        /// OnApplyTemplate has stored the presenter, and it expects the presenter to already have a
        /// first visual child; only when that child is a Grid does its IsEnabled become the inverse
        /// of IsView.
        /// </summary>
        private static void IsViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WinModification win = d as WinModification;
            if (win._contentPresenter != null)
            {
                var grid = VisualTreeHelper.GetChild(win._contentPresenter, 0) as Grid;
                if (grid != null)
                    grid.IsEnabled = !(bool) e.NewValue;
            }
        }

        /// <summary>
        /// Each branch rewrites every mode-dependent property; wrappers without setters are written
        /// with SetValue. Some writes trigger further callbacks: IsDataGridVisibility sets
        /// DrawerButtonVisibility, and ButtonOneVisibility turning Visible sets CancelVisibility. A
        /// WinState outside the three handled cases changes nothing.
        /// </summary>
        private static void OnWinStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WinModification wm = d as WinModification;

            switch ((WinModificationState) e.NewValue)
            {
                case WinModificationState.Add:
                    wm.IsAddIcoVisibility = Visibility.Visible;
                    wm.IsMotifyIcoVisibility = Visibility.Collapsed;
                    wm.IsViewIcoVisibility = Visibility.Collapsed;
                    // Snapshot of the two grid visibilities at switch time; the drawer button
                    // shows when either grid is Visible.
                    wm.IsDataGridVisibility = wm.DataGridOneVisibility == Visibility.Visible ||
                                              wm.DataGridTwoVisibility == Visibility.Visible;

                    wm.SaveVisibility = Visibility.Visible;
                    // SaveAndContinueVisibility has no setter, so SetValue is used directly.
                    wm.SetValue(SaveAndContinueVisibilityProperty, Visibility.Visible);

                    // Example: OkCommand null gives Collapsed; a command gives Visible, and if
                    // that is a change the callback already sets CancelVisibility before the next
                    // line sets it again.
                    wm.SetValue(ButtonOneVisibilityProperty, wm.OkCommand == null ? Visibility.Collapsed : Visibility.Visible);
                    wm.CancelVisibility = Visibility.Visible;
                    wm.SetValue(ModifyVisibilityProperty, Visibility.Collapsed);

                    // Add is the only mode that leaves the content enabled.
                    wm.IsContentIsEnabled = true;
                    wm.CloseButtonCommand = wm.CloseButtonCommand;
                    wm.IsCloseButtonEnabled = true;
                    break;
                // ButtonOneVisibility is not touched here, so it keeps whatever the previous mode
                // or the default left. Example: Add with no OkCommand collapses ButtonOne; with
                // ButtonTwo collapsed, switching to Modity then hides both Cancel and the modify
                // buttons, while Add with OkCommand set leads to both being Visible.
                case WinModificationState.Modity:
                    wm.IsAddIcoVisibility = Visibility.Collapsed;
                    wm.IsMotifyIcoVisibility = Visibility.Visible;
                    wm.IsViewIcoVisibility = Visibility.Collapsed;
                    wm.IsDataGridVisibility = wm.DataGridOneVisibility == Visibility.Visible ||
                                              wm.DataGridTwoVisibility == Visibility.Visible;

                    wm.SaveVisibility = Visibility.Collapsed;
                    wm.SetValue(SaveAndContinueVisibilityProperty, Visibility.Collapsed);

                    // CancelVisibility and ModifyVisibility use the same rule, so they always
                    // match after a switch to Modity or View.
                    wm.CancelVisibility = (wm.ButtonOneVisibility == Visibility.Visible || wm.ButtonTwoVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
                    wm.SetValue(ModifyVisibilityProperty, (wm.ButtonOneVisibility == Visibility.Visible || wm.ButtonTwoVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed);

                    // Content is disabled in Modity as well as in View.
                    wm.IsContentIsEnabled = false;
                    wm.CloseButtonCommand = wm.CloseButtonCommand;
                    wm.IsCloseButtonEnabled = true;
                    break;
                case WinModificationState.View:
                    wm.IsAddIcoVisibility = Visibility.Collapsed;
                    wm.IsMotifyIcoVisibility = Visibility.Collapsed;
                    wm.IsViewIcoVisibility = Visibility.Visible;
                    wm.IsDataGridVisibility = wm.DataGridOneVisibility == Visibility.Visible ||
                                              wm.DataGridTwoVisibility == Visibility.Visible;

                    wm.SaveVisibility = Visibility.Collapsed;
                    wm.SetValue(SaveAndContinueVisibilityProperty, Visibility.Collapsed);

                    // ButtonOne is collapsed before Cancel and ModifyVisibility are computed, so
                    // in View both depend only on ButtonTwoVisibility: Collapsed gives Collapsed,
                    // Visible gives Visible.
                    wm.SetValue(ButtonOneVisibilityProperty, Visibility.Collapsed);
                    wm.CancelVisibility = (wm.ButtonOneVisibility == Visibility.Visible || wm.ButtonTwoVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
                    wm.SetValue(ModifyVisibilityProperty, (wm.ButtonOneVisibility == Visibility.Visible || wm.ButtonTwoVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed);

                    // Same enablement as Modity; only the visible icon and ButtonOne differ
                    // between the two modes.
                    wm.IsContentIsEnabled = false;
                    wm.CloseButtonCommand = wm.CloseButtonCommand;
                    wm.IsCloseButtonEnabled = true;
                    break;
            }
        }

    }
}
