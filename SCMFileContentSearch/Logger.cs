/*
 * Echoes each message to the console, then appends it to a log file in the current working
 * directory. The file is opened and closed on every call, so nothing stays open between writes,
 * and any error is printed to the console instead of thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SCMFileContentSearch
{
    public class Logger
    {
        /// <summary>
        /// Holds only the writer of the call in progress; each call replaces it.
        /// </summary>
        static StreamWriter m_stream;

        public Logger()
        {
        }

        public static void WriteLine(string logLine)
        {
            try
            {
                Console.WriteLine(logLine);
                // Passing true appends, creating the file when absent.
                m_stream = new StreamWriter("TTCQ_Bridge.log", true);

                m_stream.WriteLine(logLine);
                m_stream.Flush();
                m_stream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(Convert.ToString(ex));
            }
        }
        /// <summary>
        /// Same steps as WriteLine, without a line terminator.
        /// </summary>
        public static void Write(string logString)
        {
            try
            {
                Console.Write(logString);
                m_stream = new StreamWriter("TTCQ_Bridge.log", true);

                m_stream.Write(logString);
                m_stream.Flush();
                m_stream.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(Convert.ToString(ex));
            }


        }

    }

}
