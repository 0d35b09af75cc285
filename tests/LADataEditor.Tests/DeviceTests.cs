using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LADataEditor.Data;
using LADataEditor.Device;
using Xunit;

namespace LADataEditor.Tests
{
    /// <summary>
    /// stubs/device_standin.py を起動し、その出力を集める
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "la-device-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Filled by the output callback on a reader thread and read by Lines on the test thread,
        /// so both take the lock on it.
        /// </summary>
        private readonly List<string> lines = new List<string>();
        private readonly Process process;

        public StandIn()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder until a folder contains
            // stubs/device_standin.py. TrimEnd('/') is needed because BaseDirectory ends with a
            // slash, and GetDirectoryName of such a path returns the same folder without the
            // slash.
            while (!File.Exists(System.IO.Path.Combine(folder, "stubs", "device_standin.py")))
            {
                folder = System.IO.Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            // -u makes Python write unbuffered, so lines reach OutputDataReceived as they are
            // printed. The script path is relative, so the working directory must be the folder
            // found above.
            ProcessStartInfo info = new ProcessStartInfo("python3", "-u stubs/device_standin.py " + Path);
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // e.Data is null when the stream closes, so only real lines are kept.
            process.OutputDataReceived += (sender, e) => { lock (lines) { if (e.Data != null) { lines.Add(e.Data); } } };
            process.BeginOutputReadLine();
            for (int wait = 0; (wait < 100) && !File.Exists(Path); wait++)
            {
                Thread.Sleep(50);
            }
        }

        public string[] Lines(string prefix)
        {
            // The 200 ms pause gives the asynchronous reader time to deliver lines printed in
            // answer to the last call before they are filtered by prefix.
            Thread.Sleep(200);
            lock (lines)
            {
                return lines.Where(line => line.StartsWith(prefix)).ToArray();
            }
        }

