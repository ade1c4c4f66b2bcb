using System.IO;
using StudyProf_3._0;
using Xunit;

namespace Flashcards.Tests
{
    [Collection("Program")]
    public class ShellTests
    {
        private readonly ProgramFixture app;

        public ShellTests(ProgramFixture app) { this.app = app; }

        [Fact]
        public void StartOpensTodayOnAFreshDataFolder()
        {
            Assert.Equal(frmMain.appModes.Today, app.Do(f => f.MyApp.currentMode));
            Assert.True(app.Do(f => f.MyApp.Loaded));
            Assert.True(File.Exists(Path.Combine(app.DataDir, "cardbasedata.db")));
            Assert.True(File.Exists(Path.Combine(app.DataDir, "htmlbase", "screen_default.css")));
            Assert.True(Directory.Exists(Path.Combine(app.DataDir, "cards")));
        }
    }
}
