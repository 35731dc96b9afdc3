/*
 * Backs the window for adding, modifying or viewing one user. Initial fills RoleCollection from
 * role_info, and the window binds UserInfo, the roles and ErrorEntity. Every save command goes
 * through SaveUser, which flags blank required fields, looks up Role_ID from the chosen role name,
 * then inserts or updates user_info depending on User_ID. ThisWin must be set before the save,
 * modify or cancel commands run, as they close or report through it.
 */
using ElraDor.Helper;
using ElraDor.Model;
using ElraDor.ResourceDic.Windows;
using ETRIMP_DataAccessHelper;
using Entities;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Input;

namespace ElraDor.Server.ViewModels
{
    /// <summary>
    /// 新增/修改/查看用户（ModifyOrAddUser），保存到表 user_info
    /// </summary>
    public class ModifyOrAddUserViewModel : ObservableObject
    {
        private readonly DataOperate _dataOperate = new DataOperate();

        /// <summary>
        /// 编辑中的用户，User_ID为空时保存为新增，否则为修改
        /// </summary>
        private user_info _userInfo = new user_info();
        /// <summary>
        /// The setter swaps the whole object, which is how save-and-continue clears the form.
        /// </summary>
        public user_info UserInfo
        {
            get { return _userInfo; }
            set
            {
                _userInfo = value;
                OnPropertyChanged("UserInfo");
            }
        }

        /// <summary>
        /// 角色下拉（role_info）
        /// </summary>
        private readonly ObservableCollection<role_info> _roleCollection = new ObservableCollection<role_info>();
        public ObservableCollection<role_info> RoleCollection
        {
            get { return _roleCollection; }
        }

        /// <summary>
        /// 各字段的错误标记
        /// </summary>
        private readonly UserInfoErrorEntity _errorEntity = new UserInfoErrorEntity();
        public UserInfoErrorEntity ErrorEntity
        {
            get { return _errorEntity; }
        }

        /// <summary>
        /// 当前窗口
        /// </summary>
        private WinModification _thisWin;
        public WinModification ThisWin
        {
            get { return _thisWin; }
            set { _thisWin = value; }
        }

        #region 命令处理

        /// <summary>
        /// 保存并关闭
        /// </summary>
        public ICommand SaveCommand
        {
            // A new command object is built on each read; it keeps no state, so this has no
            // visible effect.
            get { return new RelayCommand(() => SaveAndClose()); }
        }

        /// <summary>
        /// 保存后清空界面，继续新增
        /// </summary>
        public ICommand SaveAndContinueCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // On a failed save UserInfo is kept, so the flagged fields can be corrected.
                    if (SaveUser())
                    {
                        // The new object drops the User_ID that the insert just gave the old one,
                        // so further input is not written over the saved row.
                        UserInfo = new user_info();
                    }
                });
            }
        }

        /// <summary>
        /// 保存修改并关闭
        /// </summary>
        public ICommand ModifyCommand
        {
            // Same path as SaveCommand; SaveUser chooses update or insert from User_ID, not from
            // which command ran.
            get { return new RelayCommand(() => SaveAndClose()); }
        }

        /// <summary>
        /// 取消（关闭窗口）
        /// </summary>
        public ICommand CancelCommand
        {
            get { return new RelayCommand(() => ThisWin.Close()); }
        }
        #endregion

        /// <summary>
        /// 加载角色下拉
        /// </summary>
        public void Initial()
        {
            // Clearing first keeps repeated Initial calls from duplicating roles.
            RoleCollection.Clear();
            foreach (DataRow row in _dataOperate.GetDataTable("SELECT Role_ID, Role_Name FROM role_info ORDER BY Role_ID").Rows)
            {
                // The as string casts turn DBNull or non-string values into null.
                RoleCollection.Add(new role_info { Role_ID = row["Role_ID"] as string, Role_Name = row["Role_Name"] as string });
            }
        }

        private void SaveAndClose()
        {
            if (SaveUser())
            {
                // Runs only after a successful save, so failed validation leaves the window as it
                // is.
                ThisWin.DialogResult = true;
            }
        }

        /// <summary>
        /// 检查必填项后新增或修改user_info，角色按名称取Role_ID
        /// </summary>
        private bool SaveUser()
        {
            user_info user = UserInfo;
            // Each flag is true when its field is null, empty or whitespace; all four are set
            // before the check, so every missing field shows at once and fields fixed since the
            // last try are cleared.
            ErrorEntity.User_Code = string.IsNullOrWhiteSpace(user.User_Code);
            ErrorEntity.User_Name = string.IsNullOrWhiteSpace(user.User_Name);
            ErrorEntity.User_LogName = string.IsNullOrWhiteSpace(user.User_LogName);
            ErrorEntity.Role_Name = string.IsNullOrWhiteSpace(user.Role_Name);
            if (ErrorEntity.User_Code || ErrorEntity.User_Name || ErrorEntity.User_LogName || ErrorEntity.Role_Name)
            {
                return false;
            }
            // Role names are compared with exact, case-sensitive equality and the first match
            // wins; with no match Role_ID becomes null and the user is still saved.
            role_info role = RoleCollection.FirstOrDefault(r => r.Role_Name == user.Role_Name);
            user.Role_ID = role == null ? null : role.Role_ID;

            if (string.IsNullOrEmpty(user.User_ID))
            {
                // Format N gives 32 hex digits without hyphens; it is stored on the object first,
                // so saving the same object again takes the update branch.
                user.User_ID = Guid.NewGuid().ToString("N");
                // The arguments follow @p0 to @p5 order in both statements, with User_ID first so
                // it serves as @p0, the key in the UPDATE's WHERE clause.
                _dataOperate.GetDataScalar("INSERT INTO user_info (User_ID, User_Code, User_LogName, User_Name, Role_ID, Role_Name) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    user.User_ID, user.User_Code, user.User_LogName, user.User_Name, user.Role_ID, user.Role_Name);
            }
            else
            {
                _dataOperate.GetDataScalar("UPDATE user_info SET User_Code = @p1, User_LogName = @p2, User_Name = @p3, Role_ID = @p4, Role_Name = @p5 WHERE User_ID = @p0",
                    user.User_ID, user.User_Code, user.User_LogName, user.User_Name, user.Role_ID, user.Role_Name);
            }
            return true;
        }
    }
}
