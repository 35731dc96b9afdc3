/*
 * Checks how two view models turn CustomsDeclarationForExport records into what the page binds.
 * CustomsDeclarationViewModel builds GridModels and a detail CdModel from CustomscCollection, and
 * CustomsDeclarationOnCargoViewModel fills CargoModel from a record's DyHeadInfo. The grid tests
 * assign the collection and then call CollectionConvertAndSetDetail before they read or select
 * rows. Every grid record comes from Line, so only spxh, cmname and cj_qnt differ between rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CustomsDeclaration;
using ElraDor.Model;
using ElraDor.ViewModel;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    // The declaration report and the cargo view, as the overdue page fills them.
    public class ExportReportTests
    {
        /// <summary>
        /// Sets yb_amt to qnt times 2.5, and decimal keeps the scale of the factor: Line("1", "螺丝",
        /// 100m) gives 100 × 2.5 = 250.0, not 250, which the grid check below relies on.
        /// </summary>
        private static CustomsDeclarationForExport Line(string spxh, string cmname, decimal qnt)
        {
            return new CustomsDeclarationForExport
            {
                bgd_no = "530120240001", spxh = spxh, cmcode = "7318150001", cmname = cmname, ggxh = "M6",
                cj_qnt = qnt, cj_unitname = "千克", mddname = "美国", yb_price = 2.5m, yb_amt = qnt * 2.5m, yb_bzname = "美元", note = "样品"
            };
        }

        [Fact]
        public void Report_shows_one_grid_row_per_line_and_the_first_line_in_detail()
        {
            var lines = new[] { Line("1", "螺丝", 100m), Line("2", "螺母", 40m) };
            var vm = new CustomsDeclarationViewModel();

            vm.CustomscCollection = new ObservableCollection<CustomsDeclarationForExport>(lines);
            // Must follow the assignment of CustomscCollection, because it fills GridModels from
            // that collection and sets CdModel.
            vm.CollectionConvertAndSetDetail();

            var row = vm.GridModels[0];
            Assert.Equal(new[] { "1", "2" }, vm.GridModels.Select(i => i.Xh));
            // Spmcggxh joins cmname and ggxh with a space. Sljdw joins quantity and unit with no
            // space. Zj prints yb_amt with its scale, so it reads 250.0.
            Assert.Equal(new[] { "7318150001", "螺丝 M6", "100千克", "美国", "2.5", "250.0", "美元", "样品" },
                new[] { row.Spbh, row.Spmcggxh, row.Sljdw, row.Zzmdg, row.Dj, row.Zj, row.Zm, row.Bz });
            Assert.Equal("1", vm.CdModel.spxh);
            // CdModel carries the first line's values but is a different object from the
            // collection's element.
            Assert.NotSame(lines[0], vm.CdModel);
            Assert.IsType<CustomsDeclarationForExport>(vm.CdModel);
        }

        [Fact]
        public void Selecting_a_grid_row_shows_its_line_and_an_unknown_row_shows_none()
        {
            var vm = new CustomsDeclarationViewModel { CustomscCollection = new ObservableCollection<CustomsDeclarationForExport> { Line("1", "螺丝", 1m), Line("2", "螺母", 2m) } };
            vm.CollectionConvertAndSetDetail();
            var changed = new List<string>();
            // Records every property name raised, so the test can check that the view notifies on
            // CdModel.
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            vm.ConvertModel(vm.GridModels[1]);
            Assert.Equal("螺母", vm.CdModel.cmname);
            Assert.Contains("CdModel", changed);

            // An Xh that matches no line sets CdModel to null rather than keeping the previous
            // selection.
            vm.ConvertModel(new CustomsDeclarationGridModel { Xh = "9" });
            Assert.Null(vm.CdModel);
        }

        [Fact]
        public void Cargo_view_takes_the_e_port_head_of_the_declaration()
        {
            var declaration = new CustomsDeclarationForExport
            {
                DyHeadInfo = new DyHeadInfo
                {
                    DistinatePort = "3002", TransMode = 1, SMInfo = new SMInfo { MasterCuscd = "5301" }, BillNo = "COSU123",
                    ConveyanceRefNo = "V001", AppTime = new DateTime(2024, 3, 5),
                    TpModules = new List<TpModule> { new TpModule { GName = "螺丝", CurrValue = "USD", GNom = 1 }, new TpModule { GNom = 2 } }
                }
            };
            var vm = new CustomsDeclarationOnCargoViewModel();

            vm.ConvertCargoModel(declaration);

            CustomsDeclarationOnCargoModel cargo = vm.CargoModel;
            // BillNo is expected in both EnterpriseNo and DeclarationNo. DeclareDateTime is
            // compared with DateTime.ToString(), so its text follows the runner's current culture.
            Assert.Equal(new[] { "4401", "1", "5301", "COSU123", "COSU123", "螺丝", "V001", "USD", "2", new DateTime(2024, 3, 5).ToString() },
                new[] { cargo.GoWhere, cargo.TransportMode, cargo.Dept, cargo.EnterpriseNo, cargo.DeclarationNo, cargo.HeadName, cargo.CurrencyCode, cargo.Freight, cargo.Totalfob, cargo.DeclareDateTime });
        }
    }
}
