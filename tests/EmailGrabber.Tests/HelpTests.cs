/*
 * Checks that Help Topics starts the help viewer that MONO_HELP_VIEWER names on the help file
 * beside the tests, reading the running viewer's arguments from /proc and the file's contents with
 * chmls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using ZenreRo.com___Email_Grabber;

namespace EmailGrabber.Tests
{
    public class HelpTests
    {
        [Fact]
        public void HelpTopicsHandsTheShippedHelpFileToTheViewer()
        {
            // The README's viewer: a script in the temp folder would not start where that folder
            // is mounted noexec, and Mono's help then waits on a message box.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string before = Environment.CurrentDirectory;
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", "xchm");
            // The viewer gets the bare file name, so the working directory is set to the folder
            // that holds it and is put back in finally.
            Environment.CurrentDirectory = folder;
            Process viewer = null;
            try
            {
                frmMAIN form = Behind.Form();
                Behind.Click(form, "helpTopicsToolStripMenuItem_Click");
                Behind.WaitFor(() => (viewer = Process.GetProcessesByName("xchm").FirstOrDefault()) != null, 20);
                // /proc keeps the command line as NUL-separated arguments, so [1] is the first one
                // after the program.
                string[] command = File.ReadAllText("/proc/" + viewer.Id + "/cmdline").Split('\0');
                Assert.Equal("wdshelp.chm", command[1]);
                Assert.True(File.Exists(Path.Combine(folder, command[1])));
                Process list = Process.Start(new ProcessStartInfo("chmls", command[1]) { UseShellExecute = false, RedirectStandardOutput = true });
                Assert.Contains("/wdshelp.html", list.StandardOutput.ReadToEnd());
                form.Dispose();
            }
            finally
            {
                // Kills the viewer even when an assertion failed, so no window outlives the test.
                viewer?.Kill();
                Environment.CurrentDirectory = before;
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            }
        }
    }
}
