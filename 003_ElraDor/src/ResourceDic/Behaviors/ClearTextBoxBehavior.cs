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
        /// Clicking the button clears the TextBox of its template.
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
