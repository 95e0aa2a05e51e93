/*
 * Drives the main form's extra commands (set clock, clear memory, zero and the three kinds of
 * download) through the Window test harness. Each test prepares a fresh instrument state with
 * Window.Instrument, opens a window and calls Get before the command under test. It then checks
 * the status line the command ends with, and where it matters the state file or the file written.
 * Downloads skip the file dialog: the path and download type are written straight into the form's
 * fields before the download state machine starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SwiftSoftware.Tests
{
    public class ExtraFunctionTests
    {
        /// <summary>
        /// The default instrument holds exactly these six records in this order, as DownloadAll
        /// shows; the New and From tests compare against suffixes of this array, so order matters.
        /// </summary>
        static readonly string[] Records =
        {
            "2026-12-07 09:00:00,21.4,101.3,2.01",
            "2026-12-07 09:15:00,21.6,101.2,2.03",
            "2026-12-08 10:30:00,22.1,100.9,1.98",
            "2026-12-08 10:45:00,22.0,100.9,2.00",
            "2026-12-09 14:00:00,23.2,101.5,2.05",
            "2026-12-09 14:15:00,23.1,101.6,2.02",
        };
        /// <summary>
        /// A successful download always writes this header first, followed by the records in the
        /// same field order.
        /// </summary>
        const string Header = "Date Time,Temperature(C),Pressure(kPa),Flow(LPM)";

        /// <summary>Starts at the method the download buttons hand on to after their file dialog.</summary>
        static string Download(Window window, Form1.DownloadType type, string file)
        {
            // The same entry point serves all three download kinds; only the type field differs,
            // and the state machine reads the path and type from these two fields.
            window.SetField("currentFilePath", file);
            window.SetField("currentDownloadType", type);
            return window.Run(() => window.Method("init_ALL_StateMachine"));
        }

        /// <summary>
        /// Requires exactly one line starting with key and "="; Single throws on none or several.
        /// For key Clock and line "Clock=X", Substring(6) returns "X".
        /// </summary>
        static string Value(string state, string key) => File.ReadAllLines(state).Single(l => l.StartsWith(key + "=")).Substring(key.Length + 1);

        [Fact]
        public void SetClock_ToPcTimeAndToChosenTime()
        {
            string state = Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                // False sets the instrument clock from the PC, so the stored time is checked only
                // to within one minute of now to allow for run time.
                Assert.EndsWith(Window.Line("SetClockSuccess"), window.Run(() => window.Method("init_SetClock_StateMachine", false)));
                Assert.True(Math.Abs((DateTime.Parse(Value(state, "Clock")) - DateTime.Now).TotalMinutes) < 1);
                window.Call(() => window.Field<DateTimePicker>("dateTimePickerFromClock").Value = new DateTime(2025, 1, 2, 3, 4, 5));
                // True takes the time from the picker instead, and the state file keeps it to the
                // second.
                Assert.EndsWith(Window.Line("SetClockSuccess"), window.Run(() => window.Method("init_SetClock_StateMachine", true)));
                Assert.Equal("2025-01-02 03:04:05", Value(state, "Clock"));
            }
        }

        [Fact]
        public void ClearMemory_EmptiesTheLog_SoADownloadFindsNoData()
        {
            string state = Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                // After clearing, no record lines remain in the state file.
                Assert.EndsWith(Window.Line("ClearMemSuccess"), window.Run(() => window.Method("init_ClearMemory_StateMachine")));
                Assert.DoesNotContain(File.ReadAllLines(state), l => l.Contains("record="));
                // GetTempFileName creates the file, so it is deleted to let the final check show
                // the failed download wrote nothing.
                string file = Path.GetTempFileName();
                File.Delete(file);
                Assert.EndsWith(Window.Line("DownloadFailed2"), Download(window, Form1.DownloadType.All, file));
                // A download that finds no data ends in DownloadFailed2 without setting
                // currentError.
                Assert.Equal("", window.Field<string>("currentError"));
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void Zero_AddsItsSuccessLine()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                // Zero is checked only by the status line it ends with.
                Assert.EndsWith(Window.Line("ZeroSuccess"), window.Run(() => window.Method("init_ZERO_StateMachine")));
            }
        }

        [Fact]
        public void DownloadAll_WritesTheHeaderAndEveryRecord()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                string file = Path.GetTempFileName();
                // With the check Windows makes under a debugger, a control changed from the worker fails the download.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Assert.EndsWith(Window.Line("DownloadComplete"), Download(window, Form1.DownloadType.All, file));
                }
                finally
                {
                    // The cross-thread check is a process-wide static, so it is reset even when
                    // the assert fails.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                Assert.Equal(new[] { Header }.Concat(Records), File.ReadAllLines(file));
            }
        }

        [Fact]
        public void DownloadNew_WritesOnlyTheRecordsNoEarlierDownloadSent()
        {
            // Renaming the first day's New records to Downloaded marks the first two records as
            // already sent.
            Window.Instrument(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt"))
                .Select(l => l.Replace("New record=2026-12-07", "Downloaded record=2026-12-07")).ToArray());
            using (var window = new Window())
            {
                window.Get();
                // Clicking New first shows an AreYouSure dialog; Dialog returns its texts with the
                // message first.
                Assert.Equal(Window.Resource("AreYouSure"), window.Dialog(window.Field<Button>("buttonNew").PerformClick)[0]);
                string file = Path.GetTempFileName();
                Download(window, Form1.DownloadType.New, file);
                // Skip(2) leaves the four records not yet sent.
                Assert.Equal(new[] { Header }.Concat(Records.Skip(2)), File.ReadAllLines(file));
                File.Delete(file);
                // With everything now sent, a second New download finds nothing and ends in
                // DownloadFailed2.
                Assert.EndsWith(Window.Line("DownloadFailed2"), Download(window, Form1.DownloadType.New, file));
            }
        }

        [Fact]
        public void DownloadFrom_WritesTheRecordsAtOrAfterTheDate()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                // The picker is set to the fourth record's exact time.
                window.Call(() => window.Field<DateTimePicker>("dateTimePicker1").Value = new DateTime(2026, 12, 8, 10, 45, 0));
                string file = Path.GetTempFileName();
                Download(window, Form1.DownloadType.From, file);
                // Skip(3) keeps records four to six, so a record at exactly the chosen time is
                // included.
                Assert.Equal(new[] { Header }.Concat(Records.Skip(3)), File.ReadAllLines(file));
            }
        }

        [Fact]
        public void UnansweredCommand_EndsAfterRetriesInTheFailedLine()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                // Pointing the variable at a file that does not exist after Get has connected
                // leaves the zero command unanswered.
                Environment.SetEnvironmentVariable("SWIFT_INSTRUMENT", Path.Combine(Path.GetTempPath(), "no-instrument.txt"));
                Assert.EndsWith(Window.Line("ZeroFailed"), window.Run(() => window.Method("init_ZERO_StateMachine")));
                Assert.Equal(new[] { "Warning" }, window.Dialogs);
                // The command gives up after three failed tries, shows one warning and ends in
                // ZeroFailed.
                Assert.Equal(3, window.Field<int>("errorCount"));
            }
        }
    }
}
