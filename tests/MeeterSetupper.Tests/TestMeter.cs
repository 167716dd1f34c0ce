using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one serial line to the stand-in meter.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeeterSetupper.Tests
{
    static class TestMeter
    {
        static BlockingCollection<Action> s_uiActions = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> actions = new BlockingCollection<Action>();
            Thread thread = new Thread(() => { foreach (Action action in actions.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return actions;
        }

        /// <summary>
        /// Runs the action on the one thread of all the tests' windows, whose message queue gets what
        /// an awaiting handler posts back
        /// </summary>
        public static void OnUiThread(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_uiActions.Add(() =>
                {
                    try { action(); }
                    catch (Exception exception) { error = exception; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// The port configuration of the stand-in meter's pty, which stubs/meter.sh names in METER_PORT
        /// </summary>
        public static MSU_CommPort.COMM_PORT_CONFIGURATION Config()
        {
            string name = Environment.GetEnvironmentVariable("METER_PORT");
            Assert.False(String.IsNullOrEmpty(name), "METER_PORT is not set: run the tests under stubs/meter.sh");
            return new MSU_CommPort.COMM_PORT_CONFIGURATION
            {
                PortName = name, BaudRate = 9600, Parity = Parity.None, DataBits = 8, StopBits = StopBits.One
            };
        }

        /// <summary>
        /// Runs the message loop until the condition holds, for ten seconds at most
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(condition(), "timed out");
        }

        /// <summary>
        /// Closes each message box as it opens and keeps its text
        /// </summary>
        public static System.Windows.Forms.Timer CloseMessageBoxes(List<string> messages)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
            };
            timer.Start();
            return timer;
        }
    }
}
