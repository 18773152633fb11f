using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using VVSDirectUI;

namespace Tests.VVSdirektUI
{
    /// <summary>
    /// Opens the licence manager as the example (the add-on's part) does, in a temporary folder and
    /// registry key with a loopback port for the licence host; puts GblVal and the registry back.
    /// </summary>
    public abstract class LicenceManagerTest : IDisposable
    {
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "vvs-test-" + Guid.NewGuid().ToString("N"));
        protected readonly string RegPath = @"Software\IxdeRoVVS\Settings\test-" + Guid.NewGuid().ToString("N");
        protected const string ManualExportKey = @"Software\wow6432node\microsoft\windows\currentversion\uninstall\{5000-ManualExport}";
        private static readonly FieldInfo[] gblFields = typeof(GblVal).GetFields(BindingFlags.Public | BindingFlags.Static);
        private readonly object[] saved = gblFields.Select(f => f.GetValue(null)).ToArray();
        private readonly string savedAppPath = GblVal.AppPath;
        private readonly TcpListener licenceHost = LicenceManager.Program.StartLicenceHost();

        protected SecureApp.Form1Copy Open()
        {
            return LicenceManager.Program.Open(Path.Combine(Root, "IxdeRoVVS"), RegPath);
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public void Dispose()
        {
            licenceHost.Stop();
            for (int i = 0; i < gblFields.Length; i++)
                gblFields[i].SetValue(null, saved[i]);
            GblVal.AppPath = savedAppPath;
            Registry.CurrentUser.DeleteSubKeyTree(RegPath, false);
            Registry.CurrentUser.DeleteSubKeyTree(ManualExportKey, false);
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Plays the user against the modal dialogs: each step waits for a visible form it matches and
    /// then acts on it from the message loop. Texts of message boxes are kept. After a minute every
    /// form is closed, so a test never hangs.
    /// </summary>
    public sealed class DialogDriver : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly DateTime deadline = DateTime.Now.AddMinutes(1);
        public readonly List<string> Messages = new List<string>();
        private bool timedOut;

        /// <summary>Every step has run and nothing had to be closed by the time limit.</summary>
        public bool Done
        {
            get { return steps.Count == 0 && !timedOut; }
        }

        public DialogDriver()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        private DialogDriver When(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        public DialogDriver On<T>(Action<T> act) where T : Form
        {
            return When(f => f is T, f => act((T)f));
        }

        public DialogDriver On(string typeName, Action<Form> act)
        {
            return When(f => f.GetType().Name == typeName, act);
        }

        /// <summary>Closes the next message box with OK.</summary>
        public DialogDriver OkMessage()
        {
            return When(IsMessage, f => f.Close());
        }

        private static bool IsMessage(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        private void Tick(object sender, EventArgs e)
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            foreach (Form f in open.Where(f => IsMessage(f) && seen.Add(f)))
                Messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));
            if (steps.Count > 0)
            {
                Form target = open.LastOrDefault(steps.Peek().Key);
                if (target != null)
                {
                    Action<Form> act = steps.Dequeue().Value;
                    target.BeginInvoke(() => act(target));
                }
            }
            if (DateTime.Now > deadline)
            {
                timedOut = true;
                foreach (Form f in open)
                    f.Close();
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
