using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not safe from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlreTor.Tests
{
    /// <summary>Drives the forms as a user would: clicks, ticks and fields by their names.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs an event handler such as a button's Click or a timer's Tick.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static AlreTorMainForm Connected()
        {
            var main = new AlreTorMainForm();
            Click(main, "connectToolStripMenuItem_Click");
            return main;
        }

        /// <summary>Picks a tool window from the main window's menu and returns it.</summary>
        public static T Open<T>(AlreTorMainForm main, string menuHandler, string field) where T : Form
        {
            Click(main, menuHandler);
            return Get<T>(main, field);
        }

        public static void Poll(AlreTorMainForm main)
        {
            Click(main, "timerPoll_Tick");
        }

        /// <summary>Polls for the given milliseconds of wall-clock time.</summary>
        public static void PollFor(AlreTorMainForm main, int msec)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            do
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                Poll(main);
            } while (watch.ElapsedMilliseconds < msec);
        }

        /// <summary>
        /// Runs the action and answers the first message box that it shows; returns that box's
        /// text, or null when none showed.
        /// </summary>
        public static string AnswerMessageBox(DialogResult answer, Action action)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name != "MessageBoxForm")
                        continue;
                    text = (string)form.GetType().GetField("msgbox_text", Any).GetValue(form);
                    form.DialogResult = answer;
                    timer.Stop();
                    return;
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
            return text;
        }
    }
}
