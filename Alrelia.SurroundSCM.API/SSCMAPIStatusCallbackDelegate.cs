/*
 * Declares a status callback taking phase, code, text, file name, progress sizes and cookie,
 * returning int.
 */
using System;

namespace Alrelia.SurroundSCM.API
{
	public delegate int SSCMAPIStatusCallbackDelegate(int phase, int code, String description, 
						 String fileName, 
						 int sizeSoFar, int totalSize, 
						 int cookie);

}
