/*
 * Renames files one at a time to a date-based name, moving each into a date subfolder when
 * configured, and reports progress and errors per file. The date comes from the EXIF original
 * timestamp or, failing that, from the file times. Subclasses fill a file list and call
 * RenameFiles; ProgressBar, ProgressTips, ErrorMessages and the protected setting must be set
 * first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ExifLib;

namespace PhotoFileAssistant
{
    public class RenameBaseUtil
    {
        //声明一个委托
        private delegate void PerformStep();

        public ProgressBar ProgressBar { get; set; }
        public Label ProgressTips { get; set; }
        public StringBuilder ErrorMessages { get; set; }
        protected RenameSettings setting;

        public void DoPerformStep()
        {
            ProgressBar.PerformStep();
            ProgressTips.Text = ProgressBar.Value.ToString() + "/" + ProgressBar.Maximum.ToString();
        }

        /// <summary>
        /// Renaming runs off the UI thread, so the progress update is marshalled onto the thread
        /// that owns the bar.
        /// </summary>
        public void InvokeDoPerformStep()
        {
            ProgressBar.Invoke(new PerformStep(DoPerformStep));
        }

        protected void RenamePhotoFile(string srcFile)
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
                // Unreadable files and files without EXIF data fall back to the file times below;
                // this value is never used.
                isSuccess = false;
                date = DateTime.MinValue;
            }

            FileInfo srcFileInfo = new FileInfo(srcFile);

            string srcFileNameWithoutExt = srcFileInfo.Name;
            // Strips the extension: for IMG_01.jpg, Remove(6, 4) leaves IMG_01.
            srcFileNameWithoutExt = srcFileNameWithoutExt.Remove(srcFileNameWithoutExt.Length - srcFileInfo.Extension.Length, srcFileInfo.Extension.Length);

            if (!isSuccess)
            {
                date = srcFileInfo.LastWriteTime;
                // Uses whichever of the two file times is earlier.
                if (srcFileInfo.CreationTime.CompareTo(date) < 0)
                {
                    date = srcFileInfo.CreationTime;
                }
            }

            // With pattern yyyyMMddHHmmss and the prefix checkbox set, IMG_01.jpg becomes IMG_01_,
            // then fourteen date digits, then the suffix text and .jpg.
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
                // Skips nesting when the file already sits in a folder named for its date, so a
                // second run does not add another level.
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
                // Appends a counter from 1 to 98 to the prefix-date-suffix name; if all are taken,
                // the last candidate still exists and MoveTo throws, which RenameFiles records.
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

        protected void RenameFiles(List<string> fileList)
        {
            foreach (string file in fileList)
            {
                // A failing file is logged and skipped; the finally step keeps the progress count
                // equal to the list length.
                try
                {
                    RenamePhotoFile(file);
                }
                catch (Exception ex)
                {
                    ErrorMessages.AppendLine(file + "：" + ex.Message);
                }
                finally
                {
                    InvokeDoPerformStep();
                }
            }
        }
    }
}
