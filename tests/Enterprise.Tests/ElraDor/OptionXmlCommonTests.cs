using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ElraDor.Model;
using ETRIMP_DataAccessHelper;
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
        public void Reads_come_from_the_option_file()
        {
            WriteOptionFile("<FocusDay>3</FocusDay>"
                + "<Currencies><All><C code='USD' name='美元' IsFocus='1' officialName='US Dollar' /></All></Currencies>"
                + "<BiameSettings><All><B code='01' name='一般贸易' IsSetting='True' IsTaxRebate='' /></All></BiameSettings>"
                + "<ClientVersions><DLClientVer><ClientVer>2.0</ClientVer></DLClientVer><NormalClientVer><ClientVer>1.5</ClientVer></NormalClientVer></ClientVersions>"
                + "<Options><Option>" + Toolbar + "</Option></Options>");

            Assert.Equal(new List<string> { "USD,美元,1,US Dollar" }, _common.GetAllCurrencyList());
            Assert.Equal("3", _common.GetFocusDay());
            Assert.True(_common.GetDataDownCover());
            Assert.Equal("2.0", _common.GetDLClientVersions());
            Assert.Equal("1.5", _common.GetNormalClientVersions());
            Assert.True(_common.GetAssociationNoOrderByWays());
            Assert.Equal(new List<string> { "K101" }, _common.GetIsTaxRebateByTdcodes());
            Assert.Equal("2", _common.GetKaPwdErrorCount());
            Assert.True(_common.GetDetailCollectingImport());
            Assert.False(_common.GetIsMatchingDocumentsNewEdition());
            Assert.Equal(new List<string> { "01,一般贸易,True," }, _common.GetBinameByCode("01"));
            Assert.Empty(_common.GetBicodeAndBiname("02"));
            Assert.Equal(new List<string> { "a", "b", "c", "d" }, _common.GetVersionData());
            Assert.Equal("K101", _common.GetXmlElementValue("TaxRebateByTdcodes"));
            Assert.True(_common.GetContainsBool("SendAlert"));
            Assert.True(_common.IsNodeNotExist("NoSuchAttribute", ""));
            Assert.True(_common.GetAllNodeChilders(Saved().ChildNodes, "ClientVer"));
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
            _common.UpdateNode("OpToolbarView", "NoSuchKey", "v");
            _common.CreateChildNode("Extra", "Child", "c");

            XmlNode app = Saved().SelectSingleNode("//Settings/CustomsDeclarationApp");
            Assert.Equal("7", app.SelectSingleNode("FocusDay").InnerText);
            Assert.Equal(@"C:\fk\new.pfx", app.SelectSingleNode("LoginDataNode/YCSBGRFKPath").InnerText);
            Assert.Single(app.SelectNodes("LoginDataNode/YCSBGRFKPath"));
            Assert.Equal("True", app.SelectSingleNode("HtNoForInvNo").Attributes["IsRemind"].Value);
            XmlNode toolbar = app.SelectSingleNode("Options/Option/OpToolbarView");
            Assert.Equal("3", toolbar.Attributes["KaPwdErrors"].Value);
            Assert.Equal("K102", toolbar.Attributes["TaxRebateByTdcodes"].Value);
            Assert.Equal("w", toolbar.Attributes["ShowPartOptions"].Value);
            Assert.Equal("2.1,abc", toolbar.Attributes["LastUpdateVersion"].Value);
            Assert.Equal("v", app.SelectSingleNode("EmailSetting/NoSuchKey").InnerText);
            Assert.Equal("c", app.SelectSingleNode("Extra/Child").InnerText);

            XmlDocument doc = Saved();
            _common.CreateNode(doc, doc.DocumentElement, "Empty", "");
            _common.CreateNode(doc, doc.DocumentElement, "Full", "1");
            Assert.Null(doc.DocumentElement.SelectSingleNode("Empty"));
            Assert.Equal("1", doc.DocumentElement.SelectSingleNode("Full").InnerText);
        }

        [Fact]
        public void Option_xml_kept_in_the_database_is_written_back_and_read()
        {
            DataOperate db = new DataOperate { DbFile = Path.Combine(_dir, "Data", "local.db") };
            Assert.Null(db.ReadXML());

            db.SaveXML("<Settings><CustomsDeclarationApp /></Settings>");
            db.SaveXML("<Settings><CustomsDeclarationApp><FocusDay>1</FocusDay></CustomsDeclarationApp></Settings>");

            Assert.Equal("<Settings><CustomsDeclarationApp><FocusDay>1</FocusDay></CustomsDeclarationApp></Settings>", db.ReadXML());
            Assert.Equal(1L, db.GetDataScalar("SELECT count(*) FROM t_option_xml"));
        }
    }
}