        public void Signal(string name)
        {
            // Runs the kill command with the signal name and the process id, and waits for it to
            // exit, so the signal has been sent before this returns.
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                // CONT is sent first because a process stopped with STOP keeps TERM pending until
                // it is continued. Up to 5 s is then allowed for it to exit.
                Signal("CONT");
                Signal("TERM");
                process.WaitForExit(5000);
            }
        }
    }

    public class DeviceTests
    {
        [Fact]
        public void WriterTalksToTheDeviceAndReportsATimeout()
        {
            using (StandIn standIn = new StandIn())
            {
                FlashWriterUSB writer = new FlashWriterUSB(standIn.Path);
                Assert.True(writer.Connect());
                Assert.Equal("LA-STANDIN", writer.ModelName);
                Assert.Equal("0.1-standin", writer.FirmwareVersion);

                // 150 'x' characters plus "end" make 153 bytes. The reported counts 60, 120 and
                // 153 show the write going out in 60-byte pieces, with a shorter last piece.
                byte[] data = Encoding.ASCII.GetBytes(new string('x', 150) + "end");
                List<int> progress = new List<int>();
                Assert.Equal(Result.Code.OK, writer.WriteData(data, (count, total) => progress.Add(count)).ErrorCode);
                Assert.Equal(new[] { 60, 120, 153 }, progress);
                byte[] read;
                Assert.Equal(Result.Code.OK, writer.ReadData(out read, (count, total) => { }).ErrorCode);
                Assert.Equal(data, read);

                // The expected log line shows the first boolean arriving as auto_data=1 and the
                // second as auto_trigger=0, and the pattern value -1 passed unchanged.
                Assert.Equal(Result.Code.OK, writer.SendPreviewRequest(FlashWriterUSB.SendKind.Preview, true, false, -1, false).ErrorCode);
                Assert.Equal(new[] { "preview kind=Preview auto_trigger=0 auto_data=1 pattern=-1 end=0" }, standIn.Lines("preview"));

                standIn.Signal("STOP");
                Assert.Equal(Result.Code.Exception, writer.SendPreviewRequest(FlashWriterUSB.SendKind.Stop, false, false, 0, true).ErrorCode);
                Assert.False(writer.IsConnected);
            }
        }

        private static FrmMain openConnected(StandIn standIn)
        {
            FrmMain form = FormAccess.OpenMain();
            FormAccess.Set(form, "usbWriter", new FlashWriterUSB(standIn.Path));
            FormAccess.Call(form, "timerLowScan_Tick", null, null);
            return form;
        }

        [Fact]
        public void SentDataComesBackOnReceiveAndRemovalDisconnects()
        {
            using (StandIn standIn = new StandIn())
            using (FrmMain form = openConnected(standIn))
            using (DialogWatcher watcher = new DialogWatcher())
            {
                Assert.Equal("LA-STANDIN", FormAccess.Get<Label>(form, "modelNameLabel").Text);
                Assert.True(FormAccess.Get<Button>(form, "btnSendtoProduct").Enabled);
                // Row 1 is step 5 and row 2 is step 4. Column 0 of the first group gets colour 4
                // and column 0 of the second group gets colour 5, so that both groups carry data
                // through the round trip.
                FormAccess.PaintCell(form, 0, 1, 4);
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 1;
                FormAccess.PaintCell(form, 0, 2, 5);

                FormAccess.Call(form, "toolStripMenuItemSendtoProduct_Click", null, null);
                FormAccess.Call(form, "toolStripMenuItemCreateNewData_Click", null, null);
                FormAccess.Call(form, "toolStripMenuItemReceivefromProduct_Click", null, null);
                Assert.Equal(new[] { "The data was sent to the product.", "The data was received from the product." }, watcher.Messages);
                SettingData data = FormAccess.Data(form);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0), data.Mode2Data.DataList[0].Patterns[0].GetStepColor(5));
                Assert.Equal(System.Drawing.Color.FromArgb(0, 255, 255), data.Mode2Data.DataList[1].Patterns[0].GetStepColor(4));

                standIn.Dispose();
                FormAccess.Call(form, "timerLowScan_Tick", null, null);
                Assert.Equal(string.Empty, FormAccess.Get<Label>(form, "modelNameLabel").Text);
                Assert.False(FormAccess.Get<Button>(form, "btnSendtoProduct").Enabled);
                Assert.False(FormAccess.Get<ToolStripMenuItem>(form, "toolStripMenuItemSendtoProduct").Enabled);
            }
        }

        [Fact]
        public void SendIsRefusedForADarkPatternInAColouredGroup()
        {
            using (StandIn standIn = new StandIn())
            using (FrmMain form = openConnected(standIn))
            using (DialogWatcher watcher = new DialogWatcher())
            {
                // Group index 2 is the group named "Group 3" in the expected message. Column 0 is
                // painted, while column 1 is only marked in use and stays dark in every step.
                FormAccess.Get<ComboBox>(form, "comboSmartModeGroupNo").SelectedIndex = 2;
                FormAccess.PaintCell(form, 0, 1, 1);
                FormAccess.PatternGrid(form)[1, 0].Value = true;
                FormAccess.Call(form, "btnSendtoProduct_Click", null, null);
                Assert.Equal(new[] { "Group 3: pattern 2 is in use but dark in every step." }, watcher.Messages);
                Assert.Equal(1, FormAccess.PatternGrid(form).CurrentCell.ColumnIndex);
                Assert.Empty(standIn.Lines("data written"));
            }
        }

        [Fact]
        public void ProductPreviewSendsTheDataThenItsRequestsAndStopsOnClosing()
        {
            using (StandIn standIn = new StandIn())
            {
                FrmMain form = openConnected(standIn);
                FormAccess.PaintCell(form, 0, 1, 1);
                FormAccess.Call(form, "btnPPPlayback_Click", null, null);
                Assert.False(FormAccess.Get<Button>(form, "btnPPPlayback").Enabled);
                Assert.False(FormAccess.Get<Button>(form, "btnSendtoProduct").Enabled);
                FormAccess.Call(form, "btnPPClearInput_Click", null, null);
                FormAccess.Call(form, "btnPPOtherInput_Click", null, null);
                FormAccess.Call(form, "btnPPOtherInput_Click", null, null);
                form.Close();
                // Exactly one data write happens across playback and the input buttons, and every
                // later action shows up only as a preview request, in the order it was made.
                Assert.Single(standIn.Lines("data written"));
                Assert.Equal(new[]
                {
                    "preview kind=Preview auto_trigger=0 auto_data=0 pattern=0 end=0",
                    "preview kind=Stop auto_trigger=0 auto_data=0 pattern=0 end=0",
                    "preview kind=Preview auto_trigger=1 auto_data=0 pattern=0 end=0",
                    "preview kind=Preview auto_trigger=1 auto_data=1 pattern=0 end=0",
                    "preview kind=Stop auto_trigger=0 auto_data=0 pattern=0 end=0",
                    "preview kind=Stop auto_trigger=0 auto_data=0 pattern=0 end=1",
                }, standIn.Lines("preview"));
            }
        }
    }
}
