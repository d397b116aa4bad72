/*
 * Describes a label: its name, the branch it belongs to, description, owner, creation timestamp
 * and hidden and global flags. Strings start empty, flags start false, and the timestamp starts as
 * a default DateTime boxed in a ValueType. Each Set method stores its argument unchanged.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public class SSCMLabel
	{
		public SSCMLabel()
		{
			m_Name="";
			m_BranchName = "";
			m_Description = "";
			m_DatetimeCreated = new DateTime();
			m_Owner = "";
			m_IsHidden = false;
			m_IsGlobal = false;		
		}
		public String GetName()
		{
			return (m_Name);
		}

		public String GetBranchName()
		{
			return (m_BranchName);
		}
		
		public String GetDescription()
		{
			return (m_Description);
		}
		
		/// <summary>
		/// Returns the boxed timestamp; cast it to DateTime to use it.
		/// </summary>
		public ValueType GetCreatedTimestamp()
		{
			return (m_DatetimeCreated);
		}
		
		public String GetOwner()
		{
			return (m_Owner);
		}
		
		public Boolean IsHidden()
		{
			return (m_IsHidden);
		}
				
		public Boolean IsGlobal()
		{
			return (m_IsGlobal);
		}
				
		public void SetName(ValueType timestamp)
		{
			m_DatetimeCreated = timestamp;		
			return ;
		}

		/// <summary>
		/// SetName is overloaded, so the argument's static type picks the overload. A String goes
		/// here, while a boxed DateTime or other ValueType goes to the overload above.
		/// </summary>
		public void SetName(String name)
		{
			m_Name = name;		
			return ;
		}

		public void SetBranchName(String branchName)
		{
			m_BranchName = branchName;		
			return ;
		}
		
		public void SetDescription(String description)
		{
			m_Description = description;		
			return ;
		}
		
		public void SetOwner(String owner)
		{
			m_Owner = owner;		
			return ;
		}
		public void SetGlobal(Boolean global)
		{
			m_IsGlobal = global;		
			return ;
		}
		
		public void SetHidden(Boolean hidden)
		{
			m_IsHidden = hidden;		
			return ;
		}

		private String m_Name;
		private String m_BranchName;
		private String m_Description;
		private ValueType m_DatetimeCreated;
		private String m_Owner;
		private Boolean m_IsHidden;
		private Boolean m_IsGlobal;
	}
}
