/*
 * Converts values between the managed SSCM wrapper classes and the unmanaged structs that the
 * native library reads and writes, and turns native error codes into messages. Options objects go
 * one way: each Convert method allocates a native struct and its UTF-8 strings, and its matching
 * Cleanup method frees them, so each Convert call needs a Cleanup call after the native call that
 * used the result. Result structs go the other way: the Convert methods read a native pointer into
 * a new managed object and do not free it. The context is copied in both directions, and the
 * native-to-managed copy frees the branch and mainline strings held in the native struct.
 */
using System;
using System.Runtime.InteropServices;

namespace Alrelia.SurroundSCM.API
{
	public partial class SSCMAPI
	{
		public static unsafe string GetLastError(SSCMResult lastError) {
			// The message is released with sscm_free_string, not with delete like the other native
			// strings here, and only after ManagedString has copied it.
			sbyte* ptr = NativeMethods.sscm_get_last_error(lastError.GetErrorCode());
			string retval = StringMarshaler.ManagedString(ptr);

			NativeMethods.sscm_free_string(ptr);

			return retval;
		}

		/// <summary>
		/// src is dereferenced without a check, so it must not be null; a null dest makes the call
		/// do nothing, and then the native strings are not freed either.
		/// </summary>
		private static unsafe void CopyContext(SSCMContext dest, UnmanagedInterface.SSCMContext* src) {
			if(dest != null) {
				dest.cookie = src->cookie;
				dest.SetBranch(StringMarshaler.ManagedString(src->branch));
				dest.SetMainline(StringMarshaler.ManagedString(src->mainline));

				/* Cleanup branch and mainline if not null */
				if(src->branch != null)
					NativeMethods.delete(src->branch);
				// Both strings are freed only after SetBranch and SetMainline have copied them;
				// src->branch and src->mainline still hold the freed addresses afterwards, so src
				// must not be read again or passed here twice.
				if(src->mainline != null)
					NativeMethods.delete(src->mainline);
			}
		}

		/// <summary>
		/// Fills a caller-provided native context. sizeofStruct is written on every path, null src
		/// included; branch and mainline become newly allocated UTF-8 copies that the reverse
		/// overload frees.
		/// </summary>
		private static unsafe void CopyContext(UnmanagedInterface.SSCMContext* dest, SSCMContext src) {
			dest->sizeofStruct  = sizeof(UnmanagedInterface.SSCMContext);
			
			if(src != null) {
				dest->cookie = src.cookie;
			
				dest->branch = StringMarshaler.NativeUTF8String(src.GetBranch());
				dest->mainline = StringMarshaler.NativeUTF8String(src.GetMainline());

				SSCMAPIStatusCallbackDelegate statusCallback = src.GetStatusCallbackDelegate();

				if(statusCallback != null) {
					// The native slot gets the fixed AddKnownStatusCallback entry point, and the
					// caller's delegate travels in callbackCookie as a function pointer.
					dest->StatusCallback = StatusCallBackHandler.AddKnownStatusCallback;
					IntPtr statusCallbackPtr = Marshal.GetFunctionPointerForDelegate(statusCallback);
  				dest->callbackCookie = statusCallbackPtr.ToPointer();
				}
				else {
					dest->StatusCallback = IntPtr.Zero;
					dest->callbackCookie = null;
				}
			}
			else
			{
				// A null managed context gives a zero cookie, no strings and no callback, so the
				// reverse copy has nothing to free.
				dest->cookie = 0;
				
				dest->branch = null;
				dest->mainline = null;
				dest->StatusCallback = IntPtr.Zero;
				dest->callbackCookie = null;
			}
		}

		/// <summary>
		/// Null options give a null pointer for the native call; otherwise the struct and its two
		/// strings are allocated natively and must be released with CleanupAddOpts. The file type
		/// goes in as its int value, so FileType.Binary becomes 3.
		/// </summary>
		private static unsafe UnmanagedInterface.AddOptions* ConvertAddOpts(AddOptions src) {
			UnmanagedInterface.AddOptions* retVal = null;

			if(src != null) {
				retVal = (UnmanagedInterface.AddOptions*)NativeMethods.@new((uint)sizeof(UnmanagedInterface.AddOptions));

				retVal->sizeofStruct = sizeof(UnmanagedInterface.AddOptions);
				retVal->fileType = (int)src.GetFileType();
				retVal->state = StringMarshaler.NativeUTF8String(src.GetState());
				retVal->label = StringMarshaler.NativeUTF8String(src.GetLabel());
			}

			return retVal;
		}

