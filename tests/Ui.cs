/*
 * Drives the program as a user does: one long-lived UI thread runs every test body, a timer on it
 * answers the modal dialogs that the program opens (message boxes are recorded and closed, other
 * dialogs get the answers the test queued), and small helpers type into grids and click controls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Landario.ir;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Landario.Tests
{
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly Form host;
        private static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static Exception answerError;

        /// <summary>The texts of the message boxes the program showed, oldest first.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form created = null;
            var thread = new Thread(() =>
            {
                created = new Form();
                var unused = created.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            host = created;
        }

        /// <summary>Runs the body on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            host.Invoke(new Action(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    error = error ?? answerError;
                    answerError = null;
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                        form.Dispose();
                    answers.Clear();
                }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Queues the answer to the next dialog other than a message box. The dialog is closed
        /// after it, and what the answer threw fails the test.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal || !seen.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                    form.BeginInvoke(new Action(form.Close));
                }
                else if (answers.Count > 0)
                {
                    Action<Form> answer = answers.Dequeue();
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception e)
                        {
                            answerError = answerError ?? e;
                        }
                        if (form.Visible)
                            form.Close();
                    }));
                }
            }
        }

        /// <summary>An answer for a file dialog: types the path as the file name and accepts it.</summary>
        public static Action<Form> FileName(string path)
        {
            return form =>
            {
                All<ComboBox>(form).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(form).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>An answer for an input box: types the text and presses OK.</summary>
        public static Action<Form> Input(string text)
        {
            return form =>
            {
                All<TextBox>(form).First().Text = text;
                All<Button>(form).First(b => b.Text == "OK").PerformClick();
            };
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T match)
                    yield return match;
                foreach (T inner in All<T>(child))
                    yield return inner;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A click as the user makes it: buttons are pressed, other controls raise Click.</summary>
        public static void Click(Control control)
        {
            if (control is Button button)
                button.PerformClick();
            else
                Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Raise(object target, string method, params object[] args)
        {
            target.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();
            while (type.GetField(field, Any) == null)
                type = type.BaseType;
            return (T)type.GetField(field, Any).GetValue(target is Type ? null : target);
        }

        /// <summary>The program's settings, as the forms read them.</summary>
        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(MainForm3).Assembly.GetType("Landario.ir.Properties.Settings").GetProperty("Default", Any).GetValue(null); }
        }

        /// <summary>A first start: no allowance in the registry and the default settings.</summary>
        public static void FirstStart()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Landario.ir", false);
            Settings.Reset();
            Messages.Clear();
        }

        /// <summary>Starts the main window as Program.Main does, and shows it.</summary>
        public static MainForm3 Start()
        {
            var main = new MainForm3();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Types rows into a grid cell by cell, as a user does in the new row.</summary>
        public static void Type(DataGridView grid, params object[][] rows)
        {
            foreach (object[] row in rows)
            {
                int index = grid.NewRowIndex;
                for (int column = 0; column < row.Length; column++)
                {
                    if (row[column] == null)
                        continue;
                    grid.CurrentCell = grid.Rows[grid.NewRowIndex == index + 1 ? index : grid.NewRowIndex].Cells[column];
                    grid.BeginEdit(true);
                    if (grid.EditingControl is TextBox text)
                        text.Text = row[column].ToString();
                    else
                        grid.CurrentCell.Value = row[column];
                    grid.NotifyCurrentCellDirty(true);
                    grid.EndEdit();
                }
            }
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
        }

        public static string TempDirectory()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
