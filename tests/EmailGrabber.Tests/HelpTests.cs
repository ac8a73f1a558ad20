using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpTopicsHandsTheShippedHelpFileToTheViewer()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string record = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            string viewer = record + ".sh";
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > '" + record + "'\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            string before = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.CurrentDirectory = folder;
            try
            {
                frmMAIN form = Behind.Form();
                Behind.Click(form, "helpTopicsToolStripMenuItem_Click");
                Behind.WaitFor(() => File.Exists(record) && File.ReadAllText(record).EndsWith("\n"), 20);
                string file = File.ReadAllText(record).Trim();
                Assert.Equal("wdshelp.chm", file);
                Assert.True(File.Exists(Path.Combine(folder, file)));
                Process list = Process.Start(new ProcessStartInfo("chmls", file) { UseShellExecute = false, RedirectStandardOutput = true });
                Assert.Contains("/wdshelp.html", list.StandardOutput.ReadToEnd());
                form.Dispose();
            }
            finally
            {
                Environment.CurrentDirectory = before;
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(viewer);
                File.Delete(record);
            }
        }
    }
}
