/*
 * Checks that SCMConfig keeps its five settings in a config file inside the folder it is given.
 * Values saved by one instance read back through a fresh one. The password is not stored verbatim,
 * yet a password written as plain XML text is still read. With no file, Exists is false and every
 * getter returns an empty string.
 */
using System.IO;
using Xunit;

namespace SCMFileContentSearch.Tests
{
    public class SettingsTests
    {
        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void SavedSettingsComeBackInANewConfig()
        {
            string folder = NewFolder();
            Assert.Equal("yes", new SCMConfig(folder).SaveConfigFile("/tmp/scm", "localhost", "4900", "alice", "secret"));

            SCMConfig config = new SCMConfig(folder);
            Assert.True(config.Exists());
            // Reads the raw file to show the password is not written verbatim, while the getter
            // below must still return it.
            Assert.DoesNotContain("secret", File.ReadAllText(config.configFile));
            Assert.Equal("/tmp/scm", config.getTempDir());
            Assert.Equal("localhost", config.getServerAddress());
            Assert.Equal("4900", config.getServerPort());
            Assert.Equal("alice", config.getSCMUserName());
            Assert.Equal("secret", config.getSCMPassword());
        }

        [Fact]
        public void APasswordSavedInPlainTextBeforeIsStillRead()
        {
            SCMConfig config = new SCMConfig(NewFolder());
            // A hand-written file holding only a Password element; the getter is expected to
            // return its text unchanged.
            File.WriteAllText(config.configFile, "<ROOT><Password>secret</Password></ROOT>");
            Assert.Equal("secret", config.getSCMPassword());
        }

        [Fact]
        public void WithoutAConfigFileNothingExistsAndTheGettersAreEmpty()
        {
            SCMConfig config = new SCMConfig(NewFolder());
            Assert.False(config.Exists());
            Assert.Equal("", config.getTempDir());
            Assert.Equal("", config.getServerAddress());
            Assert.Equal("", config.getServerPort());
            Assert.Equal("", config.getSCMUserName());
            Assert.Equal("", config.getSCMPassword());
        }
    }
}
