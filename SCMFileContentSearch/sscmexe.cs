/*
 * Runs the sscm command-line client, whose path comes from the SscmPath application setting, with
 * the given argument string. sscmCMD captures standard output and prefixes it with "Error: " on a
 * nonzero exit code, which is the marker Engine checks. sscmCMD_Call only starts the client and
 * waits, without capturing anything.
 */
using System;
using System.Diagnostics;

namespace SCMFileContentSearch
{
    public class sscmexe
    {
        /// <summary>
        /// Returns null once the process has run, whatever its exit code, or the exception message
        /// if it could not be started.
        /// </summary>
        public static string sscmCMD_Call(string s_command)
        {
            string result = null;
            try
            {
                Process p = new Process();
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.FileName = Properties.Settings.Default.SscmPath;
                p.StartInfo.Arguments = s_command;
                p.StartInfo.CreateNoWindow = false; 
                p.Start();                
                p.WaitForExit();                
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }

        public static string sscmCMD(string s_command)
        {
            string result = null;
            try
            {
                Process p = new Process();
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.FileName = Properties.Settings.Default.SscmPath;
                p.StartInfo.Arguments = s_command;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // Output is read to the end before WaitForExit, so a client that fills the pipe
                // buffer cannot block both processes.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Standard error is not redirected, so anything the client writes there is not
                // part of the result.
                if (p.ExitCode != 0)
                {
                    result = "Error: " + output;
                }
                else
                {
                    result = output;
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
