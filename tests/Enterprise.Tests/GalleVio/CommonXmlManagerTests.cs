using System;
using System.Collections.Generic;
using System.IO;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    // Reads the shipped Config\SkinStyle.xml, Config\LocalConfig.xml, ExcelReports\LocalConfig.xml and Config\sqlconfig\sqlconfig.xml.
    public class CommonXmlManagerTests
    {
        // CommonXmlManager appends "Config\..." to ApplicationBase, which ends with a separator in the program
        // but not in the test runner's domain: each call runs in a domain based on this folder as the program's is.
        private static object InProgramDomain(CrossAppDomainDelegate call, string arg = null)
        {
            AppDomain domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" });
            try
            {
                domain.SetData("arg", arg);
                domain.DoCallBack(call);
                return domain.GetData("result");
            }
            finally { AppDomain.Unload(domain); }
        }

        private static void Result(object value) => AppDomain.CurrentDomain.SetData("result", value);

        [Fact]
        public void GetFormStyleSetting_picks_the_image_of_the_style_by_position()
        {
            var images = (string[])InProgramDomain(() =>
            {
                const string names = "formImage|formImage_Leave|formImage_Move";
                var m = new CommonXmlManager();
                Result(new[]
                {
                    m.GetFormStyleSetting("Normal", names, CommonXmlManager.imagestyle.image),
                    m.GetFormStyleSetting("Normal", names, CommonXmlManager.imagestyle.moveImage),
                    m.GetFormStyleSetting("Normal", "formImage", CommonXmlManager.imagestyle.leaveImage),
                    m.GetFormStyleSetting("Pink", names, CommonXmlManager.imagestyle.image)
                });
            });

            Assert.Equal(new[] { "formImage.png", "formImage_Move.png", "", "" }, images);
        }

        [Fact]
        public void GetExpirationReminderDays_and_GetExportPath_read_the_local_config()
        {
            var values = (string[])InProgramDomain(() => Result(new[] { new CommonXmlManager().GetExpirationReminderDays(), new CommonXmlManager().GetExportPath() }));

            Assert.Equal(new[] { "30", "" }, values);
        }

        // The settings centre's Save writes its 电子导出文件路径 with SetExportPath; the exports read GetExportPath.
        // In this class so that it does not run beside the test above, which reads the shipped empty value.
        [Fact]
        public void The_export_path_the_settings_centre_saves_is_the_one_the_exports_read()
        {
            var cxm = new CommonXmlManager();
            cxm.SetExportPath("/tmp/导出");
            string read = cxm.GetExportPath();
            cxm.SetExportPath("");

            Assert.Equal("/tmp/导出", read);
        }

        [Fact]
        public void GetEntityExtensionalProperties_adds_the_attributes_of_the_entitys_node_to_the_entity_dictionary()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // A second node of the entity repeats Name: the later value stands, with no exception.
            File.WriteAllText(path, "<Config><TRADE_ORDER Qty=\"数量\" Name=\"名\"/><TRADE_ORDER Name=\"名称\"/><OTHER Qty=\"x\"/></Config>");

            var properties = (Dictionary<string, Dictionary<string, string>>)InProgramDomain(() =>
                Result(new CommonXmlManager().GetEntityExtensionalProperties((string)AppDomain.CurrentDomain.GetData("arg"), "Trade.Order", "zh-CN")), path);
            File.Delete(path);

            Assert.Equal(2, properties.Count);
            Assert.Equal("数量", properties["Qty"]["Qty"]);
            Assert.Equal("名称", properties["Name"]["Name"]);
        }
    }
}
