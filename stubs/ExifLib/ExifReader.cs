// Stand-in for the ExifLib library, which NuGet does not serve: only what RenameBaseUtil calls.
// It hands the reading on to MetadataExtractor, and like ExifLib it throws on a file that is no image.
using System;
using System.Collections.Generic;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;

namespace ExifLib
{
    public enum ExifTags
    {
        DateTimeOriginal = ExifDirectoryBase.TagDateTimeOriginal
    }

    public class ExifReader : IDisposable
    {
        private readonly IReadOnlyList<Directory> directories;

        public ExifReader(string fileName)
        {
            directories = ImageMetadataReader.ReadMetadata(fileName);
        }

        public bool GetTagValue<T>(ExifTags tag, out T result)
        {
            foreach (ExifDirectoryBase directory in directories.OfType<ExifDirectoryBase>())
            {
                DateTime date;
                if (typeof(T) == typeof(DateTime) && directory.TryGetDateTime((int)tag, out date))
                {
                    result = (T)(object)date;
                    return true;
                }
            }

            result = default(T);
            return false;
        }

        // The file is read and closed in the constructor; nothing stays open.
        public void Dispose()
        {
        }
    }
}
