/*
 * Records who has a file checked out and how: user, computer, location, version, exclusivity,
 * comments and time. Each value is set and read through paired methods with no validation.
 */
using System;

namespace Alrelia.SurroundSCM.API
{ 
	public class CheckoutInfo
	{
		public CheckoutInfo()
		{
			m_Username = "";
			// The time is kept boxed as a ValueType and starts as a default DateTime with zero
			// ticks. A caller reading GetCheckoutTime must cast it back, e.g.
			// (DateTime)info.GetCheckoutTime().
			m_CheckoutTime = new DateTime();
			m_Location = "";
			m_Computer = "";
			m_Version = 0;
			m_Exclusive = false;
			m_Comments = "";
		}
		
		public String GetUsername()
		{
			return (m_Username);
		}
		
		public ValueType GetCheckoutTime()
		{
			return (m_CheckoutTime);
		}
		
		public String GetLocation()
		{
			return (m_Location);
		}
		public String GetComputer()
		{
			return (m_Computer);
		}
		
		public uint GetVersion()
		{
			return (m_Version);
		}
		
		public Boolean IsExclusive()
		{
			return (m_Exclusive);
		}
		
		public String GetComments()
		{
			return (m_Comments);
		}
		
		public void SetUsername(String username)
		{
			m_Username = username;
			return;
		}
		
		/// <summary>
		/// Accepts any value type, not only DateTime, so whatever is stored here is what
		/// GetCheckoutTime returns and what callers' casts must match.
		/// </summary>
		public void SetCheckoutTime(ValueType checkoutTime)
		{
			m_CheckoutTime = checkoutTime;
			return;
		}
		
		public void SetLocation(String location)
		{
			m_Location = location;
			return;
		}
		public void SetComputer(String computer)
		{
			m_Computer = computer;
			return;
		}
		
		public void SetVersion(uint version)
		{
			m_Version = version;
			return;
		}
		
		public void SetExclusive(Boolean isExclusive)
		{
			m_Exclusive = isExclusive;
			return;
		}
		
		public void SetComments(String comments)
		{
			m_Comments= comments;
			return;
		}
		
		
		private String m_Username;
		private ValueType m_CheckoutTime;
		private String m_Location;
		private String m_Computer;
		private uint m_Version;
		private Boolean m_Exclusive;
		private String m_Comments;
	}
}
