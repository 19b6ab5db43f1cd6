/*
 * NUnit tests that drive the main window as a user would: starting the program with a folder
 * argument, refusing to close while a rename runs, dragging the header to move the window, and
 * adding and removing the right-click registry entries. Controls are found by name through
 * UiHelper, and message boxes are answered by a timer that records their caption and text.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace PhotoFileAssistant.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        [Test]
        public void StartWithAFolderPutsItInThePathBox()
        {
            // The temp folder is used because it always exists.
            string folder = Path.GetTempPath();
            string path = null, title = null;
            bool handedOn = false;
            Timer timer = new Timer { Interval = 50 };
            // A WinForms timer ticks on the UI thread once the message loop runs, so this reads
            // the window after the entry point has shown it; stopping first makes it read only
            // once.
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                MainForm shown = (MainForm)Application.OpenForms[0];
                RenameForm renameForm = UiHelper.Find<RenameForm>(shown, "renameForm");
                path = UiHelper.Find<TextBox>(shown, "txtPath").Text;
                title = shown.Text;
                handedOn = renameForm.ProgressBar == UiHelper.Find<ProgressBar>(shown, "progressBar")
                    && renameForm.ProgressTips == UiHelper.Find<Label>(shown, "lblProgressTips")
                    && renameForm.ProgressBar.Step == 1 && !renameForm.ProgressBar.Visible;
                shown.Close();
            };
            timer.Start();

            // Main gets the folder as its only argument and returns only after the tick closes the
            // window, so the values below are set by then.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { folder } });

            Assert.AreEqual(folder, path);
            // The title is the software name and the version joined by a space.
            Assert.AreEqual("照片文件管理助手 v0.09", title);
            Assert.IsTrue(handedOn);
        }

        [Test]
        public void CloseIsRefusedDuringARun()
        {
            using (MainForm frm = new MainForm())
            {
                frm.Show();
                RenameForm renameForm = UiHelper.Find<RenameForm>(frm, "renameForm");
                Button btnClose = UiHelper.Find<Button>(frm, "btnClose");
                List<string> seen = new List<string>();
                renameForm.Enabled = false; //改名中
                using (UiHelper.AnswerMessageBoxes(DialogResult.OK, seen, () => string.Empty))
                {
                    btnClose.PerformClick();
                }
                Assert.IsTrue(frm.Visible);
                // Each record joins caption, message and progress text with spaces; progress here
                // is empty, so the record ends in a space.
                Assert.AreEqual(new[] { "照片文件管理助手 正在改名中，请稍候！ " }, seen);

                renameForm.Enabled = true;
                btnClose.PerformClick();
                Assert.IsFalse(frm.Visible);
            }
        }

        [Test]
        public void DraggingTheHeaderMovesTheWindow()
        {
            //未显示的窗体不经窗口管理器，WindowState即为所设之值
            using (MainForm frm = new MainForm())
            {
                frm.Location = new Point(100, 100);
                frm.BackColor = Color.Pink;
                Label title = UiHelper.Find<Label>(frm, "lblTitle");

                // Pressing at (20, 5) and moving to (35, 12) shifts the window by (15, 7), from
                // (100, 100) to (115, 107); while the button is down the window turns LightBlue,
                // and Pink returns on release.
                UiHelper.Mouse(title, "Down", 20, 5);
                Assert.AreEqual(Color.LightBlue, frm.BackColor);
                UiHelper.Mouse(title, "Move", 35, 12);
                Assert.AreEqual(new Point(115, 107), frm.Location);
                UiHelper.Mouse(title, "Up", 35, 12);
                Assert.AreEqual(Color.Pink, frm.BackColor);

                // A maximized window must stay where it is, however far the mouse moves.
                frm.WindowState = FormWindowState.Maximized;
                UiHelper.Mouse(title, "Down", 20, 5);
                UiHelper.Mouse(title, "Move", 60, 40);
                Assert.AreEqual(new Point(115, 107), frm.Location);
            }
        }

        [Test]
        public void RegisterButtonsAddAndRemoveTheRightClickEntry()
        {
            using (MainForm frm = new MainForm())
            {
                frm.Show();
                // One click registers both jpegfile and Directory, each with the executable path
                // and %L quoted.
                UiHelper.Find<Button>(frm, "btnRegistToSystem").PerformClick();
                foreach (string fileType in new[] { "jpegfile", "Directory" })
                {
                    using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(fileType + "\\shell\\PhotoFileAssistant"))
                    {
                        Assert.AreEqual("照片文件改名", key.GetValue(string.Empty));
                        Assert.AreEqual("\"" + Application.ExecutablePath + "\" \"%L\"", key.OpenSubKey("command").GetValue(string.Empty));
                    }
                }

                Button btnUnRegist = UiHelper.Find<Button>(frm, "btnUnRegistToSystem");
                btnUnRegist.PerformClick();
                btnUnRegist.PerformClick(); //不存在时不报错
                Assert.IsNull(Registry.ClassesRoot.OpenSubKey("jpegfile\\shell\\PhotoFileAssistant"));
                Assert.IsNull(Registry.ClassesRoot.OpenSubKey("Directory\\shell\\PhotoFileAssistant"));
            }
        }
    }
}
