using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace ElraDor.ResourceDic.Behaviors
{
    /// <summary>
    /// Any ButtonBase can host it, so Button, RepeatButton and ToggleButton all work.
    /// </summary>
    public class ClearTextBoxBehavior : Behavior<ButtonBase>
    {
        /// <summary>
        /// 点击按钮清空其所在模板的TextBox
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Click += AssociatedObject_Click;
        }

        private void AssociatedObject_Click(object sender, RoutedEventArgs e)
        {
            var textBox = AssociatedObject.TemplatedParent as TextBox;
            if (textBox != null)
                textBox.Clear();
        }

        protected override void OnDetaching()
        {
            AssociatedObject.Click -= AssociatedObject_Click;
            base.OnDetaching();
        }
    }
}
