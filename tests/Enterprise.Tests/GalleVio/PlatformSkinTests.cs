using System;
using System.Drawing;
using System.IO;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    // PlatformSkin reads .\Skin.xml and its images from the current directory: each test runs in a folder of its own.
    public class PlatformSkinTests
    {
        private static PlatformSkin LoadIn(string skinXml, Func<PlatformSkin> load)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (var top = new Bitmap(30, 20)) top.Save(Path.Combine(dir, "top.png"));
            using (var btn = new Bitmap(8, 8)) btn.Save(Path.Combine(dir, "btn.png"));
            File.WriteAllText(Path.Combine(dir, "Skin.xml"), skinXml);
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try { return load(); }
            finally { Environment.CurrentDirectory = cwd; }
        }

        [Fact]
        public void PlatformSkin_loads_the_bitmaps_of_the_theme()
        {
            var skin = LoadIn("<StyleSkin><Blue><FormTop image=\"top.png\"/><pctClose normalImage=\"btn.png\" moveImage=\"btn.png\"/><btnSave focusImage=\"btn.png\"/></Blue></StyleSkin>",
                () => new PlatformSkin());

            Assert.Equal(new Size(30, 20), skin.Skin.FormTop.Size);
            Assert.Equal(8, skin.Skin.FormClose.MoveImage.Width);
            Assert.NotNull(skin.Skin.SaveSetting.FocusImage);
            Assert.Null(skin.Skin.SaveSetting.NormalImage);
        }

        [Fact]
        public void PlatformSkin_keeps_what_it_read_before_a_bad_node_and_gives_null_without_the_theme()
        {
            var partly = LoadIn("<StyleSkin><Red><FormTop image=\"top.png\"/><pctClose normalImage=\"missing.png\"/><pctMin normalImage=\"btn.png\"/></Red></StyleSkin>",
                () => new PlatformSkin("Red"));
            var none = LoadIn("<StyleSkin><Red/></StyleSkin>", () => new PlatformSkin());

            Assert.NotNull(partly.Skin.FormTop);
            Assert.Null(partly.Skin.FormMin.NormalImage);
            Assert.Null(none.Skin);
        }
    }
}
