/*
 * Checks that each resource key the program's sources pass as a literal to ResMan or
 * ResourceManager GetString resolves in the running main form's resource manager, read on the UI
 * thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Flashcards.Tests
{
    [Collection("Program")]
    public class ResourceTests
    {
        private readonly ProgramFixture app;

        public ResourceTests(ProgramFixture app) { this.app = app; }

        [Fact]
        public void EveryTextKeyTheSourcesReadIsInTheResources()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holds src, the program's sources.
            while (!Directory.Exists(Path.Combine(dir, "src")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string[] keys = Directory.GetFiles(Path.Combine(dir, "src"), "*.cs", SearchOption.AllDirectories)
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"(?:ResMan|ResourceManager)\.GetString\(""([^""]+)""\s*[,)]").Cast<Match>())
                .Select(m => m.Groups[1].Value).Distinct().ToArray();
            // The count guards against a regex that silently matches too few calls.
            Assert.True(keys.Length > 300);
            Assert.Empty(keys.Where(k => app.Do(f => f.ResMan.GetString(k)) == null));
        }
    }
}
