using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using eBookReader;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace eBookReader.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread, as the reader runs on its one UI thread,
    /// and answers the modal windows the reader opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// Answers a test left waiting; they end with the test, so none answers for the next one.
        /// </summary>
        private static readonly List<System.Windows.Forms.Timer> waiting = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    foreach (System.Windows.Forms.Timer timer in waiting)
                    {
                        timer.Dispose();
                    }
                    waiting.Clear();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(1)))
            {
                throw new TimeoutException("the UI thread did not finish the test");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Lets the message loop run for a while, so paints, timers and layout happen.
        /// </summary>
        public static void Pump(int milliseconds = 200)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < until);
        }

        /// <summary>
        /// The next time a window of type T (and which, when given) is open, runs answer on it from
        /// inside its modal loop, then closes it if answer left it open.
        /// </summary>
        public static void Answer<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            waiting.Add(timer);
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    T found = form as T;
                    if (found != null && found.Visible && (which == null || which(found)))
                    {
                        timer.Stop();
                        answer(found);
                        if (!found.IsDisposed && found.Visible)
                        {
                            found.Close();
                        }
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box, handing its text to seen.
        /// </summary>
        public static void AnswerMessageBox(Action<string> seen)
        {
            Answer<Form>(box => seen((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)),
                box => box.GetType().Name == "MessageBoxForm");
        }
    }
}
