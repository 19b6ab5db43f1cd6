/*
 * Holds the working directory given on the command line in one static property.
 */
namespace PhotoFileAssistant.Utils
{
    public static class GlobalData
    {
        //命令行传入的工作目录
        public static string WorkDirectory { get; set; }
    }
}