		/// <summary>
		/// Accepts null, so it can be called on whatever ConvertAddOpts returned.
		/// </summary>
		private static unsafe void CleanupAddOpts(UnmanagedInterface.AddOptions* src) {
			if(src != null) {
				if(src->state != null)
					NativeMethods.delete(src->state);
				if(src->label != null)
					NativeMethods.delete(src->label);
				// The strings are freed before the struct, since reading src->state or src->label
				// after the struct is freed would touch released memory.
				NativeMethods.delete(src);
			}
		}

		private static unsafe UnmanagedInterface.CheckinOptions* ConvertCheckinOpts(CheckinOptions src) {
			UnmanagedInterface.CheckinOptions* retVal = null;

			if(src != null) {
				retVal = (UnmanagedInterface.CheckinOptions*)NativeMethods.@new((uint)sizeof(UnmanagedInterface.CheckinOptions));

				retVal->sizeofStruct = sizeof(UnmanagedInterface.CheckinOptions);
				// Each bool becomes 1 or 0 in an int field.
				retVal->forceCheckinWithoutMerge = src.ForceWithoutMerge() ? 1 : 0;
				retVal->keepCheckedOut = src.KeepCheckedOut() ? 1 : 0;
				retVal->updateVersionIfNoChanges = src.UpdateVersionIfNoChanges() ? 1 : 0;
				retVal->label = StringMarshaler.NativeUTF8String(src.GetLabel());
			}
			
			return retVal;
		}

		private static unsafe void CleanupCheckinOpts(UnmanagedInterface.CheckinOptions* src) {
			if(src != null) {
				if(src->label != null)
					NativeMethods.delete(src->label);
				NativeMethods.delete(src);
			}
		}

		/// <summary>
		/// Holds no strings, so CleanupCheckoutOpts only frees the struct. IsExclusive is written
		/// to the keepCheckedOut field, and the timestamp type is stored as an int, so
		/// TimestampType.ModifyDate becomes 1.
		/// </summary>
		private static unsafe UnmanagedInterface.CheckoutOptions* ConvertCheckoutOpts(CheckoutOptions src) {
			UnmanagedInterface.CheckoutOptions* retVal = null;

			if(src != null) {
				retVal = (UnmanagedInterface.CheckoutOptions*)NativeMethods.@new((uint)sizeof(UnmanagedInterface.CheckoutOptions));
				
				retVal->sizeofStruct = sizeof(UnmanagedInterface.CheckoutOptions);
				retVal->keepCheckedOut = src.IsExclusive() ? 1 : 0;
				retVal->timestamp = (int)src.GetTimestampType();
				retVal->version = (int)src.GetVersion();
			}

			return retVal;
		}

		private static unsafe void CleanupCheckoutOpts(UnmanagedInterface.CheckoutOptions* src) {
			if(src != null) {
				NativeMethods.delete(src);
			}
		}

		/// <summary>
		/// Copies a native file record into a new SSCMFile; a null pointer gives an empty SSCMFile
		/// rather than null, and the native memory is left for the caller to release.
		/// </summary>
		private static unsafe SSCMFile ConvertSSCMFile(UnmanagedInterface.SSCMFile* src) {
			SSCMFile retVal = new SSCMFile();

			if(src != null) {
				retVal.SetBranch(StringMarshaler.ManagedString(src->branch));
					
				retVal.SetRepository(StringMarshaler.ManagedString(src->repository));
				
				retVal.SetName(StringMarshaler.ManagedString(src->name));
				
				// The signed version is cast to uint, so in the default unchecked context a native
				// -1 becomes 4294967295.
				retVal.SetVersion((uint)(src->version));
				
				retVal.SetLastModified(ConvertTimestamp(src->lastModified));
				retVal.SetLastCheckedIn(ConvertTimestamp(src->lastCheckedIn));
				
				retVal.SetSize(src->size);
				
				// Enum fields are cast straight from the native ints, so a number with no named
				// member still converts, as an unnamed enum value.
				retVal.SetExpandKeywords((ExpandKeywordsType)(src->expandKeywords));
				
				retVal.SetFileType((FileType)(src->fileType));
				
				retVal.SetState(StringMarshaler.ManagedString(src->state));
          
				// Any non-zero int counts as shared, so 1 and -1 both give true.
				bool retval = src->shared != 0;
				retVal.SetShared(retval);
			}

			return retVal;
		}

