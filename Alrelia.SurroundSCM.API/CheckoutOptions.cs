/*
 * Holds check-out settings: whether the check-out is exclusive, which timestamp type to apply, and
 * which version to use. The defaults are non-exclusive, current date and version 0.
 */
using System;


namespace Alrelia.SurroundSCM.API
{
	public class CheckoutOptions
	{
		public CheckoutOptions()
		{
			m_Exclusive = false;
			m_TimestampType = TimestampType.CurrentDate;
			m_Version = 0;	
		}
		
		public void SetExclusive(Boolean exclusive)
		{
			m_Exclusive = exclusive;
		}
		public void SetTimestampType(TimestampType timestampType)
		{
			m_TimestampType =  timestampType;
		}
		/// <summary>
		/// Version is unsigned, so negative values cannot be stored; 0 is the constructor's
		/// default.
		/// </summary>
		public void SetVersion(uint version)
		{
			m_Version = version;
		}
    	
		
		public Boolean IsExclusive()
		{
			return m_Exclusive;
		}
		public TimestampType GetTimestampType()
		{
			return m_TimestampType;
		}
		public uint GetVersion()
		{
			return m_Version;
		}
		
		private Boolean m_Exclusive;
		private TimestampType m_TimestampType;
		private uint m_Version;
	}
}
