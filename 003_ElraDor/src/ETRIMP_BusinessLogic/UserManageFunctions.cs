/*
 * Opens the user edit or view dialog for the user held in the static SelectUser, which must be set
 * beforehand. The dialog's view model gets Initial, then the user, then the window, in that order,
 * before ShowDialog blocks until the dialog closes.
 */
using ElraDor.Helper;
using ElraDor.Server.ViewModels;
using ElraDor.Server.Views;
using Entities;
using System.Windows;

namespace ETRIMP_BusinessLogic
{
    /// <summary>
    /// 用户管理：打开修改/查看用户界面
    /// </summary>
    public static class UserManageFunctions
    {
        /// <summary>
        /// 要修改/查看的用户（打开界面前由用户管理列表赋值）
        /// </summary>
        public static user_info SelectUser { get; set; }

        /// <summary>
        /// 以对话框打开ModifyOrAddUser，显示SelectUser
        /// </summary>
        /// <param name="parentWindow">父窗口</param>
        /// <param name="isView">true为查看（不可编辑），false为修改</param>
        public static bool? ShowModifyAndViewUser(object parentWindow, bool isView)
        {
            ModifyOrAddUser win = new ModifyOrAddUser();
            // A parentWindow that is not a Window gives a null Owner, and the dialog opens with no
            // owner.
            win.Owner = parentWindow as Window;
            if (isView)
            {
                win.WinState = WinModificationState.View;
            }
            // Expects the window's DataContext to be a ModifyOrAddUserViewModel already; anything
            // else throws InvalidCastException.
            ModifyOrAddUserViewModel mUserViewModel = (ModifyOrAddUserViewModel)win.DataContext;
            mUserViewModel.Initial();
            mUserViewModel.UserInfo = SelectUser;
            mUserViewModel.ThisWin = win;
            return win.ShowDialog();
        }
    }
}
