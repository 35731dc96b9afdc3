/*
 * Spins an export icon while the Animating dependency property is true. The constructor fetches
 * the "Exporting" storyboard from the control's resources, and property changes start or stop it.
 */
namespace ElraDor.UserControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    ///<summary>
    ///ExportAnime.xaml 的交互逻辑
    ///</summary>
    public partial class ExportAnime : UserControl
    {  
        private Storyboard exporting;
        public ExportAnime()
        {
            InitializeComponent();
            // FindResource throws if the key is missing; the as cast gives null if the resource is
            // not a Storyboard.
            exporting = this.FindResource("Exporting") as Storyboard;
        }   

        public static readonly DependencyProperty AnimatingProperty =
            DependencyProperty.Register("Animating", typeof(bool), typeof(ExportAnime),
                new UIPropertyMetadata(false, OnAnimatingChanged));
        public bool Animating
        {
            get { return (bool)GetValue(AnimatingProperty); }
            set { SetValue(AnimatingProperty, value); }
        }

        public static void OnAnimatingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Begin is called with isControllable set to true so that the later Stop on the same
            // control can halt the animation; without that flag Stop would have no effect.
            bool isAnimating = (bool)e.NewValue;
            var anime = (ExportAnime)d;
            // 导出中转动图标，结束时停止
            if (isAnimating)
                anime.exporting.Begin(anime, true);
            else
                anime.exporting.Stop(anime);
        }
    }
}
