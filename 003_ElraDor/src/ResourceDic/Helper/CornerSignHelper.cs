namespace ElraDor.ResourceDic.Helper
{
    using System.Windows;
    using System.Windows.Documents;

    /// <summary>
    /// 角标：IsShow为true时在元素右上角加CornerSignAdorner，显示Text
    /// </summary>
    public static class CornerSignHelper
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.RegisterAttached("Text", typeof(string), typeof(CornerSignHelper), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty FontSizeProperty =
            DependencyProperty.RegisterAttached("FontSize", typeof(double), typeof(CornerSignHelper), new PropertyMetadata(10.0));

        public static readonly DependencyProperty MarginProperty =
            DependencyProperty.RegisterAttached("Margin", typeof(Thickness), typeof(CornerSignHelper), new PropertyMetadata(new Thickness(0)));

        public static readonly DependencyProperty IsShowProperty =
            DependencyProperty.RegisterAttached("IsShow", typeof(bool), typeof(CornerSignHelper), new PropertyMetadata(false, OnIsShowChanged));

        private static readonly DependencyProperty AdornerProperty =
            DependencyProperty.RegisterAttached("Adorner", typeof(CornerSignAdorner), typeof(CornerSignHelper));

        public static void SetText(DependencyObject obj, string value)
        {
            obj.SetValue(TextProperty, value);
        }

        public static void SetIsShow(DependencyObject obj, bool value)
        {
            obj.SetValue(IsShowProperty, value);
        }

        private static void OnIsShowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element == null)
                return;
            if (element.IsLoaded)
                Update(element, null);
            else
                element.Loaded += Update;
        }

        /// <summary>
        /// 按IsShow加上或移去角标（元素加载后才有AdornerLayer）
        /// </summary>
        private static void Update(object sender, RoutedEventArgs e)
        {
            var element = (FrameworkElement)sender;
            element.Loaded -= Update;
            var layer = AdornerLayer.GetAdornerLayer(element);
            var adorner = (CornerSignAdorner)element.GetValue(AdornerProperty);
            if (layer == null)
                return;
            if ((bool)element.GetValue(IsShowProperty) && adorner == null)
            {
                adorner = new CornerSignAdorner(element);
                layer.Add(adorner);
                element.SetValue(AdornerProperty, adorner);
            }
            else if (!(bool)element.GetValue(IsShowProperty) && adorner != null)
            {
                layer.Remove(adorner);
                element.ClearValue(AdornerProperty);
            }
        }
    }
}
