/*
 * Attached properties that mark the generated item containers of an ItemsControl with first and
 * last flags, a one-based position and a per-item progress state. Setting MonitorItemChanged to
 * true hooks the container generator and, for a Selector, its selection changes; both handlers
 * recompute the flags and positions over visible containers only. Setting SelectedItemState on the
 * control pushes that state onto the first visible selected container and, under the default
 * ChangeAll mode, resets every other container to None. Every handler is static and takes the
 * control from the event sender, so no per-control state is kept besides the attached values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ElraDor.ResourceDic.Helper
{
    /// <summary>
    /// 条目辅助类,用于获取和设置条目状态和位置
    /// </summary>
    public partial class ItemsControlHelper
    {
        /// <summary>
        /// 是否为最后一个条目
        /// </summary>
        public static readonly DependencyProperty IsLastItemProperty =
            DependencyProperty.RegisterAttached("IsLastItem", typeof(bool), typeof(ItemsControlHelper), new PropertyMetadata(false));

        public static void SetIsLastItem(DependencyObject obj, bool value)
        {
            obj.SetValue(IsLastItemProperty, value);
        }

        /// <summary>
        /// 是否为第一个条目
        /// </summary>
        public static readonly DependencyProperty IsFirstItemProperty =
            DependencyProperty.RegisterAttached("IsFirstItem", typeof(bool), typeof(ItemsControlHelper), new PropertyMetadata(false));

        public static bool GetIsFirstItem(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFirstItemProperty);
        }

        /// <summary>
        /// 条目位置
        /// </summary>
        public static readonly DependencyProperty ItemIndexProperty =
            DependencyProperty.RegisterAttached("ItemIndex", typeof(string), typeof(ItemsControlHelper), new PropertyMetadata(string.Empty));

        public static void SetItemIndex(DependencyObject obj, string value)
        {
            obj.SetValue(ItemIndexProperty, value);
        }

        /// <summary>
        /// 当前选中块状态
        /// </summary>
        public static readonly DependencyProperty SelectedItemStateProperty =
            DependencyProperty.RegisterAttached("SelectedItemState", typeof(ItemState),
            typeof(ItemsControlHelper), new FrameworkPropertyMetadata(ItemState.None, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemStateChanged));

        /// <summary>
        /// SelectedItemState binds two-way by default and is read on the ItemsControl itself; its
        /// change callback is what drives the per-container ItemState.
        /// </summary>
        public static ItemState GetSelectedItemState(DependencyObject obj)
        {
            return (ItemState)obj.GetValue(SelectedItemStateProperty);
        }

        /// <summary>
        /// 条目状态
        /// </summary>
        public static readonly DependencyProperty ItemStateProperty =
            DependencyProperty.RegisterAttached("ItemState", typeof(ItemState),
            typeof(ItemsControlHelper), new FrameworkPropertyMetadata(ItemState.None, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static ItemState GetItemState(DependencyObject obj)
        {
            return (ItemState)obj.GetValue(ItemStateProperty);
        }

        public static void SetItemState(DependencyObject obj, ItemState value)
        {
            obj.SetValue(ItemStateProperty, value);
        }

        /// <summary>
        /// Subscribed only on Selectors, so the cast to ItemsControl holds; each selection change
        /// re-runs the full first/last/index pass over the current containers.
        /// </summary>
        private static void Selector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateItemValues(GetItemElement(((ItemsControl)sender).ItemContainerGenerator));
        }

        /// <summary>
        /// 操作流程模式
        /// </summary>
        public static readonly DependencyProperty FlowModelProperty =
            DependencyProperty.RegisterAttached("FlowModel", typeof(FlowModel),
            typeof(ItemsControlHelper), new UIPropertyMetadata(FlowModel.ChangeAll));

        /// <summary>
        /// 一次只能更改一个条目
        /// </summary>
        private static void UpdateChangeAllItem(ICollection<UIElement> elements, UIElement selected)
        {
            // Only the ItemState of the other containers is touched; the selected one keeps the
            // state just assigned to it.
            foreach (var element in elements.Where(i => i != selected))
                SetItemState(element, ItemState.None);
        }

        /// <summary>
        /// 选中条目取得新状态；ChangeAll时其余条目复位
        /// </summary>
        private static void OnSelectedItemStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var itemsControl = d as ItemsControl;
            if (itemsControl == null)
                return;
            var elements = GetItemElement(itemsControl.ItemContainerGenerator);
            // Only a visible, selected container qualifies; with none, the new value stays on the
            // control and no item changes.
            var selected = elements.FirstOrDefault(IsSelected);
            if (selected == null)
                return;
            SetItemState(selected, (ItemState)e.NewValue);
            // FlowModel is read from the control; under ChangeOne, states previously set on other
            // items are left as they were.
            if ((FlowModel)d.GetValue(FlowModelProperty) == FlowModel.ChangeAll)
                UpdateChangeAllItem(elements, selected);
        }

        /// <summary>
        /// 监听条目容器生成与选中变化，随时更新标识
        /// </summary>
        private static void OnMonitorItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var itemsControl = d as ItemsControl;
            if (itemsControl == null)
                return;
            var selector = d as Selector;
            // The callback fires only when the value actually changes, so setting true twice does
            // not attach the handlers twice; false detaches them.
            if ((bool)e.NewValue)
            {
                itemsControl.ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;
                if (selector != null)
                    selector.SelectionChanged += Selector_SelectionChanged;
            }
            else
            {
                itemsControl.ItemContainerGenerator.StatusChanged -= ItemContainerGenerator_StatusChanged;
                if (selector != null)
                    selector.SelectionChanged -= Selector_SelectionChanged;
            }
        }

        /// <summary>
        /// 用于监听状态改变的属性
        /// </summary>
        public static readonly DependencyProperty MonitorItemChangedProperty =
            DependencyProperty.RegisterAttached("MonitorItemChanged", typeof(bool),
            typeof(ItemsControlHelper), new PropertyMetadata(false, OnMonitorItemChanged));

        private static void ItemContainerGenerator_StatusChanged(object sender, System.EventArgs e)
        {
            var generator = (ItemContainerGenerator)sender;
            // Other statuses, such as generation still in progress, are ignored so the pass runs
            // on a complete container set.
            if (generator.Status == GeneratorStatus.ContainersGenerated)
                UpdateItemValues(GetItemElement(generator));
        }

        private static List<UIElement> GetItemElement(ItemContainerGenerator itemContainerGenerator)
        {
            // ContainerFromItem yields null for items without a generated container, for example
            // under virtualization; OfType drops those, as well as non-UIElement results.
            return itemContainerGenerator.Items.Select(itemContainerGenerator.ContainerFromItem).OfType<UIElement>().ToList();
        }

        /// <summary>
        /// 更新标识
        /// </summary>
        /// <param name="elements">特定项目元素</param>
        private static void UpdateItemValues(IEnumerable<UIElement> elements)
        {
            // 只计显示的条目
            var visible = elements.Where(IsVisible).ToList();
            // Example: containers A visible, B collapsed and C visible give A as first with index
            // "1" and C as last with index "2"; B is skipped and keeps whatever flags it had.
            for (int i = 0; i < visible.Count; i++)
            {
                visible[i].SetValue(IsFirstItemProperty, i == 0);
                SetIsLastItem(visible[i], i == visible.Count - 1);
                SetItemIndex(visible[i], (i + 1).ToString());
            }
        }

        private static bool IsSelected(UIElement i)
        {
            // Selector.IsSelectedProperty is read as an attached value, so containers of any kind
            // can be tested; it defaults to false.
            return i != null && i.Visibility == Visibility.Visible && (bool)i.GetValue(Selector.IsSelectedProperty);
        }

        private static bool IsVisible(UIElement i)
        {
            return i != null && i.Visibility == Visibility.Visible;
        }
    }

    /// <summary>
    /// 条目状态
    /// </summary>
    public enum ItemState
    {
        /// <summary>
        /// None is the default for both state properties and the state other items are reset to
        /// under ChangeAll.
        /// </summary>
        None,
        Doing,
        Done,
        Error
    }

    /// <summary>
    /// 操作流程模式
    /// </summary>
    public enum FlowModel
    {
        /// <summary>
        /// ChangeAll is the default FlowModel and makes a state change on the selected item reset
        /// the others; ChangeOne changes only the selected item.
        /// </summary>
        ChangeAll,
        ChangeOne
    }
}
