/*
 * Lists user_info rows page by page for the user-management screen, tracks which rows are ticked,
 * deletes the ticked users and opens a modify or view form for the selected one. Commands built in
 * property getters route grid double-clicks, buttons and page changes to actions; paging reruns
 * QueryData, which calls QueryExecuteDataToView. GetEntites counts the matching rows, reads one
 * page ordered by DeclarationSorting or User_Code, and copies each column into a user_info by
 * name. SelectedDC, whose keys are used as User_ID values, holds the ticks that
 * CheckBoxCollection, ClearCheckBox and DelUserInfo work from.
 */
using ElraDor.Helper;
using ElraDor.Interactivity;
using ETRIMP_BusinessLogic;
using ETRIMP_DataAccessHelper;
using Entities;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows.Input;

namespace ElraDor.ViewModel
{
    /// <summary>
    /// 用户管理：查询、勾选、删除及打开修改/查看界面（表 user_info）
    /// </summary>
    public partial class UserManagerViewModel
    {
        #region 命令处理

        /// <summary>
        /// 鼠标双击数据行（查看用户）
        /// </summary>
        public RelayCommand<ExCommandParameter> DataGridDeclaration_MouseDoubleClick
        {
            // Each read of the property builds a new command object.
            get { return new RelayCommand<ExCommandParameter>(p => DataGridDeclaration_MouseDoubleClick_Action(p)); }
        }

        /// <summary>
        /// 修改选中的用户（绑定修改按钮的）
        /// </summary>
        public ICommand BtnModifyCommand
        {
            get { return new RelayCommand((p) => OpenModifyForm(p)); }
        }

        /// <summary>
        /// 查看选中的用户（绑定查看按钮的）
        /// </summary>
        public ICommand BtnViewCommand
        {
            get { return new RelayCommand((p) => DoubleClickOpenChildForm(p)); }
        }

        /// <summary>
        /// 分页
        /// </summary>
        public ICommand PageCurrentChanged
        {
            // A page change ignores the command parameter and reruns the query with the current
            // page number and size.
            get { return new RelayCommand(() => QueryData()); }
        }
        #endregion

        /// <summary>
        /// 按当前页码、每页条数查询，结果显示到DeclarationsCollection
        /// </summary>
        public void QueryData()
        {
            QueryExecuteDataToView();
        }

        /// <summary>
        /// 查询条件（用户管理无查询条件，查全部）
        /// </summary>
        private string InputCollection()
        {
            // An empty condition makes GetEntites leave out the WHERE clause, so every user is
            // counted and listed.
            return string.Empty;
        }

        /// <summary>
        /// 分页查询user_info（page从1开始），total为符合条件的总条数
        /// </summary>
        protected ObservableCollection<user_info> GetEntites(string condition, int page, int size, out int total, DataSourceType sourceType)
        {
            string where = string.IsNullOrEmpty(condition) ? "" : " WHERE " + condition;
            // With no sort column chosen, rows are ordered by User_Code so that pages follow a
            // defined order.
            string orderBy = string.IsNullOrEmpty(DeclarationSorting) ? "User_Code" : DeclarationSorting;
            // The count uses the same WHERE clause as the page query, so total covers all matching
            // rows, not only the current page.
            total = Convert.ToInt32(_dataOperate.GetDataScalar("SELECT count(*) FROM user_info" + where));
            // OFFSET is (page - 1) * size: page 3 with size 20 skips 40 rows and returns rows 41
            // to 60; page 1 gives offset 0.
            DataTable dt = _dataOperate.GetDataTable("SELECT * FROM user_info" + where + " ORDER BY " + orderBy + " LIMIT @p0 OFFSET @p1", size, (page - 1) * size);

            ObservableCollection<user_info> users = new ObservableCollection<user_info>();
            foreach (DataRow row in dt.Rows)
            {
                user_info user = new user_info();
                foreach (DataColumn column in dt.Columns)
                {
                    // DBNull is turned into null, so user fields read as null rather than as
                    // DBNull.
                    user[column.ColumnName] = row[column] is DBNull ? null : row[column];
                }
                users.Add(user);
            }
            return users;
        }

        /// <summary>
        /// 勾选变化后，全部数据都已勾选时勾上全选，否则取消
        /// </summary>
        private void CheckBoxCollection()
        {
            // An NMax of 0 keeps select-all unticked on an empty list; with NMax 10, select-all is
            // ticked only when all 10 keys are in SelectedDC.
            IsAllSelected = NMax > 0 && SelectedDC.Count == NMax;
        }

        /// <summary>
        /// 清空勾选
        /// </summary>
        private void ClearCheckBox()
        {
            SelectedDC.Clear();
            // Rows on the current page are unticked as well, because clearing SelectedDC alone
            // would leave their Selected flags set.
            DeclarationsCollection.ToList().ForEach(p => p.Selected = false);
            IsAllSelected = false;
        }

        /// <summary>
        /// 删除已勾选的用户
        /// </summary>
        private void DelUserInfo()
        {
            // One DELETE runs per ticked key; SelectedDC is not cleared here, so the caller
            // decides when the ticks go.
            foreach (string key in SelectedDC.Keys)
            {
                _dataOperate.GetDataScalar("DELETE FROM user_info WHERE User_ID = @p0", key);
            }
        }

        /// <summary>
        /// 打开选中用户的修改/查看界面，关闭后刷新当前页
        /// </summary>
        private void OpenUpdateForm(object parentWindow, bool isView)
        {
            // With no selected row, nothing opens and the page is not queried again.
            if (SelectItem == null)
            {
                return;
            }
            // The selected user is handed to the form through UserManageFunctions.SelectUser,
            // which is set before the form is shown.
            UserManageFunctions.SelectUser = SelectItem;
            ShowUpdateView(parentWindow, isView);
            // 勾选按主键保留，刷新后仍勾上
            QueryData();
        }
    }
}
