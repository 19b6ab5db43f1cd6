using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PhotoFileAssistant.Tests
{
    static class UiHelper
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // Raises OnMouseDown, OnMouseMove or OnMouseUp on the control, as a real mouse would.
        public static void Mouse(Control control, string what, int x, int y)
        {
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        // Answers each message box that opens with the answer, and records its caption, its text (Mono keeps it in msgbox_text)
        // and the progress text then.
        public static Timer AnswerMessageBoxes(DialogResult answer, List<string> seen, Func<string> progress)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    object text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    seen.Add(box.Text + " " + text + " " + progress());
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            return timer;
        }

        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }
    }
}
