/*
 * Carries the user's rename choices from the form to the worker thread. Original-name use is off
 * and subfolder scanning on by default; a null SubDirectoryDatePattern means no date subfolder is
 * created.
 */
namespace PhotoFileAssistant
{
    public class RenameSettings
    {
        public string SrcFilePath { get; set; }
        public bool ContainsSubFolder { get; set; }
        public string Prefix { get; set; }
        public bool PrefixUseOrgFileName { get; set; }
        public string Suffix { get; set; }
        public bool SuffixUseOrgFileName { get; set; }
        public string FileNameDateTimePattern { get; set; }
        public string SubDirectoryDatePattern { get; set; }
        public bool VideoFileRename { get; set; }

        public RenameSettings()
        {
            this.PrefixUseOrgFileName = false;
            this.SuffixUseOrgFileName = false;
            this.ContainsSubFolder = true;
        }
    }
}
