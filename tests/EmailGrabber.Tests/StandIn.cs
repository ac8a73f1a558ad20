using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    /// <summary>Runs stubs/WebStandIn on a free loopback port for the tests of one class.</summary>
    public class StandIn : IDisposable
    {
        public readonly int Port;
        readonly Process server;

        public StandIn()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebStandIn.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port) { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine();
        }

        /// <summary>Fills the Options tab as a user would, to send every fetch through the proxy on this loopback port.</summary>
        public static void UseProxy(frmMAIN form, int port)
        {
            Behind.Get<CheckBox>(form, "checkBox1").Checked = true;
            Behind.Get<TextBox>(form, "tbPA").Text = "127.0.0.1";
            Behind.Get<MaskedTextBox>(form, "tbPO").Text = port.ToString();
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
