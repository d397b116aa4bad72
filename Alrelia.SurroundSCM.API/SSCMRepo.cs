/*
 * Summarises a repository on a branch: its path, comment, and counts of files, subrepositories,
 * removed files and removed subrepositories. Values are only stored and returned; the counts are
 * not computed or checked against each other here.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
 	public class SSCMRepo
	{
		public SSCMRepo()
		{
			m_Branch = "";
			m_Repository = "";						
			m_Comment = "";	
			// All four counts start at 0 and are signed ints, so the count setters accept negative
			// numbers unchanged.
			m_TotalFiles = 0;
			m_TotalSubRepositories = 0;
			m_RemovedFiles = 0;
			m_RemovedSubRepositories = 0;
		}

		public String GetBranch()
		{
			return m_Branch;
		}
		public String GetRepository()
		{
			return m_Repository;
		}	
		
	   public String GetComment()
	   {
	   	return (m_Comment);
	   }
	   
	   /// <summary>
	   /// The total and removed counts are separate fields: a total of 10 with 3 removed stays 10
	   /// and 3, since nothing subtracts or combines them.
	   /// </summary>
	   public int GetTotalNumOfFiles()
	   {
	   	return (m_TotalFiles);
	   }
	   
	   public int GetTotalNumOfSubRepos()
	   {
	   	return (m_TotalSubRepositories);
	   }
	   
	   public int GetNumOfRemovedFiles()
	   {
	   	return (m_RemovedFiles);
	   }
	   
	   public int GetNumOfRemovedSubRepos()
	   {
	   	return (m_RemovedSubRepositories);
	   }
		public void SetBranch(String branch)
		{
			 m_Branch = branch;
		}
		public void SetRepository(String repository)
		{
			 m_Repository = repository;
		}	
		
	   public void SetComment(String comment)
	   {
	   	m_Comment = comment;
	   }
	   
	   public void SetTotalNumOfFiles(int numOfFiles)
	   {
	   	m_TotalFiles = numOfFiles ;
	   }
	   
	   public void SetTotalNumOfSubRepos(int numOfSubRepositories)
	   {
	   	m_TotalSubRepositories = numOfSubRepositories;
	   }
	   
	   public void SetNumOfRemovedFiles(int numOfRemovedFiles)
	   {
	   	m_RemovedFiles = numOfRemovedFiles;
	   }
	   
	   public void SetNumOfRemovedSubRepos(int numOfRemovedSubRepositories)
	   {
	   	m_RemovedSubRepositories = numOfRemovedSubRepositories;
	   }
		
		private String m_Branch;
		private String m_Repository;
		private String m_Comment;
		private int m_TotalFiles;
		private int m_TotalSubRepositories;
		private int m_RemovedFiles;
		private int m_RemovedSubRepositories;
	}
}
