/*
 * Packs folders into zip archives and unpacks them, either with SharpZipLib streams or with two
 * native library exports. CompressDirectory and ZipFileDirectory each walk a folder recursively
 * and write every file into one ZipOutputStream. The public method opens, finishes and closes that
 * stream, while the private helpers only add entries to it. Extract, unshfkZipFile and unZipFile
 * read entries in order from a ZipInputStream and pass each name through IsRelativeEntryName. They
 * create folders as they appear and copy file bytes out. unzipfile and ZipFileDirQuickly can route
 * to the native exports instead.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;

namespace GalleVio
{
    public class FolderZip
    {

        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="m_zipfile">压缩包文件名</param>
        /// <param name="m_source_path">解压后文件存放路径</param>
        /// <returns></returns>
        [DllImport("zipunzipdll1.dll")]
        public static extern int unzipShBZip(string m_zipfile, string m_source_path);

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="m_source_path">压缩文件目录</param>
        /// <param name="m_zipfile">压缩后的</param>
        /// <returns></returns>
        [DllImport("zipunzipdll.dll")]
        public static extern int zipShenBao(string m_source_path, string m_zipfile);

        /// <summary>
        /// 将指定的文件夹压缩到指定路径下，并设置压缩文件的级别
        /// </summary>
        /// <param name="dirPath">要压缩的文件夹绝对路径</param>
        /// <param name="fileName">压缩文件绝对路径</param>
        /// <param name="level">压缩文件等级（0到9）</param>
        /// <param name="bufferSize">读取文件的缓存大小</param>
        public void CompressDirectory(string dirPath, string fileName, int level, int bufferSize = 4096)
        {
            // One buffer is made here and handed down through every recursive call, so all files
            // are copied through the same bytes.
            byte[] buffer = new byte[bufferSize];
            using (var s = new ZipOutputStream(File.Create(fileName)))
            {
                s.SetLevel(level);
                // Passing dirPath as both root and current path starts the walk with an empty
                // entry prefix, so top-level files sit at the archive root.
                CompressDirectory(dirPath, dirPath, s, buffer);
                // Finish writes the archive's central directory; without it the output is not a
                // readable zip.
                s.Finish();
                s.Close();
            }
        }
        private void CompressDirectory(string root, string path, ZipOutputStream s, byte[] buffer)
        {
            // This folder's files are written before its subfolders, so each folder's own files
            // come ahead of deeper content in the archive.
            string[] filenames = Directory.GetFiles(path);
            string[] paths = Directory.GetDirectories(path);

            // This is the path relative to root. It is empty for root itself, so top-level files
            // get no folder prefix. For example, root C:\d and path C:\d\sub give "sub" plus "/".
            string entryName = path.Replace(root, "").Replace('\\', '/').TrimStart('/');
            if (entryName != "")
                entryName = entryName.Replace(@"//", @"/") + "/";

            int bytesRead;
            foreach (var file in filenames)
            {
                ZipEntry entry = new ZipEntry(entryName + Path.GetFileName(file));
                // Entries are stamped with the time of compression, not with the file's own
                // modification time.
                entry.DateTime = DateTime.Now;
                s.PutNextEntry(entry);
                using (FileStream fs = File.OpenRead(file))
                {
                    // The loop stops once Read returns 0; that last pass writes zero bytes.
                    do
                    {
                        bytesRead = fs.Read(buffer, 0, buffer.Length);
                        s.Write(buffer, 0, bytesRead);
                    }
                    while (bytesRead > 0);
                }
            }

            foreach (var childPath in paths)
            {
                string folderName = childPath.Replace(root, "").Replace('\\', '/').TrimStart('/');
                // Each subfolder first gets its own entry ending in "/", so an empty folder still
                // appears in the archive, and its contents then follow through the recursive call.
                ZipEntry entry = new ZipEntry(folderName.Replace(@"//", @"/") + "/");
                s.PutNextEntry(entry);
                CompressDirectory(root, childPath, s, buffer);

            }
        }


        /// <summary>
        /// 解压zip文件
        /// </summary>
        /// <param name="zipFilePath">zip文件地址</param>
        /// <param name="extractPath">解压缩后的文件存放目录</param>
        /// <param name="bufferSize">读取文件的缓存大小</param>
        public void Extract(string zipFilePath, string extractPath, int bufferSize = 4096)
        {
            // Trailing '/' characters are removed and "//" appended, so extractPath plus an entry
            // name forms a path under the target. For example, "C:/out/" becomes "C:/out//".
            extractPath = extractPath.TrimEnd(@"/".ToCharArray()) + "//";
            Directory.CreateDirectory(extractPath);
            int bytesRead;
            byte[] buffer = new byte[bufferSize];
            using (var s = new ZipInputStream(File.OpenRead(zipFilePath)))
            {
                ZipEntry entry;
                while ((entry = s.GetNextEntry()) != null)
                {
                    // Entries whose names are rooted or step upward through dot-only segments are
                    // skipped rather than extracted.
                    if (!IsRelativeEntryName(entry.Name)) continue;
                    string directoryName = Path.GetDirectoryName(entry.Name);
                    string fileName = Path.GetFileName(entry.Name);
                    // A folder is created for every entry with a directory part, so a file's
                    // folder exists even when the archive has no separate entry for that folder.
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(extractPath + directoryName);
                    }
                    // Directory entries end in '/', which gives an empty file name, so for them
                    // only the folder is created.
                    if (fileName != string.Empty)
                    {
                        using (var fs = File.Create(extractPath + entry.Name.Replace("/", @"//")))
                        {
                            // ZipInputStream.Read returns bytes of the current entry only and 0 at
                            // its end, which ends this loop so the next GetNextEntry moves on.
                            while (true)
                            {
                                bytesRead = s.Read(buffer, 0, buffer.Length);
                                if (bytesRead > 0)
                                {
                                    fs.Write(buffer, 0, bytesRead);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for a rooted name, or when any segment split on '/' or '\' is, after
        /// trimming spaces, two or more characters of only dots. A single "." passes, and so does a
        /// null or empty name. For example, "a/../b" fails while "a/.b" passes, since ".b" keeps
        /// "b" after Trim('.').
        /// </summary>
        private static bool IsRelativeEntryName(string name)
        {
            if (string.IsNullOrEmpty(name)) return true;
            if (Path.IsPathRooted(name)) return false;
            foreach (string part in name.Split('/', '\\'))
            {
                string trimmed = part.Trim();
                if (trimmed.Length >= 2 && trimmed.Trim('.').Length == 0) return false;
            }
            return true;
        }

        public void ZipFileDirectory(string strDirectory, string zipedFile)
        {
            byte[] crcBuffer = new byte[81920];
            ZipOutputStream s = new ZipOutputStream(File.Create(zipedFile));
            // The try/finally finishes and closes the archive even when the walk throws, keeping
            // whatever entries were written before.
            try
            {
                // An empty parentPath puts the top folder's files at the archive root.
                ZipSetp(strDirectory, s, "");
            }
            finally
            {
                if (s != null)
                {
                    s.Finish();
                    s.Close();
                }
            }
        }

        private void ZipSetp(string strDirectory, ZipOutputStream s, string parentPath)
        {
            // A trailing separator is added when missing; an empty strDirectory throws here
            // because it has no last character.
            if (strDirectory[strDirectory.Length - 1] != Path.DirectorySeparatorChar)
            {
                strDirectory += Path.DirectorySeparatorChar;
            }

            // A new Crc32 is made for each folder level and reset before each file.
            Crc32 crc = new Crc32();
            // Files and folders come back together; folders recurse and files become entries.
            // Folders get no entry of their own here, unlike CompressDirectory, so an empty folder
            // leaves nothing in the archive.
            string[] filenames = Directory.GetFileSystemEntries(strDirectory);

            foreach (string file in filenames)// 遍历所有的文件和目录
            {
                if (Directory.Exists(file))
                {
                    string pPath = parentPath;
                    // The last path segment is the folder name, and the prefix grows per
                    // level. For example, "sub\" then "sub\deep\".
                    pPath += Path.GetFileName(file);
                    pPath += "\\";
                    ZipSetp(file, s, pPath);
                }

                else // 否则直接压缩文件
                {
                    //打开压缩文件
                    using (FileStream fs = File.OpenRead(file))
                    {

                        // The whole file is read into one buffer sized to its length, so the
                        // entry's size and CRC can be set before PutNextEntry.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);

                        // Entry names carry '\' separators from parentPath, for example
                        // "sub\deep\x.txt".
                        string fileName = parentPath + Path.GetFileName(file);
                        ZipEntry entry = new ZipEntry(fileName);

                        entry.DateTime = DateTime.Now;
                        entry.Size = fs.Length;

                        fs.Close();

                        crc.Reset();
                        crc.Update(buffer);

                        entry.Crc = crc.Value;
                        s.PutNextEntry(entry);

                        s.Write(buffer, 0, buffer.Length);

                    }
                }

            }
        }


        /// <summary>
        /// 将文件夹压缩成zip文件
        /// </summary>
        /// <param name="strDirectory">要压缩的文件夹路径</param>
        /// <param name="zipedFile">压缩后文件路径</param>
        public void ZipFileDirQuickly(string strDirectory, string zipedFile, bool useSharpZipLib)
        {
            // True uses the managed ZipFileDirectory; false calls the native zipShenBao export,
            // and its integer result is not used.
            if (useSharpZipLib)  //使用SharpZipLib压缩
            {
                ZipFileDirectory(strDirectory, zipedFile);
            }
            else
            {
                zipShenBao(strDirectory, zipedFile);
            }

        }



        /// <summary>
        /// 该函数解压文件
        /// </summary>
        /// <param name="zipfile">压缩文件名（Zip文件）</param>
        /// <param name="unziptopath">解压后文件存放路径</param>
        /// <returns>成功或失败</returns>     
        public static bool unzipfile(string zipfile, string unziptopath)
        {

            // Only a native result of exactly 1 gives true; any other value gives false.
            return unzipShBZip(zipfile, unziptopath) == 1;

        }

        /// <summary>
        /// Both unzip methods below assign this to the stream's Password, under opposite values of
        /// their flag.
        /// </summary>
        public static string RsaPassword
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// 解压zip
        /// </summary>
        /// <param name="TargetFile">zip文件</param>
        /// <param name="fileDir">解压后存放路径</param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static List<string> unshfkZipFile(string TargetFile, string fileDir, bool flag = false)
        {
            // The list gets only the names of files at the archive root; files inside folders are
            // extracted but not listed.
            List<string> @return = new List<string>();

            using (ZipInputStream zipinputstream = new ZipInputStream(File.OpenRead(TargetFile.Trim())))
            {
                // The password is set only when flag is true, while unZipFile below sets it when
                // flag is false.
                if (flag)
                {
                    zipinputstream.Password = RsaPassword;
                }
                //获取zip文件内的单个文件和文件夹
                ZipEntry theEntry;

                //跳过目录名称，设置输出文件夹
                string path = fileDir;
                // path and topFolder live across iterations, so path keeps the last folder set
                // whenever an entry does not reset it.
                string topFolder = "";
                while ((theEntry = zipinputstream.GetNextEntry()) != null)
                {
                    // A bare "/" entry is skipped before its directory name is taken.
                    if (("/").Equals(theEntry.Name)) continue;
                    if (!IsRelativeEntryName(theEntry.Name)) continue;
                    //获取文件名
                    topFolder = Path.GetDirectoryName(theEntry.Name);
                    if (topFolder.IndexOf("\\") >= 0)
                        topFolder = topFolder.Substring(0, topFolder.IndexOf("\\"));

                    //获取文件路径
                    string pathName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);

                    // Every directory part, whether it comes from a folder entry or a file entry,
                    // sets path and creates the folder.
                    if (pathName != "")
                    {
                        // path is set from this entry's folder, which is created when it does
                        // not exist yet.
                        path = fileDir + "\\" + pathName;
                        if (!Directory.Exists(path))    //创建文件夹
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                    else if (pathName == "" && fileName != "")
                    {
                        path = fileDir;

                        // Root-level files reset path to fileDir and are the only names recorded
                        // in the returned list.
                        @return.Add(fileName);
                    }
                    else if (pathName != "" && fileName != "")
                    {
                        if (pathName.IndexOf("\\") > 0)
                        {
                            path = fileDir + "\\" + pathName;

                        }
                    }

                    // For a one-level folder the file goes directly under it. For example,
                    // "a/x.txt" gives pathName and topFolder both "a", so path becomes fileDir\a.
                    if (pathName == topFolder) path = fileDir + "\\" + topFolder;

                    if (fileName != String.Empty)     //生成解压目录
                    {

                        // File.Create overwrites any existing file of that name. For example,
                        // "a/b/c.txt" lands in fileDir\a\b\c.txt, since pathName "a\b" differs
                        // from topFolder "a".
                        using (FileStream streamwriter = File.Create(path + "\\" + fileName))
                        {

                            // The 2048-byte buffer is reused for every read of this entry, and
                            // Read returns 0 at the entry's end.
                            int size = 2048;
                            byte[] data = new byte[2048];

                            while (true)
                            {
                                size = zipinputstream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamwriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            streamwriter.Close();
                        }
                    }

                }

                zipinputstream.Close();

                return @return;
            }
        }
        /// <summary>
        /// 解压zip
        /// </summary>
        /// <param name="TargetFile">zip文件</param>
        /// <param name="fileDir">解压后存放路径</param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static List<string> unZipFile(string TargetFile, string fileDir, bool flag = false)
        {
            // Same walk as unshfkZipFile; result lists only root-level file names.
            List<string> result = new List<string>();

            using (ZipInputStream zipinputstream = new ZipInputStream(File.OpenRead(TargetFile.Trim())))
            {
                // The password is assigned when flag is false, the opposite of unshfkZipFile.
                if (flag == false)
                {
                    zipinputstream.Password = RsaPassword;

                }
                //获取zip文件内的单个文件和文件夹
                ZipEntry theEntry;

                //跳过目录名称，设置输出文件夹
                string path = fileDir;
                string topFolder = "";
                while ((theEntry = zipinputstream.GetNextEntry()) != null)
                {
                    if ("/".Equals(theEntry.Name)) continue;
                    if (!IsRelativeEntryName(theEntry.Name)) continue;
                    //获取文件名
                    topFolder = Path.GetDirectoryName(theEntry.Name);
                    if (topFolder.IndexOf("\\") >= 0)
                        topFolder = topFolder.Substring(0, topFolder.IndexOf("\\"));

                    //获取文件路径
                    string pathName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);

                    if (pathName != "")
                    {
                        // Output folders are joined with '\', so the paths built here assume
                        // Windows separators.
                        path = fileDir + @"\" + pathName;
                        if (!Directory.Exists(path))    //创建文件夹
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                    else if (pathName == "" && fileName != "")
                    {
                        path = fileDir;

                        result.Add(fileName);
                    }
                    else if (pathName != "" && fileName != "")
                    {
                        if (pathName.IndexOf(@"\") > 0)
                        {
                            path = fileDir + @"\" + pathName;

                        }
                    }

                    // Same one-level rule as in unshfkZipFile: a file in a single top folder goes
                    // directly under fileDir\topFolder.
                    if (pathName == topFolder) path = fileDir + @"\" + topFolder;

                    if (fileName != String.Empty)     //生成解压目录
                    {

                        // The file goes under the folder chosen above, and an existing file is
                        // overwritten.
                        using (FileStream streamwriter = File.Create(path + @"\" + fileName))
                        {

                            int size = 2048;
                            byte[] data = new byte[2048];

                            while (true)
                            {
                                size = zipinputstream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamwriter.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            streamwriter.Close();
                        }
                    }

                }
                zipinputstream.Close();

                return result;
            }
        }
    }
}