		/// <summary>
		/// Fields are set by name, so the native field order does not matter here; a null pointer
		/// gives an empty SSCMRepo.
		/// </summary>
		private static unsafe SSCMRepo ConvertSSCMRepo(UnmanagedInterface.SSCMRepo* src) {
			SSCMRepo retVal = new SSCMRepo();

			if(src != null) {
				retVal.SetBranch(StringMarshaler.ManagedString(src->branch));
					
				retVal.SetRepository(StringMarshaler.ManagedString(src->repository));
				
				retVal.SetComment(StringMarshaler.ManagedString(src->comment));
				
				retVal.SetTotalNumOfFiles(src->totalNumOfFiles);
				
				retVal.SetTotalNumOfSubRepos(src->totalNumOfSubRepos);
				
				retVal.SetNumOfRemovedFiles(src->numOfRemovedFiles);
				
				retVal.SetNumOfRemovedSubRepos(src->numOfRemovedSubRepos);
			}

			return retVal;
		}

		private static unsafe CheckoutInfo ConvertCheckoutInfo(UnmanagedInterface.CheckoutInfo* src) {
			CheckoutInfo retVal = new CheckoutInfo();

			if(src != null) {
				retVal.SetUsername(StringMarshaler.ManagedString(src->username));
					
				retVal.SetCheckoutTime(ConvertTimestamp(src->checkoutTime));
				
				retVal.SetLocation(StringMarshaler.ManagedString(src->location));
				
				retVal.SetComputer(StringMarshaler.ManagedString(src->computer));
				
				retVal.SetVersion((uint)(src->version));
				
				retVal.SetExclusive(src->exclusive != 0);
				
				retVal.SetComments(StringMarshaler.ManagedString(src->comments));
			}

			return retVal;
		}

		/// <summary>
		/// FileAction has no member for 7, so a native 7 comes through as an unnamed value.
		/// </summary>
		private static unsafe FileHistoryItem ConvertFileHistoryItem(UnmanagedInterface.FileHistoryItem* src) {
			FileHistoryItem retVal = new FileHistoryItem();

			if(src != null) {
				retVal.SetFileAction((FileAction)(src->eAction));
					
				retVal.SetActionBranch(StringMarshaler.ManagedString(src->actionBranch));
				
				retVal.SetActionVersion((uint)(src->actionVersion));
				
				retVal.SetUsername(StringMarshaler.ManagedString(src->username));
				
				retVal.SetVersion((uint)(src->version));
				
				retVal.SetTimestamp(ConvertTimestamp(src->timestamp));
				
				retVal.SetComment(StringMarshaler.ManagedString(src->comment));
			}

			return retVal;
		}

		private static unsafe SSCMLabel ConvertSSCMLabel(UnmanagedInterface.SSCMLabel* src) {
			SSCMLabel retVal = new SSCMLabel();

			if(src != null) {
				retVal.SetName(StringMarshaler.ManagedString(src->name));
					
				retVal.SetBranchName(StringMarshaler.ManagedString(src->branchName));
				
				retVal.SetDescription(StringMarshaler.ManagedString(src->description));
				
				retVal.SetCreationDate(ConvertTimestamp(src->creationDate));
				
				retVal.SetOwner(StringMarshaler.ManagedString(src->owner));
				
				retVal.SetGlobal(src->global != 0);
				
				retVal.SetHidden(src->hidden != 0);
			}

			return retVal;
		}

