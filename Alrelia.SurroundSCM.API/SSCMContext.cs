/*
 * Holds the mainline and branch names for a session plus an optional status callback. It pins that
 * callback with a GCHandle so the garbage collector keeps it alive while the context holds the
 * handle. SetStatusCallbackDelegate swaps the handle, and Dispose or the finalizer frees it. Each
 * release path checks IsAllocated first, so the handle is freed at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Alrelia.SurroundSCM.API
{ 
	public class SSCMContext : IDisposable
	{
		public SSCMContext(String mainline, String branch)
		{
			m_Mainline = mainline;
			m_Branch = branch;
			m_StatusCallbackDelegate = null;	
		}

		public SSCMContext()
		{
			cookie = 0;			
			m_Branch = "";
			m_Mainline = "";
			m_StatusCallbackDelegate = null;
		}
		
        ~SSCMContext()
        {
        	this.ReleaseOnDispose();
        }

        private void ReleaseOnDispose()
        {
        	if (m_GCHandle.IsAllocated)
        		m_GCHandle.Free();
        }

        private void ReleaseOnFinalize()
        {
        	if (m_GCHandle.IsAllocated)
        		m_GCHandle.Free();
        }
		
        public void Dispose()
        {
            this.Dispose(true);
            // Once the handle is freed there is nothing left for the finalizer to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
				// Dispose of resources held by this instance.
				if (m_GCHandle.IsAllocated)
				   m_GCHandle.Free();
            }
            else
            {
                try{
                	this.ReleaseOnFinalize();
                }
                finally{
                }
            }
        }
		
		/*
		 * Get the current mainline associated with this context
		 */	
        public String GetMainline()
        {
        	return (m_Mainline);
        }
        
		/*
		 * Set the context mainline
		 */       
		public void SetMainline(String mainline)
		{
			m_Mainline = mainline;
		}
		
		
        public String GetBranch()
        {
        	return (m_Branch);
        }
        
		public void SetBranch(String branch)
		{
			m_Branch = branch;
		}
		

		public void SetStatusCallbackDelegate(SSCMAPIStatusCallbackDelegate statusCallbackDelegate)
		{
			// Freeing the previous handle first means only one handle is held at a time, so
			// repeated calls do not pile up handles.
			if (m_GCHandle.IsAllocated)
			{
					// free old handle.
					m_GCHandle.Free();
			}
			m_StatusCallbackDelegate = statusCallbackDelegate;
			// A normal GCHandle stops the delegate from being collected even if the caller drops
			// its own reference.
			m_GCHandle = GCHandle.Alloc(statusCallbackDelegate);
		}
		
        public SSCMAPIStatusCallbackDelegate GetStatusCallbackDelegate()
        {
				return (m_StatusCallbackDelegate);
        }
        
		public int cookie;
		private String m_Mainline;
		private String m_Branch;
		private SSCMAPIStatusCallbackDelegate m_StatusCallbackDelegate;
		private GCHandle m_GCHandle;
		
		
	}
}
