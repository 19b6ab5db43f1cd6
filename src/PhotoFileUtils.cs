/*
 * Collects the photo files to rename, either the single file given or the .jpg, .jpeg, .jpe and
 * .nef files of a folder and, when enabled, of every subfolder, then hands the list to the rename
 * routine of its base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PhotoFileAssistant
{
    public class PhotoFileUtils : RenameBaseUtil
    {
        public List<string> PhotoFileList { get; private set; }

        public PhotoFileUtils(RenameSettings setting)
        {
            PhotoFileList = new List<string>();
            // The setting must be stored before the scan, because the recursion reads
            // ContainsSubFolder from it.
            this.setting = setting;
            InitFileList(setting.SrcFilePath);
        }

        void InitFileList(string srcDir)
        {
            //右键菜单传入的是单个照片文件
            if (File.Exists(srcDir))
            {
                PhotoFileList.Add(srcDir);
                return;
            }

            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.jpg"));
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.jpeg"));
            //Windows 下三个字母的 "*.jpe" 也会匹配 .jpeg 文件，上面已经列出
            PhotoFileList.AddRange(Array.FindAll(Directory.GetFiles(srcDir, "*.jpe"), f => f.EndsWith(".jpe", StringComparison.OrdinalIgnoreCase)));
            PhotoFileList.AddRange(Directory.GetFiles(srcDir, "*.nef"));

            if (setting.ContainsSubFolder)
            {
                string[] dirs = Directory.GetDirectories(srcDir);

                // Depth-first: a folder's own files come before the files of its subfolders.
                foreach (string dir in dirs)
                {
                    InitFileList(dir);
                }
            }
        }

        public void RenamePhotoFiles()
        {
            RenameFiles(PhotoFileList);
        }
    }
}
