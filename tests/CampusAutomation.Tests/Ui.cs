using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CampusAutomation.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: controls by their designer names, clicks, and
    /// the message boxes that the screens raise, answered and recorded while the test runs.
    /// </summary>
    static class Ui
    {
        /// <summary>Text of every message box shown since the last Reset, in order.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>The button that the next message boxes are answered with.</summary>
        public static DialogResult Answer = DialogResult.Yes;
        /// <summary>Called for any other modal window (file dialogs); true when it handled it.</summary>
        public static Func<Form, bool> OtherDialog;

        static readonly Timer timer = new Timer { Interval = 50 };

        static Ui()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal && !form.GetType().Name.Contains("MessageBox"))
                        continue;
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.DialogResult = Answer;
                    }
                    else if (OtherDialog != null && OtherDialog(form))
                    {
                    }
                }
            };
            timer.Start();
        }

        public static void Reset()
        {
            Messages.Clear();
            Answer = DialogResult.Yes;
            OtherDialog = null;
        }

        /// <summary>The designer field of that name on a form (a control, a menu item, a grid).</summary>
        public static T Get<T>(object owner, string name) where T : class
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            Control control = owner as Control;
            Control[] found = control == null ? new Control[0] : control.Controls.Find(name, true);
            if (found.Length == 0)
                throw new ArgumentException(owner.GetType().Name + " has no " + name);
            return (T)(object)found[0];
        }

        public static void Set(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>
        /// Runs the action with a program of that name first on the PATH that records what it is
        /// given (as the stand-ins in stubs/bin report it); returns that argument.
        /// </summary>
        public static string Started(string program, Action action)
        {
            string dir = Path.Combine(Path.GetTempPath(), "started" + DateTime.Now.Ticks), record = Path.Combine(dir, "argument"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, program), "#!/bin/sh\nprintf '%s' \"$*\" > " + record + ".new && mv " + record + ".new " + record + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, program)).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                action();
                for (int i = 0; i < 200 && !File.Exists(record); i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            return File.ReadAllText(record);
        }

        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }
    }
}
