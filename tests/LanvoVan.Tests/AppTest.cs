using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Xunit;
using SheetView = FarPoint.Win.Spread.SheetView;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvoVan.Tests
{
    /// <summary>
    /// Base of every test class: a fresh database made from LanvoVan.sql, the main window as the program
    /// starts it, and message boxes answered (and recorded) instead of waiting for a user.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly fmMain Main;
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop, and the loop of a modal
        /// dialog runs it too, so AnswerDialogs fires while ShowDialog is still blocking the test.
        /// </summary>
        readonly Timer answerer = new Timer { Interval = 50 };
        protected DialogResult Answer = DialogResult.OK;
        /// <summary>Set by a test to work a dialog itself (a look-up, the new-item dialog, a file dialog...) instead of closing it.</summary>
        protected Action<Form> OnDialog;
        /// <summary>The sheet that each print preview showed, in order.</summary>
        protected readonly List<SheetView> Previewed = new List<SheetView>();

        protected AppTest()
        {
            // a file that the program hands to the desktop's opener (xdg-open) is not shown to anybody
            Environment.SetEnvironmentVariable("BROWSER", "true");
            string dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanvoVan.accdb");
            // The file is removed before fmMain is built, so that each test starts from the
            // database the start makes rather than from the last test's data.
            if (File.Exists(dbFile)) File.Delete(dbFile);
            answerer.Tick += (s, e) => AnswerDialogs();
            answerer.Start();
            Main = new fmMain();
            Main.Show();
        }

        /// <summary>Closes the modal dialogs that are open, recording the text of each message box.</summary>
        void AnswerDialogs()
        {
            // The list is copied first, because closing a form changes Application.OpenForms while
            // it is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Other forms of System.Windows.Forms, such as message boxes and print previews,
                // are still closed here even while OnDialog is set.
                if (OnDialog != null && (!f.GetType().FullName.StartsWith("System.Windows.Forms.") || f.GetType().Name == "DialogForm"))
                {
                    OnDialog(f);
                    continue;
                }
                // The sheet is read before Close, while the preview still holds its document.
                if (f is PrintPreviewDialog preview) Previewed.Add(PrintedSheet(preview.Document));
                // A form with a private msgbox_text field is recorded by that text. Any other form
                // is recorded by its title, so an untitled print preview adds "".
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = Answer;
                f.Close();
            }
        }

        /// <summary>The sheet that a spread's PrintSheet prints: the one its PrintPage handler holds.</summary>
        static SheetView PrintedSheet(PrintDocument doc)
        {
            // The handler's target holds the variables that its lambda captured. Reading them
            // needs no printing.
            object closure = ((Delegate)typeof(PrintDocument).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(fi => fi.FieldType == typeof(PrintPageEventHandler)).GetValue(doc)).Target;
            // The loop walks outward through enclosing scopes until one holds a SheetView. If none
            // does, First throws.
            while (true)
            {
                FieldInfo[] fields = closure.GetType().GetFields();
                FieldInfo sheet = fields.FirstOrDefault(fi => fi.FieldType == typeof(SheetView));
                if (sheet != null) return (SheetView)sheet.GetValue(closure);
                closure = fields.First(fi => fi.Name.StartsWith("CS$<>8__locals")).GetValue(closure);   // the enclosing scope's variables
            }
        }

        protected T Open<T>() where T : Form, new()
        {
            T frm = Main.ShowForm<T>();
            // DoEvents lets the new form's load and pending messages run before the test touches
            // it.
            Application.DoEvents();
            return frm;
        }

        /// <summary>A private field or the result of a private method of a form, as its own code sees it.</summary>
        protected static object Call(object target, string name, params object[] args)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                // Methods are matched by name and argument count only, and the most derived type
                // is searched first. At each level a method is found before a field.
                MethodInfo m = t.GetMethods(all).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length && x.DeclaringType == t);
                if (m != null) return m.Invoke(target, args);
                FieldInfo fi = t.GetField(name, all | BindingFlags.DeclaredOnly);
                if (fi != null) return fi.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        public void Dispose()
        {
            // The timer is stopped last, so dialogs shown while the window closes are still
            // answered.
            Main.Close();
            Main.Dispose();
            answerer.Stop();
        }
    }
}
