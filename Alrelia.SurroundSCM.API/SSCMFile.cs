/*
 * Describes one file in a repository: branch, repository, name, version, two timestamps, size,
 * keyword expansion, file type, state and whether it is shared. Every value has a Set method that
 * stores it unchanged and a getter that returns it. Nothing validates or relates the values.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
 	public class SSCMFile
	{
		public SSCMFile()
		{
			// The constructor leaves every string empty rather than null, version and size at 0,
			// keyword expansion at ServerDefault and file type at AutoDetect.
			m_Branch = "";
			m_Repository = "";						
			m_Name = "";	
			m_Version = 0;
			// Both timestamps are boxed as ValueType and start as a default DateTime.
			// GetLastModified and GetLastCheckedIn callers must cast the result back to DateTime.
			m_LastModified = new DateTime();
			m_LastCheckedIn = new DateTime();
			m_Size = 0;
			m_ExpandKeywords = ExpandKeywordsType.ServerDefault;
			m_FileType = FileType.AutoDetect;
			m_State = "";
			m_IsShared = false;
		}

		public String GetBranch()
		{
			return m_Branch;
		}
		public String GetRepository()
		{
			return m_Repository;
		}
		
	   public String GetName()
	   {
	   	return (m_Name);
	   }
	   
	   public uint GetVersion()
	   {
	   	return (m_Version);
	   }  
	   
	   public ValueType GetLastModified()
	   {
	   	return (m_LastModified);
	   }
	   public ValueType GetLastCheckedIn()
	   {
	   	return (m_LastCheckedIn);
	   }
	   
	   /// <summary>
	   /// Size is a signed int: values above 2,147,483,647 cannot be stored, and SetSize accepts
	   /// negatives without complaint.
	   /// </summary>
	   public int GetSize()
	   {
	   	return (m_Size);
	   }
	   public ExpandKeywordsType GetExpandKeywords()
	   {
	   	return (m_ExpandKeywords);
	   }
	   
	   public FileType GetFileType()
	   {
	   	return (m_FileType);
	   }		
	   
	   public String GetState()
	   {
	   	return (m_State);
	   }
	   
	   public Boolean IsShared()
	   {
	   	return (m_IsShared);
	   }
		public void SetBranch(String branch)
		{
			 m_Branch = branch;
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
	   
	   public void SetLastModified(ValueType lastModified)
	   {
	   	m_LastModified =lastModified;
	   }
	   public void SetLastCheckedIn(ValueType lastCheckedIn)
	   {
	   	m_LastCheckedIn = lastCheckedIn ;
	   }
	   
	   public void SetSize(int size)
	   {
	   	m_Size = size;
	   }
	   public void SetExpandKeywords(ExpandKeywordsType expandKeywords)
	   {
	   	m_ExpandKeywords = expandKeywords;
	   }
	   
	   public void SetFileType(FileType fileType)
	   {
	   	m_FileType = fileType;
	   }		
	   
	   public void SetState(String state)
	   {
	   	m_State = state;
	   }
	   public void SetShared(Boolean shared)
	   {
	   	m_IsShared = shared;
	   }
		
		private String m_Branch;
		private String m_Repository;
		private String m_Name;
		private uint m_Version;
		private ValueType m_LastModified;
		private ValueType m_LastCheckedIn;
		private int m_Size;
		private ExpandKeywordsType m_ExpandKeywords;
		private FileType m_FileType;
		private String m_State;
		private Boolean m_IsShared;
	}
}
