/*
 * Attaches to any ButtonBase, and its one override hands detaching straight to the base Behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace ElraDor.ResourceDic.Behaviors
{
    public class ClearTextBoxBehavior : Behavior<ButtonBase>
    {
        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
