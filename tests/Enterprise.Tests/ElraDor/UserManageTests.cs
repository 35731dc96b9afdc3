using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ElraDor.Server.ViewModels;
using ElraDor.ViewModel;
using ETRIMP_DataAccessHelper;
using Entities;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    // User management on its own SQLite file: the tab's page query and delete, the dialog's save.
    public class UserManageTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private class Tab : UserManagerViewModel
        {
            public ObservableCollection<user_info> Page(int page, int size, out int total)
            {
                return GetEntites("", page, size, out total, DataSourceType.USERINFO);
            }

            public void Delete(params user_info[] ticked)
            {
                foreach (user_info u in ticked) SelectedDC.Add(u.GetPrimaryKeyValue(), u);
                DeleteData();
            }
        }

        // Both view models keep their DataOperate in _dataOperate; point it at this test's file.
        private void OnTestDb(object vm, Type owner)
        {
            var db = (DataOperate)owner.GetField("_dataOperate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vm);
            db.DbFile = Path.Combine(dir, "local.db");
        }

        private ModifyOrAddUserViewModel Dialog()
        {
            var dialog = new ModifyOrAddUserViewModel();
            OnTestDb(dialog, typeof(ModifyOrAddUserViewModel));
            dialog.Initial();
            return dialog;
        }

        private static void Fill(user_info u, string code, string role)
        {
            u.User_Code = code;
            u.User_Name = "名" + code;
            u.User_LogName = "log" + code;
            u.Role_Name = role;
        }

        private Tab TabWithUsers(params string[] codes)
        {
            var dialog = Dialog();
            foreach (string code in codes)
            {
                Fill(dialog.UserInfo, code, "操作员");
                dialog.SaveAndContinueCommand.Execute(null);
            }
            var tab = new Tab();
            OnTestDb(tab, typeof(UserManagerViewModel));
            return tab;
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void Added_users_come_back_page_by_page_in_code_order()
        {
            var tab = TabWithUsers("U3", "U1", "U2");
            int total;

            var second = tab.Page(2, 2, out total);

            Assert.Equal(3, total);
            Assert.Equal(new[] { "U3" }, second.Select(u => u.User_Code));
            Assert.Equal(new[] { "U1", "U2" }, tab.Page(1, 2, out total).Select(u => u.User_Code));
            var first = tab.Page(1, 2, out total)[0];
            Assert.Equal("名U1", first.User_Name);
            Assert.Equal("logU1", first.User_LogName);
            Assert.Equal("操作员", first.Role_Name);
            Assert.False(string.IsNullOrEmpty(first.User_ID));
        }

        [Fact]
        public void Modify_updates_the_row_and_takes_the_role_id_by_name()
        {
            var tab = TabWithUsers("U1");
            new DataOperate { DbFile = Path.Combine(dir, "local.db") }
                .GetDataScalar("INSERT INTO role_info (Role_ID, Role_Name) VALUES (@p0, @p1)", "R9", "管理员");
            int total;
            var dialog = Dialog();
            dialog.UserInfo = tab.Page(1, 20, out total)[0];
            Fill(dialog.UserInfo, "U1", "管理员");
            dialog.UserInfo.User_Name = "改名";

            dialog.SaveAndContinueCommand.Execute(null);

            var rows = tab.Page(1, 20, out total);
            Assert.Equal(1, total);
            Assert.Equal("改名", rows[0].User_Name);
            Assert.Equal("R9", rows[0].Role_ID);
            Assert.Null(dialog.UserInfo.User_ID);
        }

        [Fact]
        public void Empty_fields_are_flagged_and_nothing_is_saved()
        {
            var tab = TabWithUsers();
            var dialog = Dialog();
            Fill(dialog.UserInfo, "U1", " ");
            dialog.UserInfo.User_LogName = null;

            dialog.SaveAndContinueCommand.Execute(null);

            int total;
            tab.Page(1, 20, out total);
            Assert.Equal(0, total);
            Assert.True(dialog.ErrorEntity.Role_Name);
            Assert.True(dialog.ErrorEntity.User_LogName);
            Assert.False(dialog.ErrorEntity.User_Code);
            Assert.Equal("U1", dialog.UserInfo.User_Code);
        }

        [Fact]
        public void Delete_removes_only_the_ticked_users()
        {
            var tab = TabWithUsers("U1", "U2", "U3");
            int total;
            var rows = tab.Page(1, 20, out total);

            tab.Delete(rows[0], rows[2]);

            Assert.Equal(new[] { "U2" }, tab.Page(1, 20, out total).Select(u => u.User_Code));
            Assert.Equal(1, total);
        }
    }
}
