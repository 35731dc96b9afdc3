using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using Helper = DeclarationSystemHelper.DeclarationSystemHelper;

namespace Enterprise.Tests.TelriRix
{
    // Agency certificate download: the feedback package is unzipped with the key derived from <ZIP_KEY>.
    public class ExportAgentProveDownloadTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dlzm-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Package(string key)
        {
            Directory.CreateDirectory(Path.Combine(_dir, "src", "sub"));
            File.WriteAllText(Path.Combine(_dir, "src", "itempro.xml"), "<rows/>");
            File.WriteAllText(Path.Combine(_dir, "src", "sub", "x.xml"), "<rows/>");
            string zip = Path.Combine(_dir, "p.zip");
            new FastZip { Password = key }.CreateZip(zip, Path.Combine(_dir, "src"), true, null);
            return zip;
        }

        [Fact]
        public void Fk_compressFile_Dec_unzips_with_the_key_and_returns_the_root_files()
        {
            string zip = Package("0123456789ABCDEF012345678");

            var files = Helper.Fk_compressFile_Dec(zip, Path.Combine(_dir, "out"), "0123456789ABCDEF012345678", out int result);

            Assert.Equal(0, result);
            Assert.Equal(new[] { "itempro.xml" }, files);
            Assert.Equal("<rows/>", File.ReadAllText(Path.Combine(_dir, "out", "sub", "x.xml")));
        }

        [Fact]
        public void Fk_compressFile_Dec_with_another_key_gives_result_1_and_no_files()
        {
            string zip = Package("0123456789ABCDEF012345678");

            var files = Helper.Fk_compressFile_Dec(zip, Path.Combine(_dir, "out"), "FFFFFFFFFFFFFFFFFFFFFFFFF", out int result);

            Assert.Equal(1, result);
            Assert.Null(files);
        }
    }
}
