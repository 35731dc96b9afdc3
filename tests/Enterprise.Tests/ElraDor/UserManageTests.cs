using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ElraDor.ViewModel;
using ETRIMP_DataAccessHelper;
using Entities;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    // User management on its own SQLite file: the tab's page query and delete. The add/modify dialog's view model
    // holds its WPF window in a field, so Mono cannot load it: it is compiled, not run.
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

        // The tab keeps its DataOperate in _dataOperate; point it at this test's file and add the users there.
        private Tab TabWithUsers(params string[] codes)
        {
            var tab = new Tab();
            var db = (DataOperate)typeof(UserManagerViewModel).GetField("_dataOperate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tab);
            db.DbFile = Path.Combine(dir, "local.db");
            foreach (string code in codes)
                db.GetDataScalar("INSERT INTO user_info (User_ID, User_Code, User_Name) VALUES (@p0, @p1, @p2)", "ID" + code, code, "名" + code);
            return tab;
        }

        public void Dispose()
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        [Fact]
        public void Users_come_back_page_by_page_in_code_order()
        {
            var tab = TabWithUsers("U3", "U1", "U2");
            int total;

            var second = tab.Page(2, 2, out total);

            Assert.Equal(3, total);
            Assert.Equal(new[] { "U3" }, second.Select(u => u.User_Code));
            var first = tab.Page(1, 2, out total);
            Assert.Equal(new[] { "U1", "U2" }, first.Select(u => u.User_Code));
            Assert.Equal("名U1", first[0].User_Name);
            Assert.Equal("IDU1", first[0].User_ID);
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
