/*
 * Keeps the search tool's settings in SCMConfig.xml inside the application folder: temp dir,
 * server address, port, user name and password. SaveConfigFile writes the whole file at once and
 * stores the password encrypted for the current Windows user as Base64. Each getter reloads the
 * file and selects its element by XPath, so it reflects the file as it is on disk at call time. A
 * getter returns an empty string if the file or element is missing or unreadable.
 */
using System;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SCMFileContentSearch
{
    public class SCMConfig
    {
        /// <summary>
        /// Full path of the XML file, fixed by the constructor.
        /// </summary>
        public string configFile = "";

        public SCMConfig(string appPath)
        {
            this.configFile = Path.Combine(appPath, "SCMConfig.xml");
        }

        /// <summary>
        /// Replaces any earlier file and returns "yes" on success or the exception message if
        /// saving fails. Only the save is inside the try, so errors while building the document,
        /// such as a null password reaching Encoding.GetBytes, reach the caller.
        /// </summary>
        public string SaveConfigFile(string tempPath, string serverAddress, string serverPort, string scmUserName, string scmPassword)
        {
            XmlDocument xmlDoc;
            XmlNode xmlNode;
            XmlElement xmlElemTempPath;
            XmlElement xmlElemServerAddress;
            XmlElement xmlElemServerPort;
            XmlElement xmlElemSCMUserName;
            XmlElement xmlElemSCMPassword;
            XmlElement xmlElemParentNode;
            XmlText xmlText;
            string result = "";


            xmlDoc = new XmlDocument();
            xmlNode = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            xmlDoc.AppendChild(xmlNode);

            //going to call this parenote ROOT
            xmlElemParentNode = xmlDoc.CreateElement("", "ROOT", "");
            xmlDoc.AppendChild(xmlElemParentNode);

            xmlElemTempPath = xmlDoc.CreateElement("", "TempDirAddress", "");
            xmlText = xmlDoc.CreateTextNode(tempPath);
            xmlElemTempPath.AppendChild(xmlText);
            // Child 0 is the XML declaration, so Item(1) is the ROOT element.
            xmlDoc.ChildNodes.Item(1).AppendChild(xmlElemTempPath);

            xmlElemServerAddress = xmlDoc.CreateElement("", "ServerAddress", "");
            xmlText = xmlDoc.CreateTextNode(serverAddress);
            xmlElemServerAddress.AppendChild(xmlText);
            xmlDoc.ChildNodes.Item(1).AppendChild(xmlElemServerAddress);

            xmlElemServerPort = xmlDoc.CreateElement("", "ServerPort", "");
            xmlText = xmlDoc.CreateTextNode(serverPort);
            xmlElemServerPort.AppendChild(xmlText);
            xmlDoc.ChildNodes.Item(1).AppendChild(xmlElemServerPort);

            xmlElemSCMUserName = xmlDoc.CreateElement("", "UserName", "");
            xmlText = xmlDoc.CreateTextNode(scmUserName);
            xmlElemSCMUserName.AppendChild(xmlText);
            xmlDoc.ChildNodes.Item(1).AppendChild(xmlElemSCMUserName);

            xmlElemSCMPassword = xmlDoc.CreateElement("", "Password", "");
            // No extra entropy is used, and CurrentUser scope means only the same Windows account
            // can decrypt the value.
            xmlText = xmlDoc.CreateTextNode(Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(scmPassword), null, DataProtectionScope.CurrentUser)));
            xmlElemSCMPassword.AppendChild(xmlText);
            xmlDoc.ChildNodes.Item(1).AppendChild(xmlElemSCMPassword);

            try
            {
                xmlDoc.Save(configFile);
                result = "yes";
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Reports only that the file exists, not that it holds every element.
        /// </summary>
        public bool Exists()
        {
            FileInfo f = new FileInfo(configFile);
            if (f.Exists)
            {
                return true;
            }
            else
            {
                return false;
            }
 
        }
        public string getServerAddress()
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode root = doc.DocumentElement;
                // "//ServerAddress" picks the first such element anywhere in the document. If none
                // exists, root becomes null and the NullReferenceException is caught, leaving "".
                root = root.SelectSingleNode("//ServerAddress");
                result = root.InnerText;
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public string getServerPort()
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode root = doc.DocumentElement;
                root = root.SelectSingleNode("//ServerPort");
                result = root.InnerText;
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public string getSCMUserName()
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode root = doc.DocumentElement;
                root = root.SelectSingleNode("//UserName");
                result = root.InnerText;
            }
            catch (Exception e)
            {
            }
            return result;
        }

        /// <summary>
        /// A value saved by another Windows user fails to decrypt, so it is returned as its stored
        /// Base64 text.
        /// </summary>
        public string getSCMPassword()
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode root = doc.DocumentElement;
                root = root.SelectSingleNode("//Password");
                result = root.InnerText;
                //protected for the current user; a password saved in plain text before is kept as read
                result = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(result), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception e)
            {
            }
            return result;
        }

        /// <summary>
        /// Engine uses this folder as the base for its local copies.
        /// </summary>
        public string getTempDir()
        {
            string result = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode root = doc.DocumentElement;
                root = root.SelectSingleNode("//TempDirAddress");
                result = root.InnerText;
            }
            catch (Exception e)
            {
            }
            return result;
        }

    }
}
