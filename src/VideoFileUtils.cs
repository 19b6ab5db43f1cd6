/*
 * Gathers the video files to rename and passes them to the shared renaming inherited from
 * RenameBaseUtil. Files are collected only when video renaming is on and the source folder exists;
 * otherwise the list stays empty.
 */
using System.Collections.Generic;
using System.IO;
using PhotoFileAssistant.Utils;

namespace PhotoFileAssistant
{
    public class VideoFileUtils : RenameBaseUtil
    {
        public List<string> VideoFileList { get; private set; }

        public VideoFileUtils(RenameSettings setting)
        {
            VideoFileList = new List<string>();
            this.setting = setting;
            if (setting.VideoFileRename && Directory.Exists(setting.SrcFilePath))
            {
                // With ContainsSubFolder set, every folder below the source is searched, for
                // example sub/e.mov as well as d.mp4.
                SearchOption option = setting.ContainsSubFolder ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                foreach (string pattern in PhotoFileGroup.VideoFilePatterns)
                {
                    VideoFileList.AddRange(Directory.GetFiles(setting.SrcFilePath, pattern, option));
                }
            }
        }

        public void RenameVideoFiles()
        {
            RenameFiles(VideoFileList);
        }
    }
}
