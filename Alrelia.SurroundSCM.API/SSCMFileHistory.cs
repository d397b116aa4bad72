/*
 * Represents one entry of a file's history: which action happened, the branch and action version
 * it concerns, who did it, a version number, when, and the comment. Values are stored and returned
 * unchanged through paired methods.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public class FileHistoryItem
	{
		public FileHistoryItem()
		{
			// A new item reports FileAction.AllActions until SetFileAction is called. An item
			// whose action was never set therefore cannot be told apart from one set to
			// AllActions.
			m_Action = FileAction.AllActions;
			m_ActionBranch = "";
			m_ActionVersion = 0;
			m_Username = "";
			m_Version = 0;
			// The timestamp is a boxed default DateTime; GetTimestamp callers cast it back to
			// DateTime.
			m_Timestamp = new DateTime();
			m_Comment = "";
		}
		
		public FileAction GetFileAction()
		{
			return(m_Action);
		}
		
		public String GetActionBranch()
		{
			return(m_ActionBranch);
		}
		
		public uint GetActionVersion()
		{
			return(m_ActionVersion);
		}
		public String GetUsername()
		{
			return(m_Username);
		}
		
		public uint GetVersion()
		{
			return(m_Version);
		}
		
		public ValueType GetTimestamp()
		{
			return(m_Timestamp);
		}
		public String GetComment()
		{
			return(m_Comment);
		}
		
		public void SetFileAction(FileAction action)
		{
			m_Action=action;
		}
		
		public void SetActionBranch(String actionBranch)
		{
			m_ActionBranch=actionBranch;				
		}
		
		public void SetActionVersion(uint actionVersion)
		{
			m_ActionVersion=actionVersion;				
		}
		public void SetUsername(String username)
		{
			m_Username=username;
		}
		
		public void SetVersion(uint version)
		{
			m_Version=version;
		}
		
		public void SetTimestamp(ValueType timestamp)
		{
			m_Timestamp=timestamp;
		}
		
		public void SetComment(String comment)
		{
			m_Comment=comment;
		}
		
		
		
		private FileAction m_Action;
		private String m_ActionBranch;
		private uint m_ActionVersion;
		private String m_Username;
		private uint m_Version;
		private ValueType m_Timestamp;
		private String m_Comment;
	}
}
