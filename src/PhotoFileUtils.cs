using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ExifLib;
using System.Text;

namespace PhotoFileAssistant
{
    public class PhotoFileUtils : RenameBaseUtil
    {
        public List<string> PhotoFileList { get; private set; }
        private RenameSettings setting;

        public PhotoFileUtils(RenameSettings setting)
        {
            PhotoFileList = new List<string>();
            this.setting = setting;
            InitFileList(setting.SrcFilePath);
        }

        void RenamePhotoFile(string srcFile)
        {
            bool isSuccess = false;
            DateTime date;
            try
            {
                using (var reader = new ExifReader(srcFile))
                {
                    isSuccess = reader.GetTagValue<DateTime>(ExifTags.DateTimeOriginal, out date);
                }
            }
            catch
            {
                isSuccess = false;
                date = DateTime.MinValue;
            }

            FileInfo srcFileInfo = new FileInfo(srcFile);

            string srcFileNameWithoutExt = srcFileInfo.Name;
            srcFileNameWithoutExt = srcFileNameWithoutExt.Remove(srcFileNameWithoutExt.Length - srcFileInfo.Extension.Length, srcFileInfo.Extension.Length);

            if (!isSuccess)
            {
                date = srcFileInfo.LastWriteTime;
                if (srcFileInfo.CreationTime.CompareTo(date) < 0)
                {
                    date = srcFileInfo.CreationTime;
                }
            }

            string udatetime = date.ToString(setting.FileNameDateTimePattern);
            StringBuilder sb = new StringBuilder();
            if (setting.PrefixUseOrgFileName)
            {
                sb.Append(srcFileNameWithoutExt).Append("_");
            }
            else
            {
                sb.Append(setting.Prefix);
            }

            sb.Append(udatetime);

            if (setting.SuffixUseOrgFileName)
            {
                sb.Append("_").Append(srcFileNameWithoutExt);
            }
            else
            {
                sb.Append(setting.Suffix);
            }

            sb.Append(srcFileInfo.Extension);

            string newDestFileName = sb.ToString();
            string dstFilePath = srcFileInfo.DirectoryName;
            if (!string.IsNullOrEmpty(setting.SubDirectoryDatePattern))
            {
                string dateStr = date.ToString(setting.SubDirectoryDatePattern);
                if (!dstFilePath.EndsWith("\\" + dateStr))
                {
                    dstFilePath = dstFilePath + "\\" + dateStr;
                }
            }

            if (!Directory.Exists(dstFilePath))
            {
                Directory.CreateDirectory(dstFilePath);
            }

            newDestFileName = Path.Combine(dstFilePath, newDestFileName);

            if (File.Exists(newDestFileName))
            {
                for (int i = 1; i < 99; i++)
                {
                    newDestFileName = setting.Prefix + udatetime + setting.Suffix + i.ToString() + srcFileInfo.Extension;
                    newDestFileName = Path.Combine(dstFilePath, newDestFileName);
                    if (!File.Exists(newDestFileName))
                    {
                        break;
                    }
                }
            }

            srcFileInfo.MoveTo(newDestFileName);
        }

        void InitFileList(string srcDir)
        {
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.jpg"));
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.jpeg"));
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.jpe"));
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.nef"));

            if (setting.ContainsSubFolder)
            {
                string[] dirs = Directory.GetDirectories(srcDir);

                foreach (string dir in dirs)
                {
                    InitFileList(dir);
                }
            }
        }

        public void RenamePhotoFiles()
        {
            foreach (string photoFile in PhotoFileList)
            {
                try
                {
                    RenamePhotoFile(photoFile);
                }
                catch (Exception)
                {
                }
                finally
                {
                    InvokeDoPerformStep();
                }
                
            }
        }
    }
}
