/*
 * Checks how the window reads the instrument's revision, serial number and units with Get, and
 * writes the units with Set. Set's written values are proven by a later Get reading them back into
 * the combo boxes. It also checks port selection under Advanced and the failure path when no
 * instrument answers. Each test prepares instrument state through Window.Instrument or the
 * SWIFT_INSTRUMENT variable before opening the window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SwiftSoftware.Tests
{
    public class InstrumentTests
    {
        [Fact]
        public void Get_ReadsRevisionSerialAndUnits()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                Assert.EndsWith(Window.Line("GetSuccess"), window.Get());
                Assert.Equal("Swift 25 Rev 2.10", window.Call(() => window.Field<TextBox>("textBoxRV").Text));
                Assert.Equal("25A10417", window.Call(() => window.Field<TextBox>("textBoxSS").Text));
                var tu = window.Field<ComboBox>("comboBoxTU");
                // Temperature units are listed as C, F, K, and Get selects C for the default
                // instrument.
                Assert.Equal(new[] { "C", "F", "K" }, window.Call(() => tu.Items.Cast<string>().ToArray()));
                Assert.Equal("C", window.Call(() => tu.SelectedItem));
                Assert.Equal("mmHg", window.Call(() => window.Field<ComboBox>("comboBoxPU").Items[2]));
                Assert.Equal("LPM", window.Call(() => window.Field<ComboBox>("comboBoxFT").SelectedItem));
                // A successful Get reveals the Set button and the Swift 25 settings group.
                Assert.True(window.Call(() => window.Field<Button>("buttonSet").Visible && window.Field<GroupBox>("groupBoxSwift25").Visible));
            }
        }

        [Fact]
        public void Set_IsReadBackByNextGet()
        {
            string state = Window.Instrument();
            using (var window = new Window())
            {
                window.Get();
                window.Call(() =>
                {
                    // Indexes 2, 1, 1 pick K, hPa and SLPM.
                    window.Field<ComboBox>("comboBoxTU").SelectedIndex = 2;
                    window.Field<ComboBox>("comboBoxPU").SelectedIndex = 1;
                    window.Field<ComboBox>("comboBoxFT").SelectedIndex = 1;
                });
                Assert.EndsWith(Window.Line("SetSuccess"), window.Run(() => window.Method("init_SET_StateMachine")));
                Assert.Contains("Flow unit=SLPM", File.ReadAllLines(state));
                // Resetting temperature to C makes the next Get prove K is read back from the
                // instrument and not left over in the combo box.
                window.Call(() => window.Field<ComboBox>("comboBoxTU").SelectedIndex = 0);
                window.Get();
                Assert.Equal(new object[] { "K", "hPa", "SLPM" }, window.Call(() => new[] { "comboBoxTU", "comboBoxPU", "comboBoxFT" }.Select(c => window.Field<ComboBox>(c).SelectedItem).ToArray()));
            }
        }

        [Fact]
        public void Get_UsesPortChosenUnderAdvanced()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                // Checking Advanced shows the panel and lists COM1 and COM2.
                window.Call(() => window.Field<CheckBox>("checkBoxAdv").Checked = true);
                var ports = window.Field<ComboBox>("comboBoxCOMPort");
                Assert.Equal(new[] { "COM1", "COM2" }, window.Call(() => ports.Items.Cast<string>().ToArray()));
                Assert.True(window.Call(() => window.Field<Panel>("panelAdv").Visible));
                window.Call(() => ports.SelectedIndex = 1);
                // The silent first port would cost a whole timeout before the second is tried.
                Window.DefaultTimeout(10000);
                var watch = Stopwatch.StartNew();
                Assert.EndsWith(Window.Line("GetSuccess"), window.Get());
                // Finishing in under the 10000 ms timeout shows Get went straight to COM2 and did
                // not wait out a timeout on COM1.
                Assert.True(watch.ElapsedMilliseconds < 10000);
            }
        }

        [Fact]
        public void Get_WithNoInstrument_TriesBothPortsAndFails()
        {
            // With the variable pointing at a missing file, no port answers.
            Environment.SetEnvironmentVariable("SWIFT_INSTRUMENT", Path.Combine(Path.GetTempPath(), "no-instrument.txt"));
            using (var window = new Window())
            {
                Assert.EndsWith(Window.Line("GetFailed"), window.Get());
                // A failed Get shows one warning, records CantFind as the current error and keeps
                // the Set button hidden.
                Assert.Equal(new[] { Window.Resource("Warning") }, window.Dialogs);
                Assert.Equal(Window.Resource("CantFind"), window.Field<string>("currentError"));
                Assert.False(window.Call(() => window.Field<Button>("buttonSet").Visible));
            }
        }
    }
}
