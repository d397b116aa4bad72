/*
 * Runs the search path against a stub sscm tool inside a random temp folder. NewEngine climbs from
 * the test binaries to a stubs folder, points the SscmPath setting and SSCM_REPOSITORIES at it and
 * at folder/server, and saves a config whose temp directory is folder/temp. Each test writes
 * fixture files under the folder, then checks findFile's listing and error text, QueryContents'
 * text detection and missing-folder behaviour, and Logger's appending.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace SCMFileContentSearch.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own random folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        Engine NewEngine()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // If no ancestor holds a stubs folder, GetDirectoryName eventually returns null and
            // Path.Combine throws.
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
                stubs = Path.GetDirectoryName(stubs);
            // Overrides the setting in memory for this process before the config and engine are
            // built.
            Properties.Settings.Default["SscmPath"] = Path.Combine(stubs, "stubs", "sscm", "sscm");
            // Set process-wide, so any process started afterwards inherits it.
            Environment.SetEnvironmentVariable("SSCM_REPOSITORIES", Path.Combine(folder, "server"));

            SCMConfig config = new SCMConfig(folder);
            config.SaveConfigFile(Path.Combine(folder, "temp"), "localhost", "4900", "alice", "secret");
            return new Engine(config);
        }

        void Write(string path, byte[] bytes)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, path)));
            File.WriteAllBytes(Path.Combine(folder, path), bytes);
        }

        [Fact]
        public void FindFileListsTheTextFilesOfTheRepositoryThatHoldTheTerm()
        {
            Write("server/Mainline/Site/holds.txt", Encoding.ASCII.GetBytes("opening hours"));
            Write("server/Mainline/Site/other.txt", Encoding.ASCII.GetBytes("closed"));
            // None of binary.dat, other.txt or elsewhere.txt is expected in the result: the first
            // is not treated as text, the second lacks the term and the third lies outside the
            // repository.
            Write("server/Mainline/Site/binary.dat", new byte[] { 0x6f, 0x70, 0x65, 0x6e, 0x69, 0x6e, 0x67, 0x20, 0x90 });
            Write("server/Mainline/Site/Scripts/site.js", Encoding.ASCII.GetBytes("// opening"));
            Write("server/Mainline/Else/elsewhere.txt", Encoding.ASCII.GetBytes("opening"));

            string result = NewEngine().findFile("opening", "Mainline/Site");

            // Results are expected as full paths under the temp directory plus the repository
            // path, one per line, including files in subfolders; ordinal sorting makes the check
            // independent of result order.
            string local = Path.Combine(folder, "temp", "Mainline/Site");
            Assert.Equal(new[] { Path.Combine(local, "Scripts", "site.js"), Path.Combine(local, "holds.txt") },
                result.Split(new[] { Environment.NewLine }, StringSplitOptions.None).OrderBy(f => f, StringComparer.Ordinal));
        }

        [Fact]
        public void FindFileAnswersSscmsErrorForARepositoryThatIsNotThere()
        {
            // Only the server root exists, so the repository lookup is what fails, and the test
            // expects an error string rather than an exception.
            Directory.CreateDirectory(Path.Combine(folder, "server"));

            string result = NewEngine().findFile("opening", "Mainline/Missing");

            Assert.StartsWith("Error: ", result);
            Assert.Contains("Mainline/Missing", result);
        }

        [Fact]
        public void QueryCountsFilesWithAByteOrderMarkAsText()
        {
            // Both files put a non-ASCII character after a byte order mark, and both are expected
            // to be matched as text.
            Write("utf8.txt", new byte[] { 0xef, 0xbb, 0xbf }.Concat(Encoding.UTF8.GetBytes("caf\u00e9 term")).ToArray());
            Write("utf16.txt", Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes("caf\u00e9 term")).ToArray());

            Assert.Equal(new[] { "utf16.txt", "utf8.txt" },
                new QueryContents().Query(folder, "term").Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void QueryThrowsForAFolderThatIsNotThere()
        {
            // ToList forces the whole sequence, so the exception is caught whether Query throws at
            // once or only while being enumerated.
            Assert.Throws<DirectoryNotFoundException>(() => new QueryContents().Query(folder, "term").ToList());
        }

        [Fact]
        public void LoggerAppendsItsLineToTheLog()
        {
            // Unique lines let the test find its own output in a log that may already hold earlier
            // entries; only the last two lines are compared.
            string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();
            Logger.WriteLine(first);
            Logger.WriteLine(second);

            // Read by relative name, so the log resolves against the current directory.
            string[] lines = File.ReadAllLines("TTCQ_Bridge.log");
            Assert.Equal(new[] { first, second }, lines.Skip(lines.Length - 2));
        }
    }
}
