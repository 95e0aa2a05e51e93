/*
 * Checks that choosing Spanish saves Language setting 2 and rebuilds the window in Spanish, with
 * the version label and menu check intact. Status lines then also come out in Spanish. Choosing
 * English restores setting 0 and the English texts.
 */
using System.Windows.Forms;
using Xunit;

namespace SwiftSoftware.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ChoosingALanguage_RebuildsTheWindowInItAndKeepsTheSetting()
        {
            Window.Instrument();
            using (var window = new Window())
            {
                try
                {
                    window.Call(() => window.Field<ToolStripMenuItem>("toolStripMenuItemSpanish").PerformClick());
                    Assert.Equal(2, (int)Window.Setting("Language"));
                    Assert.Equal("Historial", window.Call(() => window.Field<GroupBox>("groupBox1").Text));
                    Assert.True(window.Call(() => window.Field<ToolStripMenuItem>("toolStripMenuItemSpanish").Checked));
                    // The version label is filled again after the rebuild.
                    Assert.Equal("V1.0.0", window.Call(() => window.Field<ToolStripStatusLabel>("toolStripStatusLabelVersion").Text));
                    Assert.EndsWith("Obtenido correctamente", window.Get());
                }
                finally
                {
                    // English is restored in finally so the saved setting does not carry Spanish
                    // into later tests.
                    window.Call(() => window.Field<ToolStripMenuItem>("toolStripMenuItemEnglish").PerformClick());
                }
                Assert.Equal(0, (int)Window.Setting("Language"));
                Assert.Equal("History", window.Call(() => window.Field<GroupBox>("groupBox1").Text));
            }
        }
    }
}
