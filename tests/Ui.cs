using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Runs a form's own handlers as a user would, answering the modal dialogs that they open
    /// (Mono's file dialogs and message boxes, and the project's own dialogs) in order.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, Any).Invoke(target, args); } // static methods ignore target
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        /// <summary>Clicks a menu item or button of the shown form, answering each dialog in turn.</summary>
        public static void Click(Form form, string item, params Action<Form>[] answers)
        {
            form.Show();
            object control = Get<object>(form, item);
            Run(() =>
            {
                if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
                else ((Button)control).PerformClick();
            }, answers);
        }

        public static void Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                    return;
                if (queue.Count == 0)
                    Assert.Fail("unexpected dialog: " + dialog.Text);
                try { queue.Peek()(dialog); }
                catch (InvalidOperationException) { return; } // not laid out yet
                seen.Add(dialog);
                queue.Dequeue();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            Assert.AreEqual(0, queue.Count, "dialogs not shown");
        }

        /// <summary>Answers a file dialog with a path, or cancels it when path is null.</summary>
        public static Action<Form> File(string path)
        {
            return dialog =>
            {
                if (path == null) { Press("Cancel")(dialog); return; }
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>Presses the button whose text is given, e.g. "Yes" on a message box.</summary>
        public static Action<Form> Press(string text)
        {
            return dialog => All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        public static string Temp(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "games-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            System.IO.File.Delete(path);
            return path;
        }
    }
}
