using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Xunit;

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
        readonly Timer answerer = new Timer { Interval = 50 };
        protected DialogResult Answer = DialogResult.OK;

        protected AppTest()
        {
            string dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanvoVan.accdb");
            if (File.Exists(dbFile)) File.Delete(dbFile);
            answerer.Tick += (s, e) => AnswerDialogs();
            answerer.Start();
            Main = new fmMain();
            Main.Show();
        }

        /// <summary>Closes the modal dialogs that are open, recording the text of each message box.</summary>
        void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                f.DialogResult = Answer;
                f.Close();
            }
        }

        protected T Open<T>() where T : Form, new()
        {
            T frm = Main.ShowForm<T>();
            Application.DoEvents();
            return frm;
        }

        public void Dispose()
        {
            Main.Close();
            answerer.Stop();
            Main.Dispose();
        }
    }
}
