/*
 * Mirrors the native library's structs so that SSCMAPI can read and write them through pointers;
 * field order and types set the memory layout, so each field must match the native definition. The
 * converters fill sizeofStruct from sizeof of these types, so adding or reordering a field changes
 * what the native side receives. String fields hold UTF-8 text from StringMarshaler on the way in
 * and are copied by ManagedString on the way out, and flag ints are read as true when non-zero.
 */
using System;

namespace UnmanagedInterface
{
	/// <summary>
	/// Only the cookie, the strings and the callback fields are filled; callbackCookie carries the
	/// managed delegate's function pointer.
	/// </summary>
	public unsafe struct SSCMContext
	{
		public int sizeofStruct;
		public int cookie;
		public sbyte*	mainline;				/* mainline of repository						*/
		public sbyte*	branch;					/* currently checked out branch					*/
		public IntPtr	StatusCallback;			/* fill in with function to receive status		*/
												/* messages.  Set to null if not doing a		*/
												/* callback										*/
		public void*	callbackCookie;			/* generic pointer to be passed to the callback	*/
												/* function										*/
	}

	public unsafe struct AddOptions
	{
		public int sizeofStruct;
		public sbyte*	state;
		public sbyte*	label;
		public int	fileType;
	}

	public unsafe struct CheckinOptions
	{
		public int sizeofStruct;
		public int	forceCheckinWithoutMerge;
		public int	keepCheckedOut;
		public int	updateVersionIfNoChanges;
		public sbyte* label;
	}

	/// <summary>
	/// Has no pointer fields, which is why it is the only struct here not marked unsafe.
	/// </summary>
	public struct CheckoutOptions
	{
		public int sizeofStruct;
		public int keepCheckedOut;
		public int timestamp;
		public int version;
	}

	public unsafe struct SSCMFile
	{
		public int	sizeofStruct;
		public sbyte*	branch;
		public sbyte*	repository;
		public sbyte*	name;
		public int	version;
		/// <summary>
		/// Timestamps are 64-bit values handed to ConvertTimestamp.
		/// </summary>
		public long	lastModified;
		public long	lastCheckedIn;
		public int	size;
		public int	expandKeywords;
		public int	fileType;
		public sbyte* state;
		public int	shared;
	}

	public unsafe struct SSCMRepo
	{
		public int	sizeofStruct;
		public sbyte*	branch;
		public sbyte*	repository;
		public sbyte*	comment;
		public int	totalNumOfFiles;
		public int	numOfRemovedFiles;
		public int	totalNumOfSubRepos;
		public int	numOfRemovedSubRepos;
	}

	public unsafe struct CheckoutInfo
	{
		public int	sizeofStruct;
		public sbyte*	username;
		public long	checkoutTime;
		public sbyte*	location;
		public sbyte*	computer;
		public int	version;
		public int	exclusive;
		public sbyte*	comments;
	}

	public unsafe struct FileHistoryItem
	{
		public int	sizeofStruct;
		public int	eAction;
		public sbyte*	actionBranch;
		public int	actionVersion;
		public sbyte*	username;
		public int	version;
		public long	timestamp;
		public sbyte*	comment;
	}

	public unsafe struct SSCMLabel
	{
		public int	sizeofStruct;
		public sbyte*	name;
		public sbyte*	branchName;
		public sbyte*	description;
		public long	creationDate;
		public sbyte*	owner;
		public int	hidden;
		public int	global;
	}

	public unsafe struct ChangelistFile
	{
		public int	sizeofStruct;
		public sbyte*	repository;
		public sbyte*	name;
		public int	version;
		public sbyte*	action;
		public sbyte*	comment;
	}

	public unsafe struct SSCMBranch
	{
		public int	sizeofStruct;
		public sbyte*	name;
		public int	mainline;
		public int	type;
		public int	active;
		public int	cachedOnDemand;
		public int	frozen;
		public int	hidden;
		public int	removed;
		public sbyte*	owner;
	}
}
