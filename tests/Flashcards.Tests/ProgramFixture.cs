using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StudyProf_3._0;
using StudyProf_3._0.Properties;
using Xunit;

namespace Flashcards.Tests
{
    /// <summary>
    /// Starts the program once for all tests, as a user does: settings that point at an empty
    /// data folder, then frmMain on its own UI thread. The trial dialog that every start shows
    /// is answered with its Continue button, so the tests begin behind the trial check.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly AutoResetEvent again = new AutoResetEvent(false);
        private readonly ManualResetEventSlim started = new ManualResetEventSlim(), ended = new ManualResetEventSlim();
        private Exception startError;

        public frmMain Main { get; private set; }
        public string DataDir { get; private set; }

        public ProgramFixture()
        {
            DataDir = Path.Combine(Path.GetTempPath(), "flashcards-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDir);
            Thread ui = new Thread(() =>
            {
                try
                {
                    Settings.Default.bolInitialized = true;
                    Settings.Default.strUserDataDir = DataDir;
                    Settings.Default.bolAllowUpdateCheck = false;
                    Settings.Default.bolAllowNewsFeed = false;
                    Settings.Default.Save();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => Dispatch();
                    timer.Start();
                    Always<frmTrial>(f => f.btnContinue.PerformClick());
                    // After a test has ended the program, it starts again on this thread, where Mono
                    // hands the results of background work (frmWait) to the first UI thread.
                    do
                    {
                        Main = new frmMain();
                        Main.Shown += (s, e) => started.Set();
                        Application.Run(Main);
                        ended.Set();
                    } while (again.WaitOne());
                }
                catch (Exception ex)
                {
                    startError = ex;
                    started.Set();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            WaitStarted();
        }

        /// <summary>Starts the program again, after a test has ended it.</summary>
        public void Start()
        {
            started.Reset();
            ended.Reset();
            again.Set();
            WaitStarted();
        }

        private void WaitStarted()
        {
            if (!started.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The main window did not show.");
            if (startError != null)
                throw new InvalidOperationException("Start-up failed", startError);
        }

        /// <summary>Runs code on the UI thread and returns its result.</summary>
        public T Do<T>(Func<frmMain, T> f)
        {
            return (T)Main.Invoke(f, Main);
        }

        public void Do(Action<frmMain> a)
        {
            Main.Invoke(a, Main);
        }

        /// <summary>Answers every dialog of type T that opens with the given action.</summary>
        public static void Always<T>(Action<T> answer) where T : Form
        {
            lock (handlers) handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
        }

        /// <summary>Answers the next dialog of type T that opens, once.</summary>
        public static void Once<T>(Action<T> answer) where T : Form
        {
            KeyValuePair<Type, Action<Form>> entry = default(KeyValuePair<Type, Action<Form>>);
            entry = new KeyValuePair<Type, Action<Form>>(typeof(T), f =>
            {
                lock (handlers) handlers.Remove(entry);
                answer((T)f);
            });
            lock (handlers) handlers.Add(entry);
        }

        /// <summary>The form MessageBox.Show opens under Mono; its type is not public.</summary>
        public static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        /// <summary>Answers the next message box (MessageBox.Show) that opens, once, with the given result; text receives its message.</summary>
        public static void OnceMessageBox(DialogResult result, Action<string> text = null)
        {
            KeyValuePair<Type, Action<Form>> entry = default(KeyValuePair<Type, Action<Form>>);
            entry = new KeyValuePair<Type, Action<Form>>(MessageBoxForm, f =>
            {
                lock (handlers) handlers.Remove(entry);
                if (text != null) text(Private<string>(f, "msgbox_text"));
                f.DialogResult = result;
            });
            lock (handlers) handlers.Add(entry);
        }

        private static readonly HashSet<Form> answered = new HashSet<Form>();

        private static void Dispatch()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!form.Visible || answered.Contains(form))
                    continue;
                Action<Form> answer = null;
                lock (handlers)
                    foreach (KeyValuePair<Type, Action<Form>> h in handlers)
                        if (h.Key == form.GetType()) { answer = h.Value; break; }
                if (answer == null)
                    continue;
                answered.Add(form);
                form.FormClosed += (s, e) => answered.Remove(form);
                answer(form);
            }
        }

        /// <summary>Clicks a ribbon or menu item the way a user's click reaches its handlers.</summary>
        public static void Click(DevComponents.DotNetBar.BaseItem item)
        {
            typeof(DevComponents.DotNetBar.BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        /// <summary>A control or field of a form that is not public.</summary>
        public static T Private<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>True when the program's message loop ends within the given time.</summary>
        public bool Ends(TimeSpan timeout)
        {
            return ended.Wait(timeout);
        }

        /// <summary>A new unit in the card base, shown in the unit trees.</summary>
        public int NewUnit(string name)
        {
            return Do(f =>
            {
                CardBase.UnitInfoStruct unit = new CardBase.UnitInfoStruct { Name = name, Description = "" };
                f.MyCardBase.Unit_Add(unit);
                f.App_GUI_Units_Load(false);
                return unit.ID;
            });
        }

        /// <summary>The IDs of the cards the Database module's grid shows.</summary>
        public List<int> Grid()
        {
            return Do(f => f.dgvDatabase.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["ID"].Value)).ToList());
        }

        /// <summary>Calls one of the main form's own methods that is not public.</summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Do(f => m.Invoke(f, args));
        }

        public void Dispose()
        {
            try { Do(f => f.Dispose()); } catch { }
            try { Directory.Delete(DataDir, true); } catch { }
        }
    }

    internal static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }
}
