using Entities;
using Entities.InvoiceEntities;
using Entities.RiskControlEntities;
using Xunit;

namespace Enterprise.Tests.Entities
{
    public class ParentClassTests
    {
        [Fact]
        public void Primary_key_comes_from_the_member_tagged_Key()
        {
            Assert.Equal("U1", new user_info { User_ID = "U1" }.GetPrimaryKeyValue());
            var item = new InvoiceItem();
            item["ckbgd_ID"] = "B7";
            Assert.Equal("B7", item.GetPrimaryKeyValue());
            Assert.Null(new dpcode_info().GetPrimaryKeyValue());
            Assert.Equal("R1", new RiskControlRecord4 { RecordId = "R1" }.GetPrimaryKeyValue());
            Assert.Equal("C1", new SalesContract { ContractId = "C1" }.GetPrimaryKeyValue());
        }

        [Fact]
        public void Change_notice_and_attachment_flag_follow_the_new_value()
        {
            var method = new TradeMethod { TradeCode = "01" };
            string seen = null;
            method.PropertyChanged += (sender, e) => seen = method.TradeCode;
            method.TradeCode = "02";

            Assert.Equal("02", seen);
            Assert.True(new RiskControlRecord4 { fj_name = "a.pdf" }.have_fj);
        }

        [Fact]
        public void Setters_that_leave_the_field_to_the_base_write_it_and_mark_the_column()
        {
            var order = new ShipmentOrder { ShipmentId = "S1" };
            var summary = new InvoiceSummary { SummaryNo = "N1" };
            var record = new InvoiceRecord { InvoiceType = "专票" };
            var item = new ContractProductItem { Quantity = 3 };

            Assert.Equal("S1", order.ShipmentId);
            Assert.Equal("S1", order.ChangedColumns["yzsj_id"]);
            Assert.Equal("N1", summary.SummaryNo);
            Assert.Equal("专票", record.InvoiceType);
            Assert.Equal(3m, item.Quantity);
            Assert.Equal(3m, item.ChangedColumns["qnt"]);
        }

        [Fact]
        public void Set_Validate_converts_or_rejects_the_value()
        {
            var item = new ContractProductItem();
            item.Set_Validate(item, "qnt", "2.5");
            Assert.Equal(2.5m, item.Quantity);
            Assert.ThrowsAny<System.FormatException>(() => item.Set_Validate(item, "qnt", "abc"));
            Assert.Throws<System.ArgumentException>(() => item.Set_Validate(item, "nosuch", "x"));
        }

        [Fact]
        public void Unchanged_value_is_not_marked()
        {
            var review = new ReviewRecord();
            review.bicode = null;
            Assert.False(review.IsChanged);
            review.bicode = "USD";
            Assert.Equal("USD", review.ChangedColumns["bicode"]);
        }

        [Fact]
        public void Khda_slots_follow_the_field_order()
        {
            var company = new khda_info { CustomerId = "K1", SystemSdId = "SD", Max_sb_ym = "202401" };

            Assert.Equal("K1", company[0]);
            Assert.Equal("SD", company[62]);
            Assert.Equal("202401", company[63]);
            Assert.Equal("202401", company.ChangedColumns["Max_sb_ym"]);
        }
    }
}
