/*
 * Round-trips a small folder tree through FolderZip's compress and extract methods and reads
 * archive entry names back with SharpZipLib. Each test instance works in its own GUID-named temp
 * root, which Dispose removes. Source rebuilds the same tree each time, so the tests can compare
 * file contents and entry names directly.
 */
using System;
using System.IO;
using System.Linq;
using GalleVio;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Enterprise.Tests.GalleVio
{
    public class FolderZipTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "FolderZipTests_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        // root/src holding a.txt, sub/b.txt and the empty folder sub/empty.
        private string Source()
        {
            string src = Path.Combine(root, "src");
            Directory.CreateDirectory(Path.Combine(src, "sub", "empty"));
            File.WriteAllText(Path.Combine(src, "a.txt"), "A");
            File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "B");
            return src;
        }

        private static string[] Entries(string zip)
        {
            // Names are sorted so the comparison does not depend on the order of entries in the
            // archive.
            using (var z = new ZipFile(zip)) return z.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void CompressDirectory_then_Extract_round_trips_a_folder_into_a_folder_not_there_yet()
        {
            // The parent folder "new" does not exist yet, so Extract has to create the whole
            // destination path.
            string zip = Path.Combine(root, "c.zip"), dest = Path.Combine(root, "new", "dest");
            new FolderZip().CompressDirectory(Source(), zip, 9);

            new FolderZip().Extract(zip, dest);

            Assert.Equal("A", File.ReadAllText(Path.Combine(dest, "a.txt")));
            Assert.Equal("B", File.ReadAllText(Path.Combine(dest, "sub", "b.txt")));
            // The empty folder is restored, so CompressDirectory also stores directory entries.
            Assert.True(Directory.Exists(Path.Combine(dest, "sub", "empty")));
        }

        [Fact]
        public void ZipFileDirQuickly_through_SharpZipLib_names_entries_relative_to_the_folder()
        {
            string zip = Path.Combine(root, "z.zip");
            // Called only to build root/src; its return value is not needed.
            Source();

            new FolderZip().ZipFileDirQuickly(Path.Combine(root, "src"), zip, true);

            // Entry names are relative to src and use forward slashes, and this listing holds only
            // the two files, with no entry for the empty folder.
            Assert.Equal(new[] { "a.txt", "sub/b.txt" }, Entries(zip));
        }

        [Fact]
        public void unshfkZipFile_and_unZipFile_extract_a_package_and_return_its_root_files()
        {
            string zip = Path.Combine(root, "p.zip");
            new FolderZip().CompressDirectory(Source(), zip, 9);
            Directory.CreateDirectory(Path.Combine(root, "out1"));
            Directory.CreateDirectory(Path.Combine(root, "out2"));

            // Both methods extract sub/b.txt as well, but return only the top-level file a.txt.
            // The output folders are created beforehand.
            var first = FolderZip.unshfkZipFile(zip, Path.Combine(root, "out1"), true);
            var second = FolderZip.unZipFile(zip, Path.Combine(root, "out2"));

            Assert.Equal(new[] { "a.txt" }, first);
            Assert.Equal(new[] { "a.txt" }, second);
            Assert.Equal("B", File.ReadAllText(Path.Combine(root, "out1", "sub", "b.txt")));
            Assert.Equal("B", File.ReadAllText(Path.Combine(root, "out2", "sub", "b.txt")));
        }

        [Fact]
        public void Extract_skips_entries_that_would_land_outside_the_target()
        {
            string zip = Path.Combine(root, "evil.zip"), dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(dest);
            // Setting NameTransform to null keeps the ../ prefix in the stored entry name exactly
            // as written.
            using (var s = new ZipOutputStream(File.Create(zip)) { NameTransform = null })
            {
                foreach (var name in new[] { "../up.txt", "ok.txt" })
                {
                    s.PutNextEntry(new ZipEntry(name));
                    // One byte per entry is enough, because only whether each file exists is
                    // checked.
                    s.Write(new byte[] { 79 }, 0, 1);
                }
            }

            new FolderZip().Extract(zip, dest);

            // ../up.txt would resolve into root, outside dest, and is not written there, while
            // ok.txt is still extracted.
            Assert.False(File.Exists(Path.Combine(root, "up.txt")));
            Assert.True(File.Exists(Path.Combine(dest, "ok.txt")));
        }
    }
}
