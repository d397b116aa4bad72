/*
 * Fetches a repository path into a local temp folder with the sscm command-line client, then
 * searches the fetched files for text. The server, port, credentials and temp dir are all read
 * from the SCMConfig passed in. The whole operation returns a single string in every case.
 */
using System;
using System.IO;
using System.Linq;

namespace SCMFileContentSearch
{
    class Engine
    {
        SCMConfig config;

        public Engine(SCMConfig config)
        {
            this.config = config;
        }

        /// <summary>
        /// On success the string holds one full path per line for the matching files. A failed get
        /// returns sscmCMD's "Error: " text, and any exception returns its message.
        /// </summary>
        public string findFile(string contentToSearch, string fileToSearch)
        {
            string result = "";
            try
            {
                string localFolder = Path.Combine(config.getTempDir(), fileToSearch);
                result = sscmexe.sscmCMD("get / -p\"" + fileToSearch + "\" -d\"" + localFolder + "\" -r -f -q"
                    + " -y\"" + config.getSCMUserName() + ":" + config.getSCMPassword() + "\""
                    + " -z\"" + config.getServerAddress() + ":" + config.getServerPort() + "\"");
                // The search runs only when sscmCMD did not report a nonzero exit code.
                if (!result.StartsWith("Error: "))
                {
                    string[] files = new QueryContents().Query(localFolder, contentToSearch).ToArray();
                    result = String.Join(Environment.NewLine, files);
                    Logger.WriteLine("Searched " + fileToSearch + " for \"" + contentToSearch + "\": " + files.Length + " files found");
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }
    }
}
