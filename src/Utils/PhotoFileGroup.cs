/*
 * Lists the video file patterns; VideoFilePatterns stays null until Init runs, so Init must come
 * first.
 */
using System.Collections.Generic;

namespace PhotoFileAssistant.Utils
{
    public static class PhotoFileGroup
    {
        public static List<string> VideoFilePatterns { get; private set; }

        public static void Init()
        {
            VideoFilePatterns = new List<string> { "*.mp4", "*.mov", "*.avi", "*.mts", "*.3gp" };
        }
    }
}
