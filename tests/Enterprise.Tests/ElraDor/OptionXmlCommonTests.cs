using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ElraDor.Model;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    /// <summary>
    /// OptionXmlCommon on an option file the test makes (GlobalMemoryData.FilePathTradeData + Config/OptionSettings.xml).
    /// SaveOptionXml, GetOneNodeInnertext, ReadOptionXml and WriteOptionXml read GlobalSystemParam, so they don't run here.
    /// </summary>
    public class OptionXmlCommonTests : IDisposable
    {
        private const string Toolbar = "<OpToolbarView IsDetailCollSearch='False' DtCollSurplusOrder='False' DataDownCover='True' AssociationNoOrderByWays='True'"
            + " TaxRebateByTdcodes='K101' KaPwdErrors='2' DetailCollectingImport='True' IsMatchingDocumentsNewEdition='False'"
            + " ShowPartOptionsExcel='a' MMVersionsExcel='b' RTVersionsExcel='c' ShowPartOptions='d' LastUpdateVersion=''"
            + " AccountLocked='0' AccountWarning='0' Interval='0' KaPwdErrorsDate='' PwdDateWarning='0' PwdExpiration='0' SendAlert='0' />";

        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly OptionXmlCommon _common = new OptionXmlCommon();

        private string OptionFile
        {
            get { return Path.Combine(_dir, "Config", "OptionSettings.xml"); }
        }

        private void WriteOptionFile(string body)
        {
            Directory.CreateDirectory(Path.Combine(_dir, "Config"));
            File.WriteAllText(OptionFile, "<Settings><CustomsDeclarationApp>" + body + "</CustomsDeclarationApp></Settings>");
            GlobalMemoryData.FilePathTradeData = _dir + Path.DirectorySeparatorChar;
        }

        private XmlDocument Saved()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(OptionFile);
            return doc;
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void Absent_entries_read_as_their_defaults()
        {
            WriteOptionFile("<Options><Option><OpToolbarView /></Option></Options>");

            Assert.Equal("0", _common.GetFocusDay());
            Assert.False(_common.GetDataDownCover());
            Assert.Equal("", _common.GetKaPwdErrorCount());
            Assert.Null(_common.GetBinameByCode("01"));
            Assert.False(_common.SetXmlCmVersion("2.1", "abc"));
        }

        [Fact]
        public void Writes_land_in_the_option_file_and_saving_twice_keeps_one_entry()
        {
            WriteOptionFile("<FocusDay>0</FocusDay><LoginDataNode /><EmailSetting /><Options><Option>" + Toolbar + "</Option></Options>");

            _common.SetFocusDay("7");
            _common.GetExchangeRate();
            Assert.True(_common.SaveEvbevelFKPathValue(true, @"C:\fk\old.pfx"));
            Assert.True(_common.SaveEvbevelFKPathValue(true, @"C:\fk\new.pfx"));
            _common.SetHtNoForInvNo();
            _common.SetHtNoForInvNo("True", "True");
            _common.EmailSettingCreateNode();
            _common.EmailSettingSaveNode(new Dictionary<string, string>
            {
                { "AccountLocked", "1" }, { "AccountWarning", "1" }, { "Interval", "5" }, { "KaPwdErrors", "3" }, { "KaPwdErrorsDate", "2024-01-01" },
                { "PwdDateWarning", "1" }, { "PwdExpiration", "90" }, { "SendAlert", "1" }, { "TaxRebateByTdcodes", "K102" }
            });
            Assert.True(_common.SetVersionData(new List<string> { "x", "y", "z" }, "w"));
            Assert.True(_common.SetXmlCmVersion("2.1", "abc"));
            _common.UpdateNode("OpToolbarView", "NoSuchKey", "v0");
            _common.UpdateNode("OpToolbarView", "NoSuchKey", "v");
            _common.CreateChildNode("Extra", "Child", "c");

            XmlNode app = Saved().SelectSingleNode("//Settings/CustomsDeclarationApp");
            Assert.Equal("7", _common.GetFocusDay());
            Assert.Equal(@"C:\fk\new.pfx", app.SelectSingleNode("LoginDataNode/YCSBGRFKPath").InnerText);
            Assert.Single(app.SelectNodes("LoginDataNode/YCSBGRFKPath"));
            Assert.Equal("True", app.SelectSingleNode("HtNoForInvNo").Attributes["IsRemind"].Value);
            XmlNode toolbar = app.SelectSingleNode("Options/Option/OpToolbarView");
            Assert.Equal("3", toolbar.Attributes["KaPwdErrors"].Value);
            Assert.Equal("K102", toolbar.Attributes["TaxRebateByTdcodes"].Value);
            Assert.Equal("w", toolbar.Attributes["ShowPartOptions"].Value);
            Assert.Equal("2.1,abc", toolbar.Attributes["LastUpdateVersion"].Value);
            Assert.Equal("v", app.SelectSingleNode("EmailSetting/NoSuchKey").InnerText);
            Assert.Single(app.SelectNodes("EmailSetting/NoSuchKey"));
            Assert.Equal("c", app.SelectSingleNode("Extra/Child").InnerText);

            XmlDocument doc = Saved();
            _common.CreateNode(doc, doc.DocumentElement, "Empty", "");
            _common.CreateNode(doc, doc.DocumentElement, "Full", "1");
            Assert.Null(doc.DocumentElement.SelectSingleNode("Empty"));
            Assert.Equal("1", doc.DocumentElement.SelectSingleNode("Full").InnerText);
        }
    }
}
