// Stand-in for the program that remote-controls xe043Appli over .NET IPC, for trying the remote
// control without it; it is not a rebuild of that program. It serves an IpcInfo at
// ipc://processtrancetest/CtoS, prints every message it receives (id, setting, meas) with its data,
// and on "id" connects to that instance's ipc://processtrancetest_<ID>/StoC. Each line typed on
// standard input is sent to the instance that announced itself last as one command: the first word
// is the command (remote, trg 7, local, close, comm, or any other word), the rest its data.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using IpcCommunication;

namespace IpcController
{
    static class Program
    {
        static IpcInfo stoc;

        static void Main()
        {
            IpcChannel channel = new IpcChannel("processtrancetest");
            // Secured where the runtime can secure an IPC channel; Mono refuses with RemotingException.
            try { ChannelServices.RegisterChannel(channel, true); }
            catch (RemotingException) { ChannelServices.RegisterChannel(channel, false); }

            IpcInfo ctos = new IpcInfo();
            ctos.OnTrance += e =>
            {
                Console.WriteLine("<- " + e.COMM + " " + e.DATA);
                if (e.COMM == "id")
                {
                    stoc = (IpcInfo)Activator.GetObject(typeof(IpcInfo), "ipc://processtrancetest_" + e.DATA + "/StoC");
                }
            };
            RemotingServices.Marshal(ctos, "CtoS", typeof(IpcInfo));
            Console.WriteLine("Serving ipc://processtrancetest/CtoS. Type a command per line (remote, trg 7, local, close, comm).");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                if (words[0] == "")
                {
                    continue;
                }
                if (stoc == null)
                {
                    Console.WriteLine("No instance has announced its ID yet.");
                    continue;
                }
                try
                {
                    // Returns when the instance has handled the command (an unknown one: when its
                    // error box is closed).
                    stoc.DataTrance(words[0], words.Length > 1 ? words[1].Trim() : "");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Send failed: " + ex.Message);
                }
            }
            ChannelServices.UnregisterChannel(channel);
        }
    }
}
