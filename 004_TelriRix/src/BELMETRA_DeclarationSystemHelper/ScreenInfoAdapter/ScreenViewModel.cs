using ElraDor.Helper;

namespace BELMETRA_DeclarationSystemHelper.ScreenInfoAdapter
{
    /// <summary>
    /// 主窗口主内容区的页面
    /// </summary>
    public class ScreenViewModel : ObservableObject
    {
    }
}
