/*
 * Holds the settings for adding a file: a state and label that start as empty strings, and a file
 * type that starts at auto-detection. Each value is set and read back through a paired method.
 */
using System;


namespace Alrelia.SurroundSCM.API
{
	public class AddOptions
	{
		public AddOptions()
		{
			m_State="";
			m_Label="";
			m_FileType = FileType.AutoDetect;
		}

		public void SetState(String state)
		{
			m_State = state;
		}
		
		public void SetLabel(String label)
		{
			m_Label = label;
		}
		public void SetFileType(FileType fileType)
		{
			m_FileType = fileType;
		}
    	
		public String GetState()

		{
			return m_State;
		}

		public String GetLabel()
		{
			return m_Label;
		}
		public FileType GetFileType()

		{
			return m_FileType;
		}
		
		private String m_State;
		private String m_Label;
		private FileType m_FileType;
	}
}
