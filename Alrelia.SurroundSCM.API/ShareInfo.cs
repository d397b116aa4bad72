/*
 * Describes how a file is shared: whether it is the base share, the base share's name, and the
 * list of shared file names.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
 	public class ShareInfo
	{
		public ShareInfo()
		{
			m_IsBase = false;
			m_BaseShare = "";
			m_SharedFiles = new String[0];
		}

		public Boolean IsBaseShare()
		{
			return m_IsBase;
		}

		public String GetBaseShare()
		{
			return m_BaseShare;
		}

		public String[] GetSharedFiles()
		{
			return m_SharedFiles;
		}

		public int GetNumOfShareFiles()
		{
			// Reads Length directly, so it gives 0 for the constructor's empty array but throws if
			// SetSharedFiles was given null.
			return (m_SharedFiles.Length);
		}
		
		public void SetIsBaseShare(Boolean baseShare)
		{
			m_IsBase = baseShare;
		}

		public void SetBaseShare(String baseShare)
		{
			 m_BaseShare = baseShare;
		}

		public void SetSharedFiles(String[] sharedFiles)
		{
			m_SharedFiles = sharedFiles;
		}

		private Boolean m_IsBase;
		private String m_BaseShare;
		private String[] m_SharedFiles;

		
	}
}
