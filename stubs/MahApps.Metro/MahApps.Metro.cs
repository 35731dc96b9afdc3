// Stand-in for MahApps.Metro (not served here): compile-level only, called members only; no styling.
// ShowTitleBar only holds its value; MetroWindow lays its Flyouts under its content, and a Flyout shows its content only while IsOpen.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

// Eleven XAML pages name the controls by this URI; the others use clr-namespace:...;assembly=MahApps.Metro.
[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro
{
    // `using MahApps.Metro;` (WPF_AdvancedFilter.xaml.cs) names this namespace and uses nothing from it.
    internal static class NamespaceAnchor { }
}

namespace MahApps.Metro.Controls.Dialogs
{
    // `using MahApps.Metro.Controls.Dialogs;` appears in several files; no Dialogs member is called anywhere.
    internal static class NamespaceAnchor { }
}

namespace MahApps.Metro.Controls
{
    /// <summary>Root of every window page; XAML sets ShowTitleBar and the Flyouts property element.</summary>
    public class MetroWindow : Window
    {
        /// <summary>Puts the Flyouts into the window (docked under the content) so that they show and bind to its DataContext.</summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            if (Flyouts != null)
            {
                UIElement content = (UIElement)Content;
                Content = null;
                DockPanel root = new DockPanel();
                DockPanel.SetDock(Flyouts, Dock.Bottom);
                root.Children.Add(Flyouts);
                root.Children.Add(content);
                Content = root;
            }
        }

        public static readonly DependencyProperty ShowTitleBarProperty =
            DependencyProperty.Register("ShowTitleBar", typeof(bool), typeof(MetroWindow), new PropertyMetadata(true));

        public static readonly DependencyProperty FlyoutsProperty =
            DependencyProperty.Register("Flyouts", typeof(FlyoutsControl), typeof(MetroWindow), new PropertyMetadata(null));

        public bool ShowTitleBar
        {
            get { return (bool)GetValue(ShowTitleBarProperty); }
            set { SetValue(ShowTitleBarProperty, value); }
        }

        public FlyoutsControl Flyouts
        {
            get { return (FlyoutsControl)GetValue(FlyoutsProperty); }
            set { SetValue(FlyoutsProperty, value); }
        }
    }

    /// <summary>Holder of the Flyout elements in MetroWindow.Flyouts.</summary>
    public class FlyoutsControl : ItemsControl { }

    /// <summary>XAML uses Right and Bottom; a Flyout without Position keeps Left.</summary>
    public enum Position { Left, Top, Right, Bottom }

    /// <summary>XAML sets Position (not used here); the view models' *IsOpen flags bind IsOpen, which shows or hides it.</summary>
    public class Flyout : ContentControl
    {
        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register("Position", typeof(Position), typeof(Flyout), new PropertyMetadata(Position.Left));

        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(Flyout),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((Flyout)d).Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed));

        public Flyout()
        {
            Visibility = Visibility.Collapsed;
        }

        public Position Position
        {
            get { return (Position)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }
    }

    /// <summary>Named element of WPF_XTAiDeclarationDownload.xaml; no member of it is used.</summary>
    public class ProgressRing : Control { }
}
