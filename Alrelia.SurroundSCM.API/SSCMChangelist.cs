/*
 * Models a changelist as a header (name, branch, ID, timestamp, user, computer) plus an array of
 * ChangelistFile entries. Each entry names a repository, file, version, action and comment. A
 * caller builds the ChangelistFile objects, hands the array to Changelist.SetFiles and later reads
 * the same array back through GetFiles.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public class ChangelistFile
	{
		public ChangelistFile()
		{
			m_Repository = "";
			m_Name = "";
			m_Version = 0;
			m_Action = "";
			m_Comment = "";
		}

		public String GetRepository()
		{
			return (m_Repository);
		}
		
		public String GetName()
		{
			return (m_Name);
		}
		
		public uint GetVersion()
		{
			return (m_Version);
		}
		
		public String GetAction()
		{
			return (m_Action);
		}
		
		public String GetComment()
		{
			return (m_Comment);
		}
		
		public void SetRepository(String repository)
		{
			m_Repository = repository;
		}
		
		public void SetName(String name)
		{
			m_Name = name;
		}
		
		public void SetVersion(uint version)
		{
			m_Version = version;
		}
		
		public void SetAction(String action)
		{
			m_Action = action;
		}
		
		public void SetComment(String comment)
		{
			m_Comment = comment;
		}
		
		private String m_Repository;
		private String m_Name;
		private uint m_Version;
		private String m_Action;
		private String m_Comment;		
	}
	
	
	public class Changelist
	{
		public Changelist()
		{
			m_Name = "";
			m_BranchName = "";
			m_ChangeListID = 0;
			// Starts with an empty array rather than null, so GetFiles can be iterated without a
			// null check until SetFiles replaces it.
			m_Files = new ChangelistFile[0];
			// The timestamp is boxed as a ValueType holding a default DateTime; GetTimestamp
			// callers cast it back to DateTime.
			m_Timestamp = new DateTime();
			m_User = "";
			m_Computer = "";
		}

		public String GetName()
		{
			return (m_Name);
		}
		
		public String GetBranchName()
		{
			return (m_BranchName);
		}
		public uint GetChangelistID()
		{
			return (m_ChangeListID);
		}
		
		/// <summary>
		/// Returns the stored array itself, so changing its elements changes this changelist's
		/// contents.
		/// </summary>
		public ChangelistFile[] GetFiles()
		{
			return (m_Files);
		}
		
		public ValueType GetTimestamp()
		{
			return (m_Timestamp);
		}
		
		public String GetUsername()
		{
			return (m_User);
		}
		public String GetComputer()
		{
			return (m_Computer);
		}
		
		public void SetName(String name)
		{
			m_Name = name;
		}
		
		public void SetBranchName(String branchName)
		{
			m_BranchName = branchName;
		}
		
		public void SetChangeListID(uint changeListID)
		{
			m_ChangeListID = changeListID;
		}
		
		/// <summary>
		/// Keeps the caller's array reference without copying, so later edits to that array show
		/// through GetFiles.
		/// </summary>
		public void SetFiles(ChangelistFile[] files)
		{
			m_Files = files;
		}
		
		public void SetTimestamp(ValueType timestamp)
		{
			m_Timestamp = timestamp;
		}
		
		public void SetUsername(String user)
		{
			m_User = user;
		}
		
		public void SetComputer(String computer)
		{
			m_Computer = computer;
		}
		
		private String m_Name;
		private String m_BranchName;
		private uint m_ChangeListID;
		private ChangelistFile[] m_Files;
		private ValueType m_Timestamp;
		private String m_User;	
		private String m_Computer;	
	}
}
