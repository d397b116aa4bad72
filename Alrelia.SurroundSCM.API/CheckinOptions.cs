/*
 * Collects check-in settings as three booleans and a label. Callers configure an instance through
 * the Set methods and read each value back through a matching query method, with no checks or
 * links between the values.
 */
using System;


namespace Alrelia.SurroundSCM.API
{
	public class CheckinOptions
	{
		public CheckinOptions()
		{
			// All three flags start false, so a caller that sets nothing gets none of these
			// behaviours. The label starts empty rather than null.
			m_ForceWithoutMerge = false;
			m_KeepCheckedOut = false;
			m_UpdateVersionIfNoChanges = false;
			m_Label="";
		}

		public void SetForceWithoutMerge(Boolean forceWithoutMerge)
		{
			m_ForceWithoutMerge = forceWithoutMerge;
		}
		
		public void SetKeepCheckedOut(Boolean keepCheckedOut)
		{
			m_KeepCheckedOut = keepCheckedOut;
		}
		public void SetUpdateVersionIfNoChanges(Boolean UpdateVersionIfNoChanges)
		{
			m_UpdateVersionIfNoChanges = UpdateVersionIfNoChanges;
		}
		
		public void SetLabel(String label)
		{
			m_Label = label;
		}
    	
		public Boolean ForceWithoutMerge()
		{
			return m_ForceWithoutMerge;
		}
		public Boolean KeepCheckedOut()
		{
			return m_KeepCheckedOut;
		}
		
		
		public Boolean UpdateVersionIfNoChanges()
		{
			return m_UpdateVersionIfNoChanges;
		}
		public String GetLabel()
		{
			return m_Label;
		}
		
		
		
		private Boolean m_ForceWithoutMerge;
		private Boolean m_KeepCheckedOut;
		private Boolean m_UpdateVersionIfNoChanges;
		private String m_Label;		
	}
}
