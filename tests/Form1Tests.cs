/*
 * Exercises Form1 end to end over the serial port: each test shows the form, finds controls by
 * name, sets inputs, presses a button and compares the text of the second status strip item with
 * the expected sent and returned frames. The constructor must run before any Click, because it
 * waits for the form to become active and then selects the port and device ID that every button
 * relies on. A few tests call Connection directly or inspect this process's open file descriptors
 * through external commands. ClosingMessages closes any extra window a call opens so that the call
 * can return.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EZ_5645S.Tests
{
    // Each test drives a shown, active Form1 with the device stand-in (ID 01) on /dev/ttyUSB0 (stubs/run.sh).
    public class Form1Tests : IDisposable
    {
        const string Port = "/dev/ttyUSB0";
        readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
            // Polls for up to 10 seconds, pumping messages with DoEvents so the window can be
            // activated; the assertion below fails the test if activation never happens.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Form.ActiveForm != form && DateTime.Now < end)
                Application.DoEvents();
            Assert.Same(form, Form.ActiveForm);
            Find<ComboBox>("cmb_COMPort").SelectedItem = Port;
            Find<ComboBox>("comboBoxID").SelectedItem = "01";
        }

        public void Dispose()
        {
            form.Close();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; a name with no match
            // throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        ToolStripItemCollection Strip
        {
            // Item 0 shows the chosen port and item 1 the last exchange, as the tests below read
            // them.
            get { return Find<StatusStrip>("statusStrip1").Items; }
        }

        string Click(string button, int status = 0)
        {
            // The status value is set before the click so the handler sees it. The result is
            // whatever the handler wrote to item 1 by the time PerformClick returns, so a handler
            // that finished later would not be seen.
            Find<NumericUpDown>("numericUpDown1").Value = status;
            Find<Button>(button).PerformClick();
            return Strip[1].Text;
        }

        [Fact]
        public void Job1_ChoosingPortShowsItAndInterruptionClosesIt()
        {
            ComboBox ports = Find<ComboBox>("cmb_COMPort");
            // Index 0 is excluded, so the port must be a later entry; choosing index 0 below then
            // clears the shown port while still storing that item in Form1.selectedPort.
            Assert.True(ports.Items.IndexOf(Port) > 0);
            Assert.Equal(Port, Strip[0].Text);
            ports.SelectedIndex = 0;
            Assert.Equal("", Strip[0].Text);
            Assert.Equal(ports.Items[0], Form1.selectedPort);
        }

        [Fact]
        public void Job2_TestRunAsksAllDevices()
        {
            Assert.Equal("CB-7F-00-52-1D-00-00-00-00-FE", Click("btn_TestRun"));
        }

        [Fact]
        public void Job3_SingleLampWritesThenReadsBack()
        {
            Find<TextBox>("textBox6").Text = "03";
            Assert.Equal("送出: C6-01-00-57-01-03-00-00-01-FE  回傳: D6-01-00-57-01-03-00-00-01-FE", Click("btn_Single"));
            Assert.Equal("送出: C6-01-00-52-01-03-00-00-00-FE  回傳: D6-01-00-52-01-03-00-00-01-FE", Click("btn_Single", 3));
            Find<CheckBox>("checkBox1").Checked = true;
            Assert.Equal("送出: C6-01-00-57-01-00-00-00-0F-FE  回傳: D6-01-00-57-01-00-00-00-0F-FE", Click("btn_Single", 2));
        }

        [Fact]
        public void Job4_IdSearchShowsTheAnsweringDevicesId()
        {
            Find<ComboBox>("comboBoxID").SelectedItem = "00";
            Find<TextBox>("textBox6").Text = "05";
            Assert.Equal("送出: C6-7F-00-52-1D-05-00-00-00-FE  回傳: D6-01-00-52-1D-00-00-00-00-FE  ID: 01", Click("btn_IdAll", 3));
        }

        [Theory]
        [InlineData("btn_Multi", 0, "C6-01-00-57-03-00-22-00-44-FE")]
        [InlineData("btn_Multi1", 0, "C6-01-00-57-06-00-22-00-44-FE")]
        [InlineData("btn_Multi2", 0, "C6-01-00-57-07-00-22-00-44-FE")]
        [InlineData("btn_Detect", 0, "C6-01-00-57-0A-00-00-00-44-FE")]
        [InlineData("btn_Loadset", 0, "C6-01-00-57-4A-00-00-00-06-FE")]
        [InlineData("btn_Reset", 0, "C6-01-00-57-4A-00-00-00-08-FE")]
        [InlineData("btn_Memory", 0, "C6-01-00-57-03-11-22-33-44-FE")]
        [InlineData("btn_Interval", 1, "C6-01-00-57-11-00-00-04-04-FE")]
        [InlineData("btn_Restoration", 1, "C6-01-00-57-44-00-00-00-00-FE")]
        [InlineData("btn_Restoration1", 0, "C6-01-00-57-0F-00-00-00-44-FE")]
        [InlineData("btn_Restoration2", 1, "C6-01-00-57-1F-00-00-00-44-FE")]
        [InlineData("btn_Scene", 0, "C6-01-00-57-21-05-00-01-10-FE")]
        public void Jobs5To12_WritesAreSentAndEchoed(string button, int status, string sent)
        {
            // Fills textBox6 to textBox9 with 11, 22, 33 and 44 in turn; each case's expected
            // frame shows which of these bytes, and whether the 05 from the masked box, that
            // button puts into the frame.
            string[] bytes = { "11", "22", "33", "44" };
            for (int i = 0; i < bytes.Length; i++)
                Find<TextBox>("textBox" + (i + 6)).Text = bytes[i];
            Find<MaskedTextBox>("maskedTextBox1").Text = "05";
            // The reply must equal the sent frame with its leading C6 replaced by D6: Substring(2)
            // drops the first two characters, so C6-01-00-57-03-... becomes D6-01-00-57-03-....
            Assert.Equal("送出: " + sent + "  回傳: D6" + sent.Substring(2), Click(button, status));
        }

        [Fact]
        public void Job9_SetIdSendsTheNewId()
        {
            Find<ComboBox>("comboBoxID1").SelectedItem = "02";
            Find<ComboBox>("comboBoxID2").SelectedItem = "03";
            Assert.Equal("送出: C6-01-00-57-1D-00-00-02-03-FE  回傳: D6-01-00-57-1D-00-00-02-03-FE", Click("btn_SetID"));
        }

        [Fact]
        public void Job12_SceneValueIsSentAndTheMaskedBoxesCleared()
        {
            Find<MaskedTextBox>("maskedTextBox1").Text = "05";
            Find<MaskedTextBox>("maskedTextBox2").Text = "07";
            Assert.Equal("送出: C6-01-00-57-21-05-00-07-10-FE  回傳: D6-01-00-57-21-05-00-07-10-FE", Click("btn_SceneSet"));
            Assert.Equal("", Find<MaskedTextBox>("maskedTextBox1").Text);
            Assert.Equal("", Find<MaskedTextBox>("maskedTextBox2").Text);
        }

        [Fact]
        public void UnansweredIdShowsNoReply()
        {
            Find<ComboBox>("comboBoxID").SelectedItem = "05";
            string shown = null;
            // ID 05 gets no answer, so exactly one extra window must open and be closed by the
            // timer, and the reply part of the status stays empty.
            Assert.Equal(1, ClosingMessages(delegate { shown = Click("btn_Single"); }));
            Assert.Equal("送出: C6-05-00-57-01-00-00-00-01-FE  回傳: ", shown);
        }

        [Fact]
        public void Job1_WritesGoToTheNewlyGivenPort()
        {
            Connection conn = new Connection();
            // readlink -f resolves the port path to its final target, so the connection first gets
            // a different path to the same device and then the original one; getCOMport must
            // report the latest.
            conn.setPort(Run("readlink", "-f " + Port)[0]);
            conn.setPort(Port);
            Assert.Equal(Port, conn.getCOMport());
        }

        [Fact]
        public void Job2_TestRunOnAnAbsentPortShowsTheErrorAndStops()
        {
            Connection conn = new Connection();
            // A device path that does not exist must open exactly one window and then return.
            Assert.Equal(1, ClosingMessages(delegate { conn.TestRun("01", "/dev/ttyNONE", "", ""); }));
        }

        [Fact]
        public void Job2_TestRunAfterAWriteLeavesNoSecondHandleOnThePort()
        {
            Click("btn_Single");
            Click("btn_TestRun");
            Click("btn_Single");
            // find -L follows the links in /proc/<pid>/fd and lists those that are the same file
            // as the port, so a single line means the process holds one handle to it after a
            // write, a test run and another write.
            Assert.Single(Run("find", "-L /proc/" + Process.GetCurrentProcess().Id + "/fd -samefile " + Port));
        }

        // Gives the output lines of a command.
        static string[] Run(string file, string arguments)
        {
            Process p = Process.Start(new ProcessStartInfo(file, arguments) { RedirectStandardOutput = true, UseShellExecute = false });
            // Empty entries are dropped, so a trailing newline adds no empty line to the result.
            return p.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        // Runs the action while a timer closes each message box it shows; gives how many were closed.
        int ClosingMessages(Action action)
        {
            int closed = 0;
            // A Windows Forms timer ticks on the UI thread, so it fires only while the action
            // pumps messages, for instance inside a modal window; every 200 ms it closes the first
            // open form other than the tested one and counts it.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f != form)
                    {
                        f.Close();
                        closed++;
                        // Closing one form per tick and returning keeps OpenForms from changing
                        // while it is enumerated; any further window is closed on a later tick.
                        return;
                    }
            };
            timer.Start();
            action();
            // Stopping here keeps the timer from closing windows opened by later tests.
            timer.Stop();
            return closed;
        }
    }
}
