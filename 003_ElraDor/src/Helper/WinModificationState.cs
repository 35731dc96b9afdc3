/*
 * Mode an edit window is opened in: add, Modity or view.
 */
namespace ElraDor.Helper
{
    /// <summary>
    /// 窗体状态：新增、修改、查看
    /// </summary>
    public enum WinModificationState
    {
        Add,
        Modity,
        View
    }
}
