using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LatencyPitcher;
using Xunit;

namespace LatencyPitcher.Tests
{
    /// <summary>
    /// Starts the Pitcher as its Program.Main does, on a window thread of its own, and lets a test
    /// act on its forms, in order, and answer its message boxes.
    /// </summary>
    public sealed class Pitcher : IDisposable
    {
        public const string NoLicence = "License number does not exist. Please enter a valid license";

        private readonly Thread thread;
        private Control marshal;
        private Exception failure;
        // Mono leaves closed dialogs to their finalizer, which fails once their owner is gone:
        // every window seen is disposed with the Pitcher.
        private readonly HashSet<Form> seen = new HashSet<Form>();

        static Pitcher()
        {
            // Mono keeps Application.UserAppDataRegistry under $HOME: the tests get their own.
            string home = Path.Combine(Path.GetTempPath(), "pitcher-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            // Mono's own context posts to the first window thread of the process only, so each
            // thread here posts background work's results to itself instead.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        /// <summary>Starts the Pitcher; it stops at its first message box.</summary>
        public Pitcher()
        {
            ManualResetEventSlim ready = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                SynchronizationContext.SetSynchronizationContext(new WindowThreadContext(marshal));
                Application.ThreadException += (sender, e) => failure = e.Exception;
                ready.Set();
                try
                {
                    typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
        }

        private sealed class WindowThreadContext : SynchronizationContext
        {
            private readonly Control control;

            public WindowThreadContext(Control control)
            {
                this.control = control;
            }

            public override void Post(SendOrPostCallback callback, object state)
            {
                control.BeginInvoke(callback, state);
            }

            public override void Send(SendOrPostCallback callback, object state)
            {
                control.Invoke(callback, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        /// <summary>Starts the Pitcher with no stored key, past its licence notice, to its main window.</summary>
        public static Pitcher Started()
        {
            RemoveStoredKey();
            Pitcher pitcher = new Pitcher();
            Assert.Equal(NoLicence, pitcher.Answer(DialogResult.OK));
            pitcher.WaitFor(() => pitcher.Main != null && pitcher.Main.Visible);
            return pitcher;
        }

        public static void RemoveStoredKey()
        {
            Application.UserAppDataRegistry.DeleteValue("PitcherLicenseMD5", false);
        }

        public Form1 Main
        {
            get { return Call(() => Application.OpenForms.OfType<Form1>().FirstOrDefault()); }
        }

        public T Call<T>(Func<T> func)
        {
            if (!marshal.InvokeRequired)
            {
                return func();
            }
            IAsyncResult call = marshal.BeginInvoke(func);
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30)))
            {
                throw new TimeoutException("The Pitcher's window thread did not answer.");
            }
            return (T)marshal.EndInvoke(call);
        }

        public void Do(Action action)
        {
            Call(() => { action(); return true; });
        }

        /// <summary>For an action that opens a message box: it runs while the test answers.</summary>
        public void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        public List<Form> OpenForms()
        {
            return Call(() =>
            {
                List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
                seen.UnionWith(forms);
                return forms;
            });
        }

        /// <summary>A control or component of a form, by its field name.</summary>
        public T Get<T>(object form, string name)
        {
            return Call(() => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form));
        }

        public T Get<T>(string name)
        {
            return Get<T>(Main, name);
        }

        /// <summary>Calls a method of Form1, such as a handler, on the UI thread.</summary>
        public void Invoke(string method, params object[] args)
        {
            Form1 main = Main;
            Post(() => typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(main, args));
        }

        /// <summary>Clicks a button or menu item of Form1, by its field name.</summary>
        public void Click(string name)
        {
            Click(Get<object>(name));
        }

        public void Click(object item)
        {
            MethodInfo onClick = item.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null);
            Post(() => onClick.Invoke(item, new object[] { EventArgs.Empty }));
        }

        /// <summary>Waits for the next message box and returns its text.</summary>
        public string Read(int seconds = 30)
        {
            return Text(NextMessageBox(seconds));
        }

        /// <summary>Waits for the next message box, answers it and returns its text.</summary>
        public string Answer(DialogResult result, int seconds = 30)
        {
            Form box = NextMessageBox(seconds);
            string text = Text(box);
            Close(box, result);
            return text;
        }

        /// <summary>Answers a dialog, as its buttons do.</summary>
        public void Close(Form dialog, DialogResult result)
        {
            Do(() => dialog.DialogResult = result);
            WaitFor(() => !OpenForms().Contains(dialog));
        }

        private Form NextMessageBox(int seconds)
        {
            Form box = null;
            WaitFor(() => (box = OpenForms().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm")) != null, seconds);
            return box;
        }

        private string Text(Form box)
        {
            return Call(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
        }

        /// <summary>Answers message boxes until one whose text holds the given words, and returns all their texts.</summary>
        public string AnswerUntil(string words, DialogResult result, int seconds = 30)
        {
            string texts = "";
            while (!texts.Contains(words))
            {
                texts += Answer(result, seconds) + "\n";
            }
            return texts;
        }

        public void WaitFor(Func<bool> condition, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (failure != null)
                {
                    throw new InvalidOperationException("The Pitcher failed: " + failure);
                }
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException("Timed out waiting for the Pitcher.");
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Closes every window, stopping a wait for the Catcher first, until the Pitcher's thread
        /// ends; message boxes shown on the way out are closed too.
        /// </summary>
        public void Dispose()
        {
            for (int attempt = 0; attempt < 10 && thread.IsAlive; attempt++)
            {
                bool closed = Call(() =>
                {
                    List<Form> forms = OpenForms();
                    foreach (Form1 main in forms.OfType<Form1>())
                    {
                        ((IDisposable)typeof(Form1).GetField("components", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).Dispose();
                    }
                    // Dialogs the Pitcher closed are owned still: they go first, with no owner.
                    foreach (Form owned in forms.SelectMany(form => form.OwnedForms).Concat(seen.Except(forms)).ToList())
                    {
                        owned.Owner = null;
                        owned.Dispose();
                    }
                    foreach (Form form in forms)
                    {
                        if (form is Form1)
                        {
                            ((Form1)form).StopListeningFlag = true;
                        }
                        form.Dispose();
                    }
                    return forms.Count > 0;
                });
                if (!closed)
                {
                    break;
                }
                thread.Join(500);
            }
        }

        /// <summary>A port in the Pitcher's range, 50000 to 60000, that nothing listens on.</summary>
        public static int FreePort()
        {
            for (int port = new Random().Next(50500, 59000); ; port++)
            {
                try
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                    listener.Start();
                    listener.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
            }
        }
    }
}
