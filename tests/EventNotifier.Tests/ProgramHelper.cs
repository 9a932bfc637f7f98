using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using EventNotifier.Forms;
using EventNotifier.GlobalClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EventNotifier.Tests
{
    /// <summary>
    /// Starts the program the way Program.Main does, in a working folder of its own that holds a
    /// copy of the shipped EventNotifier.conf, and answers the modal windows that it opens.
    /// </summary>
    static class ProgramHelper
    {
        public static string WorkFolder;

        /// <summary>
        /// A fresh working folder with the shipped config, changed by the given (name, attribute,
        /// value) triples; attribute null sets the setting's text.
        /// </summary>
        public static void NewWorkFolder(params string[][] settings)
        {
            WorkFolder = Path.Combine(Path.GetTempPath(), "EventNotifierTest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkFolder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EventNotifier.conf"), ConfigPath);
            Environment.CurrentDirectory = WorkFolder;
            foreach (string[] s in settings)
                SetSetting(s[0], s[1], s[2]);
        }

        /// <summary>The program's version, which names the key that CheckApplicationRequiredRegistryKeys stamps.</summary>
        public static string ProductVersion
        {
            get { return typeof(frmMainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion; }
        }

        public static string ProductKey { get { return "SOFTWARE\\EventNotifier\\" + ProductVersion; } }

        public static string ConfigPath { get { return Path.Combine(WorkFolder, "EventNotifier.conf"); } }

        public static XmlElement Setting(XmlDocument doc, string name)
        {
            return doc.SelectSingleNode("//setting[@name='" + name + "']") as XmlElement;
        }

        public static void SetSetting(string name, string attribute, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            if (attribute == null)
                Setting(doc, name).FirstChild.Value = value;
            else
                Setting(doc, name).SetAttribute(attribute, value);
            doc.Save(ConfigPath);
        }

        /// <summary>Gives the setting plain text in place of its CDATA, as a hand-written config has it.</summary>
        public static void SetSettingText(string name, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            Setting(doc, name).InnerText = value;
            doc.Save(ConfigPath);
        }

        /// <summary>Reads a setting back from the file on disk.</summary>
        public static string ReadSetting(string name, string attribute = null)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ConfigPath);
            return attribute == null ? Setting(doc, name).InnerText : Setting(doc, name).GetAttribute(attribute);
        }

        /// <summary>
        /// What Program.Main does before Application.Run, then the window shown. No message box
        /// may come up.
        /// </summary>
        public static frmMainForm StartProgram()
        {
            List<string> messages;
            frmMainForm frmMain = StartProgram(out messages);
            Assert.Empty(messages);
            return frmMain;
        }

        public static frmMainForm StartProgram(out List<string> messages)
        {
            List<string> texts = new List<string>();
            frmMainForm frmMain = null;
            WhileModal(() =>
            {
                ENApplicationStartup.InitializeGlobaData();
                ENApplicationStartup.CheckApplicationRequiredRegistryKeys();
                frmMain = new frmMainForm();
                frmMain.Show();
                Application.DoEvents();
            }, d => texts.Add(MessageText(d)));
            messages = texts;
            return frmMain;
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Runs the action; each modal window it opens is handed to onModal, which must close it.
        /// Message boxes are closed here after onModal saw them. Returns the windows seen.
        /// </summary>
        public static List<Form> WhileModal(Action action, Action<Form> onModal = null)
        {
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    if (onModal != null)
                        onModal(f);
                    if (IsMessageBox(f))
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Opens the Options dialog owned by the main window, runs the action on it and closes it
        /// with OK. A file dialog that the action opens is answered with sFileToChoose, typed as
        /// its file name and opened. Returns the texts of the message boxes that came up.
        /// </summary>
        public static List<string> UseOptions(frmMainForm frmMain, Action<frmOptionsForm> action, string sFileToChoose = null)
        {
            List<string> messages = new List<string>();
            WhileModal(() =>
            {
                using (frmOptionsForm frmOptions = new frmOptionsForm(frmMain))
                {
                    frmOptions.Show(frmMain);
                    Application.DoEvents();
                    action(frmOptions);
                    Find<Button>(frmOptions, "buttonOK").PerformClick();
                }
            }, d =>
            {
                if (IsMessageBox(d))
                {
                    messages.Add(MessageText(d));
                    return;
                }
                d.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = sFileToChoose;
                d.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            return messages;
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>The text of a message box, which Mono's MessageBoxForm keeps in a field.</summary>
        public static string MessageText(Form box)
        {
            return (string) box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T) parent.Controls.Find(name, true).Single();
        }
    }
}
