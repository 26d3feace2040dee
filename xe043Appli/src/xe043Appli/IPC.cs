/*
 * Links this application to a controlling process over .NET Remoting IPC. It sends by calling the
 * peer's CtoS object, and it publishes its own StoC object on a port named after a random ID so
 * that the peer can send commands back. The constructor wires both directions and starts a
 * background task that announces the ID every two seconds until a call succeeds. Incoming commands
 * arrive through the OnTrance event. They switch the main form between remote and local control,
 * return settings, or run a measurement and reply with its values, and a close command starts the
 * announcement again.
 */
using IpcCommunication;
using System;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace xe043Appli
{
    class IPC
    {
        private Form_Main mainForm;
        // 参照渡し用クラス
        IpcInfo c_msg;
        IpcInfo s_msg;

        IpcServerChannel servChannel = null;
        IpcClientChannel clientChannel = null;

        private string ID = "";
        private bool flag_send = true;
        private bool flag_trig = true;
        public bool Flag_sendstop = false;
        private Task sendTask;

        public IPC(Form_Main mainForm)
        {
            this.mainForm = mainForm;
            Random cRandom = new Random();
            // Next(1000) gives 0 to 999; the ID names this instance's server port and prefixes its
            // replies, so the peer can tell instances apart.
            ID = cRandom.Next(1000).ToString();
            // IPCチャネルの作成(クライアントチャネル側)
            clientChannel = new IpcClientChannel();
            RegisterChannel(clientChannel);

            // オブジェクトのアクティブ化
            c_msg = (IpcInfo)Activator.GetObject(typeof(IpcInfo), @"ipc://processtrancetest/CtoS");
            // IPCチャネルの作成(サーバーチャネル側)
            // Named as .NET names it by default; Mono would name it like its client channel.
            servChannel = new IpcServerChannel("ipc server", @"processtrancetest_" + ID);
            RegisterChannel(servChannel);

            // サーバーリモートオブジェクトの登録
            s_msg = new IpcInfo();
            // イベント発行をセット
            s_msg.OnTrance += s_msg_OnTrance;
            RemotingServices.Marshal(s_msg, "StoC", typeof(IpcInfo));

            sendTask = new Task(() => Tsk_IDsend());
            sendTask.Start();
        }

        private void s_msg_OnTrance(IpcInfo.ClassFileInfoEventArg e)
        {
            // Replies go out on new tasks, so the event handler returns before the remote call to
            // the peer is made.
            switch (e.COMM)
            {
                case "remote":
                    mainForm.FormDisable_Invoke();
                    string setteingData = mainForm.GetSettingData();
                    Task tskset = new Task(() => tsk_return("setting", "No:"+ ID +","+ setteingData));
                    tskset.Start();
                    break;

                case "local":
                    mainForm.FormEnable_Invoke();
                    break;

                case "trg":
                    string timeNum = e.DATA;
                    Task tskmeas = new Task(() => tsk_returnMeas(timeNum));
                    tskmeas.Start();
                    break;

                // Starting a new announcement task lets the peer find this instance again after a
                // close command.
                case "close":
                    mainForm.FormEnable_Invoke();
                    sendTask = new Task(() => Tsk_IDsend());
                    sendTask.Start();
                    break;
                    
                case "comm":
                    break;
                default:
                    MessageBox.Show("コマンドエラー");
                    break;
            }
        }

        public void Tsk_IDsend()
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Restart();
            // Ends after the first DataTrance call that does not throw, or when Flag_sendstop is
            // set from outside.
            while (flag_send && !Flag_sendstop)
            {
                try
                {
                    if (stopwatch.ElapsedMilliseconds > 2000)
                    {
                        stopwatch.Restart();
                        // Cleared before the call so that success ends the loop; the catch
                        // restores it, so a failed call is retried two seconds later.
                        flag_send = false;
                        c_msg.DataTrance("id", ID);
                    }
                }
                catch
                {
                    flag_send = true;
                }
                Thread.Sleep(100);
            }
            stopwatch.Stop();
            // Both flags are reset so a later run of this loop, such as the one the close command
            // starts, begins fresh.
            flag_send = true;
            Flag_sendstop = false;
        }

        private void tsk_returnMeas(string timeNum)
        {
            string measData = "";
            
            // flag_trig is false while a measurement is in progress; a second trigger then gets an
            // immediate reply with a status text instead of values.
            if (!flag_trig)
            {
                c_msg.DataTrance("meas",ID + "," + timeNum + ",測定中," );
                return;
            }

            flag_trig = false;
            mainForm.MeasurementDrawing_Invoke();
            // The values drawn: CH1's sixteen slots, then CH2's.
            measData = string.Join(",", MeasDataGetSet.ParaCH1) + "," + string.Join(",", MeasDataGetSet.ParaCH2);
            flag_trig = true;

            // The reply is the ID, the time number, then the 32 values, all comma-separated.
            c_msg.DataTrance("meas", ID  + "," + timeNum + "," + measData);
        }

        private void tsk_return(string com, string data)
        {
            c_msg.DataTrance(com, data);
        }

        /// <summary>
        /// Registers with security where the runtime can secure the channel; a runtime that
        /// cannot (Mono's IPC channels) refuses, and the channel is registered without it.
        /// </summary>
        private static void RegisterChannel(IChannel channel)
        {
            try
            {
                ChannelServices.RegisterChannel(channel, true);
            }
            catch (RemotingException)
            {
                ChannelServices.RegisterChannel(channel, false);
            }
        }

        /// <summary>
        /// Undoes the constructor's registrations, so this instance stops serving s_msg and drops
        /// both channels.
        /// </summary>
        public void UnregisterChannel()
        {
            // チャネルの登録解除
            ChannelServices.UnregisterChannel(clientChannel);
            ChannelServices.UnregisterChannel(servChannel);
            // リモートオブジェクトの切断
            RemotingServices.Disconnect(s_msg);
        }

        
    }
}
