/*
 * Tests the update check by pointing the UpdateServer setting at a small local HTTP server and
 * reading the texts of the message boxes the check shows. That server answers version.json with a
 * chosen latest version and anything else with "ok". Each server lives only inside its using
 * block, so each case gets a fresh listener on another random port.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using xe043Appli;
using Xunit;

namespace xe043Appli.Tests
{
    public class UpdateTests
    {
        /// <summary>Serves version.json (and the server root) on 127.0.0.1 until disposed.</summary>
        static HttpListener Serve(string latestVersion, out string root)
        {
            // The port is drawn from 20000 to 39999, because the upper bound of Next is excluded.
            int port = new Random().Next(20000, 40000);
            root = "http://127.0.0.1:" + port;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(root + "/");
            listener.Start();
            string json = "{\"file_ver\":\"1\",\"latest_ver\":\"" + latestVersion + "\",\"setup_list\":[{\"setup_name\":\"setup.exe\",\"setup_lang\":\"en\"}]}";
            new Thread(() =>
            {
                try
                {
                    // Requests are answered one at a time until the listener is disposed. After
                    // that GetContext throws, and the empty catch ends the thread.
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath.EndsWith("version.json") ? json : "ok");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static string Check(string server)
        {
            // The setting is written before Execution runs, so the check contacts this server.
            Properties.Settings.Default["UpdateServer"] = server;
            using (Dialogs dialogs = new Dialogs())
            {
                new Update().Execution();
                // The texts are joined with "|", so a case that expects one message fails if any
                // extra box appeared.
                return string.Join("|", dialogs.Texts);
            }
        }

        [Fact]
        public void CheckComparesTheServersVersionWithThisProgram()
        {
            string root;
            using (Serve("1.0.0.0", out root))
            {
                Assert.Equal(string.Format(Properties.Resources.MsgUpdateLatestVersion, "V1.00"), Check(root));
            }
            using (Serve("1.2.3", out root))
            {
                // A newer version is offered (the question is answered No here), shown as V1.02.3.
                Assert.Equal(string.Format(Properties.Resources.MsgUpdateLatestVersionAvailable, "V1.02.3"), Check(root));
            }
            using (Serve("0.9", out root))
            {
                // An older server version gets the same up-to-date message as an equal one, with
                // this program still shown as V1.00.
                Assert.Equal(string.Format(Properties.Resources.MsgUpdateLatestVersion, "V1.00"), Check(root));
            }
        }

        [Fact]
        public void CheckWithoutServerSaysNotConnected()
        {
            // Nothing is expected to answer on loopback port 1, and the check reports the failed
            // connection as not connected to the internet.
            Assert.Equal(Properties.Resources.MsgUpdateNotConnectedInternet, Check("http://127.0.0.1:1"));
        }
    }
}
