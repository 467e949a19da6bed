/*
 * The helpers drive the program as a user would, on the single UI thread. Screens are found by
 * walking the control tree. Events that real input would raise are invoked through reflection, and
 * Application.DoEvents follows each step so queued messages are handled before the caller asserts.
 * Tests in the assembly run one at a time, since they share the thread's forms and
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorviLin.Interview.UI;
using LorviLin.Interview.UI.Screens;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorviLin.Interview.Tests
{
    /// <summary>
    /// Drives the program's windows the way a user does: it starts MainForm as Program does, clicks,
    /// types, leaves boxes and reads the message boxes shown.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Returns a unique path under the temp folder but does not create it.
        /// </summary>
        public static string NewDataDir()
        {
            return Path.Combine(Path.GetTempPath(), "interview-" + Guid.NewGuid().ToString("N"));
        }

        public static MainForm Start(string dataDir)
        {
            // Show followed by DoEvents lets the form's load and layout messages run before any
            // test looks at its screens.
            MainForm form = new MainForm(dataDir);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Screen<T>(MainForm form) where T : InterviewPanel
        {
            // Single throws when the form holds no screen of that type or more than one.
            return All(form).OfType<T>().Single();
        }

        /// <summary>
        /// The screen the window shows.
        /// </summary>
        public static InterviewPanel Current(MainForm form)
        {
            return All(form).OfType<InterviewPanel>().Single(screen => screen.Visible);
        }

        /// <summary>
        /// A depth-first walk: each control is yielded before its own children, down through every
        /// level of nesting.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Choose(MainForm form, string menuText)
        {
            // IndexOf returns -1 for an unknown text, which clears the selection instead of
            // failing.
            form.LeftMenu.SelectedIndex = form.LeftMenu.Items.IndexOf(menuText);
            Application.DoEvents();
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises the protected OnKeyPress as a keystroke would; true means no handler set Handled,
        /// so the key would reach the box.
        /// </summary>
        public static bool Type(Control box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return !e.Handled;
        }

        /// <summary>
        /// Leaves the box: runs its Validating handlers and returns the texts of the message boxes
        /// they showed.
        /// </summary>
        public static List<string> Leave(Control box)
        {
            return Messages(() => Raise(box, "OnValidating", new System.ComponentModel.CancelEventArgs()));
        }

        public static List<string> Messages(Action action)
        {
            // A message box runs a modal loop that keeps pumping messages, so this UI-thread timer
            // still ticks while action blocks. Each tick reads the text of every open message box
            // form from its private field and closes it, which lets action continue.
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form shown in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        texts.Add((string)shown.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shown));
                        shown.Close();
                    }
                };
                timer.Start();
                action();
            }
            // The timer is disposed before returning, so message boxes shown later are not caught.
            return texts;
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // The overload is looked up by the exact runtime type of e, so event args of a derived
            // type would not match.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }
    }
}
