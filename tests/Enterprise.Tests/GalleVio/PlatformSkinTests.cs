/*
 * Runs PlatformSkin against a Skin.xml written into a temporary current directory and checks that
 * an image file it cannot find throws nothing out of the constructor.
 */
using System;
using System.IO;
using GalleVio;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    // PlatformSkin reads .\Skin.xml from the current directory; an image it cannot read ends the load early.
    public class PlatformSkinTests
    {
        [Fact]
        public void PlatformSkin_swallows_an_image_that_cannot_be_read()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Skin.xml"), "<StyleSkin><Red><pctClose normalImage=\"missing.png\"/></Red></StyleSkin>");
            // The constructor reads Skin.xml by relative path, so the current directory is
            // switched to the temp folder and restored in finally before that folder is deleted.
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try { Assert.Null(Record.Exception(() => new PlatformSkin("Red"))); }
            finally { Environment.CurrentDirectory = cwd; Directory.Delete(dir, true); }
        }
    }
}