		/// <summary>
		/// action is copied as text here, unlike FileHistoryItem, where it is a FileAction number.
		/// </summary>
		private static unsafe ChangelistFile ConvertChangelistFile(UnmanagedInterface.ChangelistFile* src) {
			ChangelistFile retVal = new ChangelistFile();

			if(src != null) {
				retVal.SetRepository(StringMarshaler.ManagedString(src->repository));
				
				retVal.SetName(StringMarshaler.ManagedString(src->name));
				
				retVal.SetVersion((uint)(src->version));
				
				retVal.SetAction(StringMarshaler.ManagedString(src->action));
				
				retVal.SetComment(StringMarshaler.ManagedString(src->comment));
			}

			return retVal;
		}

        /// <summary>
        /// Each int flag becomes true when non-zero, and type is cast to SSCMBranchType, so a
        /// native 3 gives Mainline.
        /// </summary>
        private static unsafe SSCMBranch ConvertSSCMBranch(UnmanagedInterface.SSCMBranch* src)
        {
            SSCMBranch retVal = new SSCMBranch();

            if(src != null) {
                retVal.SetName(StringMarshaler.ManagedString(src->name));

                var mainline = src->mainline != 0;
                retVal.SetMainline(mainline);

                retVal.SetType((SSCMBranchType)(src->type));
                var active = src->active != 0;
                retVal.SetActive(active);

                var cachedOnDemand = src->cachedOnDemand != 0;
                retVal.SetCachedOnDemand(cachedOnDemand);

                var frozen = src->frozen != 0;
                retVal.SetFrozen(frozen);

                var hidden = src->hidden != 0;
                retVal.SetHidden(hidden);

                var removed = src->removed != 0;
                retVal.SetRemoved(removed);

                retVal.SetOwner(StringMarshaler.ManagedString(src->owner));
            }

            return retVal;
        }
    }

	/// <summary>
	/// These enums are written to and read from native int fields unchanged, so their numbers must
	/// match the native values.
	/// </summary>
	public enum EmailType : int {
		Internet = 1,
		MAPI = 2,
	}

	public enum ExpandKeywordsType : int {
		ServerDefault = 0,
		On = 1,
		Off = 2,
	}

	public enum FileAction : int {
		AllActions = 0,
		AddToRepository = 1,
		AddToBranch = 2,
		AddFromBranch = 3,
		CheckIn = 4,
		Rebase = 5,
		RebaseWithMerge = 6,
		Label = 8,
		AttachToDefect = 9,
		Delete = 10,
		Undelete = 11,
		PromoteToBranch = 12,
		PromoteFromBranchWithMerge = 13,
		PromoteFromBranchWithoutMerge = 14,
		Share = 15,
		BreakShare = 16,
		BranchRenamed = 17,
		BranchRemoved = 18,
		BranchRestored = 19,
		FileRenamed = 20,
		RepoRenamed = 21,
		BranchDestroyed = 22,
		FileDestroyed = 23,
		RepoDestroyed = 24,
		BranchTypeChange = 25,
		BranchOwnerChange = 26,
		RollbackRebase = 27,
		RollbackPromote = 28,
		RollbackFile = 29,
		CustomFieldChanged = 30,
		StateChanged = 31,
		UnLabel = 32,
	}

	public enum FileType : int {
		AutoDetect = 0,
		UnknownType = 1,
		Text = 2,
		Binary = 3,
		MacBinary = 4,
		UTF8Text = 5,
		UTF16Text = 6,
		Symlink = 7,
	}

	public enum LicenseType : int {
		None = 0,
		Floating = 1,
		Named = 2,
	}

	/// <summary>
	/// CopyContext hands this delegate to native code as a function pointer in callbackCookie.
	/// </summary>
	public delegate void SSCMAPIStatusCallbackDelegate(string message);

	public enum SSCMBranchType : int {
		Workspace = 0,
		Baseline = 1,
		Snapshot = 2,
		Mainline = 3,
	}

	public enum TimestampType : int {
		CurrentDate = 0,
		ModifyDate = 1,
		CheckinDate = 2,
	}
}
