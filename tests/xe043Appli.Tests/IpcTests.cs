using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using IpcCommunication;
using xe043Appli;
using Xunit;

namespace xe043Appli.Tests
{
    public class IpcTests
    {
        /// <summary>
        /// The controlling program's side: serves an IpcInfo at ipc://processtrancetest/CtoS and keeps
        /// every message that arrives as "comm data".
        /// </summary>
        sealed class Controller : IDisposable
        {
            readonly List<string> messages = new List<string>();
            readonly IpcServerChannel channel = new IpcServerChannel("test controller", "processtrancetest");
            readonly IpcInfo ctos = new IpcInfo();

            public Controller()
            {
                try { ChannelServices.RegisterChannel(channel, true); }
                catch (RemotingException) { ChannelServices.RegisterChannel(channel, false); }
                ctos.OnTrance += e => { lock (messages) messages.Add(e.COMM + " " + e.DATA); };
                RemotingServices.Marshal(ctos, "CtoS", typeof(IpcInfo));
            }

            /// <summary>Takes the first message with this command (and data that match) and returns its data.</summary>
            public string WaitFor(string comm, Func<string, bool> match = null, bool pump = true)
            {
                string found = null;
                Assert.True(Pump(() =>
                {
                    lock (messages)
                    {
                        found = messages.FirstOrDefault(m => m.StartsWith(comm + " ") && (match == null || match(m.Substring(comm.Length + 1))));
                        messages.Remove(found);
                    }
                    return found != null;
                }, pump), "no " + comm + " message");
                return found.Substring(comm.Length + 1);
            }

            public void Dispose()
            {
                RemotingServices.Disconnect(ctos);
                ChannelServices.UnregisterChannel(channel);
            }
        }

        /// <summary>Waits at most 10 s for done, running this thread's messages (pump) so the program's Invoke calls get through.</summary>
        static bool Pump(Func<bool> done, bool pump = true)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!done())
            {
                if (stopwatch.ElapsedMilliseconds > 10000)
                {
                    return false;
                }
                if (pump)
                {
                    Application.DoEvents();
                }
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Sends one command from another thread, because the program handles some commands with an
        /// Invoke on this window's thread, and waits (pumping) until the call returns.
        /// </summary>
        static void Send(IpcInfo stoc, string comm, string data = "")
        {
            Task task = Task.Run(() => stoc.DataTrance(comm, data));
            Assert.True(Pump(() => task.IsCompleted), comm + " did not return");
            task.Wait();
        }

        /// <summary>
        /// Runs body with the main window, the program's IPC and the controller's connection to the ID
        /// it announced. The window only gets a handle (for Invoke): Load, which reads the instrument,
        /// is not run, so a trigger's drawing finds no displays and MeasurementDrawing_Invoke drops that.
        /// </summary>
        static void WithRemote(Action<Controller, Form_Main, IpcInfo, string> body)
        {
            using (Controller controller = new Controller())
            using (Form_Main form = new Form_Main())
            {
                IntPtr handle = form.Handle;
                IPC ipc = new IPC(form);
                try
                {
                    // A program started by hand may announce itself here too: wait for this instance's ID.
                    string id = (string)typeof(IPC).GetField("ID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ipc);
                    controller.WaitFor("id", data => data == id);
                    body(controller, form, (IpcInfo)Activator.GetObject(typeof(IpcInfo), "ipc://processtrancetest_" + id + "/StoC"), id);
                }
                finally
                {
                    ipc.Flag_sendstop = true;
                    ipc.UnregisterChannel();
                }
            }
        }

        [Fact]
        public void RemoteLocksTheWindowTriggerMeasuresLocalAndCloseGiveItBack()
        {
            WithRemote((controller, form, stoc, id) =>
            {
                Send(stoc, "remote");
                Assert.StartsWith("No:" + id + ",Circuit:", controller.WaitFor("setting"));
                Assert.False(form.buttonTrigger.Enabled);
                Assert.False(form.groupBoxDespSetting.Enabled);
                Assert.True(form.radioButtonDisplayUpdate_OFF.Checked);

                // The reply carries the values drawn, CH1's slots first.
                MeasDataGetSet.ParaCH1[(int)ITEMTYPE.Z] = "1.5E+02";
                Send(stoc, "trg", "7");
                Assert.StartsWith(id + ",7,1.5E+02,", controller.WaitFor("meas", data => data.StartsWith(id + ",")));

                Send(stoc, "local");
                Assert.True(form.buttonTrigger.Enabled);
                Assert.True(form.groupBoxDespSetting.Enabled);

                Send(stoc, "remote");
                controller.WaitFor("setting");
                Send(stoc, "close");
                Assert.True(form.buttonTrigger.Enabled);
                controller.WaitFor("id", data => data == id);
            });
        }

        [Fact]
        public void TriggerWhileDrawingIsBusyCommIsAcceptedAndUnknownCommandShowsError()
        {
            WithRemote((controller, form, stoc, id) =>
            {
                // This thread does not run its messages, so the drawing for trigger 1 waits in Invoke.
                stoc.DataTrance("trg", "1");
                Thread.Sleep(500);
                stoc.DataTrance("trg", "2");
                Assert.Equal(id + ",2,測定中,", controller.WaitFor("meas", data => data.StartsWith(id + ",2,"), false));
                Assert.DoesNotContain("測定中", controller.WaitFor("meas", data => data.StartsWith(id + ",1,")));

                using (Dialogs dialogs = new Dialogs())
                {
                    Send(stoc, "comm");
                    Send(stoc, "nosuch", "x");
                    Assert.Equal(new[] { "コマンドエラー" }, dialogs.Texts);
                }
            });
        }
    }
}
