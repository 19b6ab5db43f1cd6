/*
 * NUnit tests that run a full rename through the main window on a fresh temporary folder and
 * compare the resulting relative file paths. Setup writes two JPEGs with the same EXIF date, a
 * JPEG and a video with no image data but set last-write times, and a video in a subfolder. Each
 * test picks options on the form, clicks OK, answers the confirm and finish boxes with Yes, and
 * checks where each file ended up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using PhotoFileAssistant.Utils;

namespace PhotoFileAssistant.Tests
{
    [TestFixture]
    public class RenameTests
    {
        /// <summary>
        /// Each test gets its own folder under a random name, so files from one test never meet
        /// another.
        /// </summary>
        private string dir;

        [OneTimeSetUp]
        public void InitGroups()
        {
            PhotoFileGroup.Init(); //Program does this at start
        }

        [SetUp]
        public void MakeFolder()
        {
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            WriteJpeg("a.jpg", "2019:05:06 07:08:09");
            WriteJpeg("b.jpg", "2019:05:06 07:08:09");
            // c.jpg holds no image, so the expected names take its last-write time, 2018-01-02
            // 03:04:05.
            WriteFile("c.jpg", new DateTime(2018, 1, 2, 3, 4, 5));
            WriteFile("d.mp4", new DateTime(2017, 3, 4, 5, 6, 7));
            WriteFile("sub/e.mov", new DateTime(2016, 7, 8, 9, 10, 11));
        }

        [TearDown]
        public void RemoveFolder()
        {
            Directory.Delete(dir, true);
        }

        [Test]
        public void PhotosAndVideosAreRenamedByDate()
        {
            List<string> seen = Rename(dir, frm =>
            {
                UiHelper.Find<TextBox>(frm, "txtPrefix").Text = "P_";
                UiHelper.Find<TextBox>(frm, "txtSuffix").Text = "_S";
                UiHelper.Find<RadioButton>(frm, "rdoFileNameDateTimePattern3").Checked = true;
                UiHelper.Find<RadioButton>(frm, "rdoSubDirectoryDatePattern2").Checked = true;
            });

            // The first box asks for confirmation; the second reports the end, with the progress
            // label reading 5/5 at that moment.
            Assert.AreEqual(new[] { "照片文件助手 立刻开始改名，是否继续？ ", "照片文件管理助手 已经全部改名结束！ 5/5" }, seen);
            // a.jpg and b.jpg share one date, so the second gets 1 after the suffix; e.mov stays
            // under sub, inside its own date folder.
            Assert.AreEqual(new[]
            {
                "201703/P_20170304050607_S.mp4",
                "201801/P_20180102030405_S.jpg",
                "201905/P_20190506070809_S.jpg",
                "201905/P_20190506070809_S1.jpg",
                "sub/201607/P_20160708091011_S.mov",
            }, Files());
        }

        [Test]
        public void VideosStayWhenVideoRenamingIsOff()
        {
            // With subfolders and video renaming off, only the three top-level JPEGs change, each
            // keeping its old name after an underscore, and the expected names show no date
            // folder.
            Rename(dir, frm =>
            {
                UiHelper.Find<CheckBox>(frm, "chkContainsSubFolder").Checked = false;
                UiHelper.Find<CheckBox>(frm, "chkUseOrgFileNameForSuffix").Checked = true;
                UiHelper.Find<RadioButton>(frm, "rdoSubDirectoryDatePattern3").Checked = true;
                UiHelper.Find<CheckBox>(frm, "chkRenameVideoFile").Checked = false;
            });

            Assert.AreEqual(new[]
            {
                "2018-01-02 03.04.05_c.jpg",
                "2019-05-06 07.08.09_a.jpg",
                "2019-05-06 07.08.09_b.jpg",
                "d.mp4",
                "sub/e.mov",
            }, Files());
        }

        [Test]
        public void AJpegPathRenamesThatFileAlone()
        {
            // A JPEG path renames just that file, with the default date folder and name pattern.
            Rename(Path.Combine(dir, "a.jpg"), frm => { });

            Assert.AreEqual(new[] { "20190506/2019-05-06 07.08.09.jpg", "b.jpg", "c.jpg", "d.mp4", "sub/e.mov" }, Files());
        }

        [Test]
        public void AFailedRenameIsReported()
        {
            // The slash in the prefix points the new name into a trip folder that does not exist;
            // the error box must name the file followed by a full-width colon, and no file may
            // change.
            List<string> seen = Rename(Path.Combine(dir, "c.jpg"), frm => UiHelper.Find<TextBox>(frm, "txtPrefix").Text = "trip/");

            StringAssert.StartsWith("照片文件管理助手 改名出错：", seen[1]);
            StringAssert.Contains(Path.Combine(dir, "c.jpg") + "：", seen[1]);
            Assert.AreEqual(new[] { "a.jpg", "b.jpg", "c.jpg", "d.mp4", "sub/e.mov" }, Files());
        }

        // Runs the rename from the main window as a user does, answering its message boxes.
        private static List<string> Rename(string path, Action<MainForm> choose)
        {
            List<string> seen = new List<string>();
            // The path goes in as the command-line working directory would, before the window is
            // built.
            GlobalData.WorkDirectory = path;
            using (MainForm frm = new MainForm())
            {
                frm.Show();
                choose(frm);
                Label tips = UiHelper.Find<Label>(frm, "lblProgressTips");
                // Every box is answered Yes, and each record takes the progress label text at that
                // moment.
                using (UiHelper.AnswerMessageBoxes(DialogResult.Yes, seen, () => tips.Text))
                {
                    UiHelper.Find<Button>(frm, "btnOK").PerformClick();
                    // WaitFor pumps messages so the timer can answer the boxes, until two are seen
                    // or 20 seconds pass.
                    UiHelper.WaitFor(() => seen.Count == 2);
                }
            }
            return seen;
        }

        private string[] Files()
        {
            // Paths become relative with forward slashes and are sorted ordinally, so
            // dir/sub/e.mov gives sub/e.mov and digit-led names such as 201703/... sort before
            // d.mp4 on any platform.
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(dir.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        private void WriteFile(string name, DateTime time)
        {
            string path = Path.Combine(dir, name);
            // The text content is no image, so these files carry no EXIF date.
            File.WriteAllText(path, "no image");
            File.SetLastWriteTime(path, time);
        }

        // A JPEG holding only an EXIF block with DateTimeOriginal (tag 0x9003) in its Exif IFD.
        private void WriteJpeg(string name, string dateTimeOriginal)
        {
            string hex = "FFD8FFE10048457869660000" + "49492A0008000000"
                + "010069870400010000001A00000000000000" + "010003900200140000002C00000000000000";
            // Each pair of hex digits becomes one byte.
            List<byte> bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToList();
            // The date string, ended by a NUL, follows the header bytes as the tag value.
            bytes.AddRange(Encoding.ASCII.GetBytes(dateTimeOriginal + "\0"));
            // Two closing bytes end the image.
            bytes.AddRange(new byte[] { 0xFF, 0xD9 });
            File.WriteAllBytes(Path.Combine(dir, name), bytes.ToArray());
        }
    }
}
