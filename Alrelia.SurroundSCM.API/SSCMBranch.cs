/*
 * Describes one branch: its name, owner, branch type and a set of status flags (mainline, active,
 * cached on demand, frozen, hidden, removed). Every field has a Set method that stores the value
 * as given and a query method that returns it. Nothing keeps the flags consistent with each other
 * or with the type.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public class SSCMBranch
	{
		public SSCMBranch()
		{
			m_Name = "";
			m_IsMainline = false;
			// A fresh branch reports type Baseline, with every flag false and empty name and
			// owner, so unset fields are never null.
			m_BranchType = SSCMBranchType.Baseline;
			m_Active = false;
			m_CachedOnDemand = false;
			m_Frozen = false;
			m_Hidden = false;
			m_IsRemoved = false;
			m_Owner = "";
		}

		public String GetName()
		{
			return (m_Name);
		}

		public Boolean IsMainline()
		{
			return (m_IsMainline);
		}
		
		/// <summary>
		/// Calls made through an SSCMBranch reference resolve here and return the branch type.
		/// Calls made through an object reference still reach object.GetType.
		/// </summary>
		public SSCMBranchType GetType()
		{
			return (m_BranchType);
		}

		public Boolean IsActive()
		{
			return (m_Active);
		}

		public Boolean IsCachedOnDemand()
		{
			return (m_CachedOnDemand);
		}
		
		public Boolean IsFrozen()
		{
			return (m_Frozen);
		}
		
		public Boolean IsHidden()
		{
			return (m_Hidden);
		}

		public Boolean IsRemoved()
		{
			return (m_IsRemoved);
		}
		
		public String GetOwner()
		{
			return (m_Owner);
		}
		
		public void SetName(String name)
		{
			m_Name = name;
		}

		public void SetMainline(Boolean isMainline)
		{
			m_IsMainline = isMainline;
		}
		
		public void SetType(SSCMBranchType type)
		{
			m_BranchType = type;
		}

		public void SetActive(Boolean isActive)
		{
			m_Active = isActive;
		}

		public void SetCachedOnDemand(Boolean isCachedOnDemand)
		{
			m_CachedOnDemand = isCachedOnDemand;
		}
		
		public void SetFrozen(Boolean isFrozen)
		{
			m_Frozen = isFrozen;
		}
		
		public void SetHidden(Boolean isHidden)
		{
			m_Hidden = isHidden;
		}

		public void SetRemoved(Boolean isRemoved)
		{
			m_IsRemoved = isRemoved;
		}
		
		public void SetOwner(String owner)
		{
			m_Owner = owner;
		}
		
		
		private String m_Name;
		private Boolean m_IsMainline;
		private SSCMBranchType m_BranchType;
		private Boolean m_Active;
		private Boolean m_CachedOnDemand;
		private Boolean m_Frozen;
		private Boolean m_Hidden;
		private Boolean m_IsRemoved;
		private String m_Owner;
	}
}
