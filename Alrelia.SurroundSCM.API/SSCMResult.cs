/*
 * Wraps an integer error code and offers checks for success and four specific failure codes; a
 * default-constructed result counts as success.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public class SSCMResult
	{
		public SSCMResult(int errorCode)
		{
			m_ErrorCode = errorCode;
		}

		public SSCMResult()
		{
			m_ErrorCode = 0;
		}

		public int GetErrorCode()
		{
			return m_ErrorCode;
		}
		
		
		public Boolean IsOk()
		{
			// Only 0 means success; any other code, including ones with no named check, makes IsOk
			// false. For example, -102 gives IsOk false and IsPromoteError true.
			if (m_ErrorCode == 0)
			{
				return (true);		
			}
			else
			{
				return(false);
			}	
		}		
		
		public Boolean InvalidParameter()
		{
			if (m_ErrorCode == -100)
			{
				return (true);		
			}
			else
			{
				return(false);
			}	
		}		
		
		public Boolean IsPromoteError()
		{
			if (m_ErrorCode == -102)
			{
				return (true);		
			}
			else
			{
				return(false);
			}	
		}		
		
		public Boolean IsRebaseError()
		{
			if (m_ErrorCode == -103)
			{
				return (true);		
			}
			else
			{
				return(false);
			}	
		}		
	
		public Boolean IsCookieMismatch()
		{
			if (m_ErrorCode == -104)
			{
				return (true);		
			}
			else
			{
				return(false);
			}		
		}		
				
		private int m_ErrorCode;		
	}
}
