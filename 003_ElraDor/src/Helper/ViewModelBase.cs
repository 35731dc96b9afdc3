namespace ElraDor.Helper
{
    /// <summary>
    /// 视图模型基类
    /// </summary>
    public class ViewModelBase : ObservableObject
    {
    }
}
