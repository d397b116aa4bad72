/*
 * Declares the native sscm entry points, together with a few C runtime and Windows conversion
 * functions, and adds two helpers that turn native strings and callbacks into managed ones. Most
 * sscm calls take a context pointer first and return an int status. List-returning calls write an
 * array pointer and an element count through out pointers, and each list element type has a free
 * function whose parameters take that same array and count. ToManagedString widens a native
 * multibyte string into a temporary block from @new, copies it into a managed string, then
 * releases the block with delete. OnStatusCallback rebuilds a managed delegate from a raw function
 * pointer and passes it the widened text.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every member is static, so callers reach the native layer through Module1 directly, with no
/// instance or setup call.
/// </summary>
internal class Module1
{
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt.dll", EntryPoint="??2@YAPAXI@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void* @new(uint p0);

    /// <summary>
    /// PreserveSig makes the int status come back exactly as the native side returns it, with no
    /// conversion into an exception. SuppressUnmanagedCodeSecurity skips the runtime's stack walk
    /// for unmanaged-code permission on each call. This applies to every sscm declaration here, and
    /// all their string arguments are raw sbyte pointers to native bytes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_promote_repository(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, int p5, int p6);
    
    /// <summary>
    /// Writes an SSCMFile array into the caller's SSCMFile** slot and its element count into the
    /// int slot. The name, regex and label searches and sscm_list_files_in_repo share exactly this
    /// shape, and sscm_free_file_propslist takes the same array and count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_search_files_by_checkout_user(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMFile*** p2, int* p3);
    
    /// <summary>
    /// Its parameters take the SSCMBranch** array and the count in the form that sscm_get_branches
    /// writes them, so the two values from one call fit here unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_branchlist(UnmanagedInterface.SSCMBranch** p0, int p1);
    
    /// <summary>
    /// Four byte strings, two int flags and a trailing byte string; sscm_rebase_file_from_snapshot
    /// has the identical shape. sscm_rebase_file_from_timestamp puts a long where the third string
    /// is, and sscm_rebase_file has one string fewer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_file_from_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, int p5, int p6, sbyte* p7);
    
    /// <summary>
    /// Three byte strings then an int. sscm_add_repo_to_label and sscm_remove_repo_from_label have
    /// the same parameter types, so a call aimed at the wrong one of the three still compiles.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_share_repository(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4);
    
    /// <summary>
    /// Fills a caller-supplied SSCMRepo through p2 instead of allocating a list;
    /// sscm_free_repo_props accepts the same SSCMRepo* type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_repo_properties(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMRepo* p2);
    
    /// <summary>
    /// Takes the point in time as a 64-bit long placed before the SSCMTimestampType value, then a
    /// uint pointer it can write through and a trailing int. sscm_get_file and
    /// sscm_get_file_by_label end with the same uint* and int pair.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_file_by_timestamp(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, long p4, UnmanagedInterface.SSCMTimestampType p5, uint* p6, int p7);
    
    /// <summary>
    /// Options travel as a pointer to a CheckinOptions structure, followed by a uint. For such a
    /// pointer, the managed struct layout has to match the native layout field for field.
    /// sscm_checkout and sscm_add_file follow the same pattern with their own options types.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_checkin(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, UnmanagedInterface.CheckinOptions* p4, uint p5);
    
    /// <summary>
    /// Writes into a caller-supplied ShareInfo, which is the type sscm_free_share_info takes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_share_info(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, UnmanagedInterface.ShareInfo* p3);
    
    /// <summary>
    /// Adds two 64-bit longs to the sscm_file_history parameters. The FileHistoryItem*** and count
    /// outputs stay last, as they do in all three history calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_history_by_daterange(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4, UnmanagedInterface.SSCMFileAction p5, long p6, long p7, UnmanagedInterface.FileHistoryItem*** p8, int* p9);
    
    /// <summary>
    /// An int sits between the two byte strings. There is no output pointer, so the int return is
    /// the only result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_remove_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, int p2, sbyte* p3);
    
    /// <summary>
    /// Four byte strings, a CheckoutOptions pointer and a trailing uint. That is one string more
    /// than sscm_checkin takes before its options.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_checkout(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, UnmanagedInterface.CheckoutOptions* p5, uint p6);
    
    /// <summary>
    /// Base form of the get-file calls. The timestamp variant inserts a long before the timestamp
    /// type, and the label variant inserts a byte string after it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, UnmanagedInterface.SSCMTimestampType p4, uint* p5, int p6);
    
    /// <summary>
    /// Same shape as sscm_search_files_by_checkout_user, so its output pair also fits
    /// sscm_free_file_propslist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_search_files_by_name(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMFile*** p2, int* p3);
    
    /// <summary>
    /// The SSCMBranchType enum is passed by value at the size of its underlying integer type.
    /// sscm_create_branch_from_timestamp matches this signature, except that a long replaces the
    /// third byte string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_branch_from_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, sbyte* p5, UnmanagedInterface.SSCMBranchType p6, int p7);
   
    /// <summary>
    /// Takes an SSCMFileAction value before the two outputs. The array written through p6 and the
    /// count written through p7 match the parameters of sscm_free_history_itemlist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_history(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4, UnmanagedInterface.SSCMFileAction p5, UnmanagedInterface.FileHistoryItem*** p6, int* p7);
   
    /// <summary>
    /// Two byte strings and no output, the same shape as sscm_rename_branch; the status int is the
    /// whole result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rename_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2);
    
    /// <summary>
    /// Uses the same SSCMFile*** and int* pair as the search calls, so its results fit
    /// sscm_free_file_propslist as well.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_list_files_in_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMFile*** p2, int* p3);
    
    /// <summary>
    /// Plain branch creation: three byte strings, a branch type and an int, without the label
    /// string or the long timestamp of the two variants.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, UnmanagedInterface.SSCMBranchType p4, int p5);
    
    /// <summary>
    /// Takes two ints after the action, where the date-range variant takes two longs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_history_by_version(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4, UnmanagedInterface.SSCMFileAction p5, int p6, int p7, UnmanagedInterface.FileHistoryItem*** p8, int* p9);
    
    /// <summary>
    /// The long comes first after the context, ahead of both byte strings. The label and snapshot
    /// branch variants take three strings instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_branch_from_timestamp(UnmanagedInterface.SSCMContext* p0, long p1, sbyte* p2, sbyte* p3, int p4, int p5);
    
    /// <summary>
    /// Two byte strings and two ints, while sscm_delete_label takes a single string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4);
    
    /// <summary>
    /// Takes the array and count produced by any of the three history calls. It returns void, so
    /// there is no status to check afterwards.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_history_itemlist(UnmanagedInterface.FileHistoryItem** p0, int p1);
   
    /// <summary>
    /// The uint* output sits one position later than in sscm_get_file, right after the extra label
    /// string, so positional arguments shift by one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_file_by_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, UnmanagedInterface.SSCMTimestampType p4, sbyte* p5, uint* p6, int p7);
    
    /// <summary>
    /// Returns plain strings through sbyte*** plus a count. sscm_free_stringlist accepts that
    /// sbyte** array and count, and ToManagedString can widen each element.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_mainlines(UnmanagedInterface.SSCMContext* p0, sbyte*** p1, int* p2);
    
    /// <summary>
    /// Same search shape as the other file searches.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_search_files_by_regex(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMFile*** p2, int* p3);
    
    /// <summary>
    /// Takes the SSCMRepo** array and count written by sscm_list_subrepos. sscm_free_repo_props, by
    /// contrast, takes a single SSCMRepo*.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_repo_propslist(UnmanagedInterface.SSCMRepo** p0, int p1);
   
    /// <summary>
    /// Four byte strings then a uint; sscm_remove_file_from_label takes the same four strings with
    /// no uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_add_file_to_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, uint p5);
    
    /// <summary>
    /// Same shape as sscm_add_repo_to_label: three byte strings and an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_remove_repo_from_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4);
    
    /// <summary>
    /// Takes the ShareInfo* filled by sscm_file_share_info. There is no count because it is a
    /// single structure, not a list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_share_info(UnmanagedInterface.ShareInfo* p0);
    
    /// <summary>
    /// Writes a CheckoutInfo** array and a count, the pair that sscm_free_checkoutinfo_list
    /// accepts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_checkout_info(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, UnmanagedInterface.CheckoutInfo*** p3, int* p4);
    
    /// <summary>
    /// Two byte strings and two ints. sscm_promote_repository takes three strings and three ints,
    /// and sscm_promote_file four strings and two ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_promote_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4);
    
    /// <summary>
    /// Accepts the Changelist** array and count from any of the four changelist queries, pending or
    /// committed, with or without a user string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_changelist_list(UnmanagedInterface.Changelist** p0, int p1);
    
    /// <summary>
    /// Three byte strings and a uint, with no output pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4);
    
    /// <summary>
    /// Four byte strings and no trailing int, unlike sscm_share_repository.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_share_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);
    
    /// <summary>
    /// Three byte strings, an int and a uint. sscm_delete_repo takes two strings, two ints and a
    /// uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_delete_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, uint p5);
    
    /// <summary>
    /// Takes only the context and one byte string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_delete_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1);
    
    /// <summary>
    /// Writes a uint through p2. sscm_commit_changelist and sscm_get_committed_changelists take a
    /// uint by value right after the context.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_changelist(UnmanagedInterface.SSCMContext* p0, sbyte* p1, uint* p2);
    
    /// <summary>
    /// Takes the output array and count of sscm_file_checkout_info.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_checkoutinfo_list(UnmanagedInterface.CheckoutInfo** p0, int p1);
    
    /// <summary>
    /// A 64-bit long fills the third argument slot, where the label and snapshot rebase variants
    /// take a byte string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_file_from_timestamp(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, long p3, sbyte* p4, int p5, int p6, sbyte* p7);
    
    /// <summary>
    /// Adds a byte string before the uint that sscm_get_committed_changelists takes on its own.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_committed_changelists_for_user(UnmanagedInterface.SSCMContext* p0, sbyte* p1, uint p2, UnmanagedInterface.Changelist*** p3, int* p4);
    
    /// <summary>
    /// Three byte strings then a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rename_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4);
    
    /// <summary>
    /// Four byte strings then a uint, one string more than sscm_rename_repo.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rename_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, uint p5);
    
    /// <summary>
    /// Takes an int before the SSCMBranch*** and count outputs; the resulting pair fits
    /// sscm_free_branchlist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_branches(UnmanagedInterface.SSCMContext* p0, int p1, UnmanagedInterface.SSCMBranch*** p2, int* p3);
    
    /// <summary>
    /// Two byte strings and an int. sscm_restore_branch takes the two strings with no int, and
    /// sscm_restore_file takes three strings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_restore_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3);
    
    /// <summary>
    /// Unlike the get-file calls there is no uint* output. The timestamp type comes before the byte
    /// string, and two ints close the list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_repo_by_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, UnmanagedInterface.SSCMTimestampType p3, sbyte* p4, int p5, int p6);
    
    /// <summary>
    /// Two byte strings, two ints and a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_delete_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4, uint p5);
    
    /// <summary>
    /// Base rebase-branch form with two byte strings and two ints; the label and snapshot variants
    /// add a third string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, int p4);
    
    /// <summary>
    /// Four byte strings and no trailing uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_remove_file_from_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);
    
    /// <summary>
    /// Takes an int, a byte string and another int before the SSCMLabel*** and count outputs, which
    /// match sscm_free_labellist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_labels(UnmanagedInterface.SSCMContext* p0, int p1, sbyte* p2, int p3, UnmanagedInterface.SSCMLabel*** p4, int* p5);
    
    /// <summary>
    /// Accepts the SSCMFile** array and count from sscm_list_files_in_repo and the four search
    /// calls. The single SSCMFile filled by sscm_file_properties matches the SSCMFile* form of
    /// sscm_free_file_props.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_file_propslist(UnmanagedInterface.SSCMFile** p0, int p1);
    
    /// <summary>
    /// Takes the sbyte** array and count written by sscm_get_mainlines.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_stringlist(sbyte** p0, int p1);
    
    /// <summary>
    /// Same search shape as the others.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_search_files_by_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMFile*** p2, int* p3);
    
    /// <summary>
    /// Two byte strings and no options structure, in contrast to sscm_checkout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_undo_checkout(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2);
    
    /// <summary>
    /// Same shape as sscm_rename_label.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rename_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2);
    
    /// <summary>
    /// Differs from sscm_create_branch_from_label only by the long in the third argument position.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_create_branch_from_timestamp(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, long p3, int p4, sbyte* p5, UnmanagedInterface.SSCMBranchType p6, int p7);
    
    /// <summary>
    /// Adds a byte string ahead of the Changelist*** and count outputs that
    /// sscm_get_pending_changelists writes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_pending_changelists_for_user(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.Changelist*** p2, int* p3);
    
    /// <summary>
    /// Fills a caller-supplied SSCMFile; that SSCMFile* type matches sscm_free_file_props.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_file_properties(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, UnmanagedInterface.SSCMFile* p3);
    
    /// <summary>
    /// Same parameter shape as sscm_rebase_branch_from_label.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_branch_from_snapshot(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, int p5);
    
    /// <summary>
    /// Two byte strings and an int, while sscm_break_share takes three strings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_break_share_by_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3);
    
    /// <summary>
    /// The only changelist query with no filter argument: the context, then the array and count
    /// outputs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_pending_changelists(UnmanagedInterface.SSCMContext* p0, UnmanagedInterface.Changelist*** p1, int* p2);
   
    /// <summary>
    /// The longest signature here, with thirteen parameters: the context, six byte strings, an
    /// SSCMEmailType, three strings, an SSCMLicenseType and a final string. Every string shares the
    /// sbyte* type, so a swapped pair still compiles and the order has to be kept by hand.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_add_user(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte* p5, sbyte* p6, UnmanagedInterface.SSCMEmailType p7, sbyte* p8, sbyte* p9, sbyte* p10, UnmanagedInterface.SSCMLicenseType p11, sbyte* p12);
    
    /// <summary>
    /// Three byte strings and no output.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_restore_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3);
    
    /// <summary>
    /// Writes a single string through sbyte** rather than a list with a count. That string is the
    /// shape sscm_free_string accepts and ToManagedString can widen.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_list_root_repo(UnmanagedInterface.SSCMContext* p0, sbyte** p1);
    
    /// <summary>
    /// Takes only the context and one byte string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_retrieve_user(UnmanagedInterface.SSCMContext* p0, sbyte* p1);
    
    /// <summary>
    /// Rebase-file form with three byte strings before the two ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, int p5, sbyte* p6);
    
    /// <summary>
    /// Here the int comes before the timestamp type. sscm_get_repo_by_label places the timestamp
    /// type before its string instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_repo(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, int p3, UnmanagedInterface.SSCMTimestampType p4, int p5);
    
    /// <summary>
    /// Unlike every other context-taking call, this one receives the SSCMContext pointer last,
    /// after a byte string, a uint and two more strings. sscm_disconnect takes the same pointer
    /// type as its only argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_connect(sbyte* p0, uint p1, sbyte* p2, sbyte* p3, UnmanagedInterface.SSCMContext* p4);
    
    /// <summary>
    /// Takes the uint by value, the type that sscm_create_changelist writes through its pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_commit_changelist(UnmanagedInterface.SSCMContext* p0, uint p1);
    
    /// <summary>
    /// Four byte strings and two ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_promote_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, int p5, int p6);
    
    /// <summary>
    /// Three byte strings and a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rollback_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, uint p4);
    
    /// <summary>
    /// Takes a long and an int before the timestamp type and two ints after it, eight parameters in
    /// all.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_repo_by_timestamp(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, long p3, int p4, UnmanagedInterface.SSCMTimestampType p5, int p6, int p7);
    
    /// <summary>
    /// Same shape as sscm_share_repository.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_add_repo_to_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4);
    
    /// <summary>
    /// Takes the single SSCMFile* form, not a list and count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_file_props(UnmanagedInterface.SSCMFile* p0);
    
    /// <summary>
    /// Returns void, so the call reports no status.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_disconnect(UnmanagedInterface.SSCMContext* p0);
   
    /// <summary>
    /// Three byte strings, with no int flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_break_share(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3);
    
    /// <summary>
    /// Identical shape to sscm_rebase_file_from_label.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_file_from_snapshot(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, int p5, int p6, sbyte* p7);
    
    /// <summary>
    /// Two byte strings and no int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_restore_branch(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2);
    
    /// <summary>
    /// The uint follows the context directly, before the array and count outputs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_get_committed_changelists(UnmanagedInterface.SSCMContext* p0, uint p1, UnmanagedInterface.Changelist*** p2, int* p3);
    
    /// <summary>
    /// Takes an int and returns a native char pointer rather than a status. ToManagedString can
    /// widen that pointer, and a null return turns into an empty string there.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe sbyte* sscm_get_last_error(int p0);
    
    /// <summary>
    /// Options travel as an AddOptions pointer, followed by a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_add_file(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, UnmanagedInterface.AddOptions* p4, uint p5);
    
    /// <summary>
    /// Writes an SSCMRepo** array and a count, the pair sscm_free_repo_propslist accepts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_list_subrepos(UnmanagedInterface.SSCMContext* p0, sbyte* p1, UnmanagedInterface.SSCMRepo*** p2, int* p3);
    
    /// <summary>
    /// Takes one sbyte*, the form that sscm_list_root_repo writes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_string(sbyte* p0);
    
    /// <summary>
    /// Takes the output pair of sscm_get_labels.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_labellist(UnmanagedInterface.SSCMLabel** p0, int p1);
    
    /// <summary>
    /// Single-structure counterpart of sscm_free_repo_propslist.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void sscm_free_repo_props(UnmanagedInterface.SSCMRepo* p0);
    
    /// <summary>
    /// Three byte strings and two ints.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_rebase_branch_from_label(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, int p5);
    
    /// <summary>
    /// Three byte strings, an int and a uint, with no options structure, unlike sscm_add_file.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int sscm_add_directory(UnmanagedInterface.SSCMContext* p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4, uint p5);
    
    [System.Runtime.InteropServices.DllImportAttribute("msvcrt.dll", EntryPoint="??3@YAXPAX@Z", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe void delete(void* p0);
    
    /// <summary>
    /// Win32 conversion from a multibyte code page to UTF-16. Its parameters are the code page,
    /// flags, source, source length, destination and destination size in wide characters. A source
    /// length of -1 means the source is null-terminated, and the terminator is converted too. With
    /// a null destination and a size of 0, the call returns the needed length instead of
    /// converting.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint="MultiByteToWideChar", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, ushort* p4, int p5);
    
    /// <summary>
    /// Reverse Win32 conversion. Its last two pointers are the default character to substitute and
    /// a flag that is set when that character was used.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint="WideCharToMultiByte", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static extern unsafe int WideCharToMultiByte(uint p0, uint p1, ushort* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    internal static unsafe string ToManagedString(sbyte* src)
    {
        // Points at native memory from @new, not a managed array. The garbage collector never
        // reclaims it, so delete has to.
        ushort* buffer;
        // A null pointer yields an empty string instead of an exception, so callers such as
        // OnStatusCallback need no null check of their own.
        if (src == null)
        {
            return "";
        }
        // Sizing pass: with a null destination the call returns the wide-character count including
        // the terminator. For the three bytes of "abc" plus the null, that is 4.
        uint length = (uint)MultiByteToWideChar(65001, 0, src, -1, null, 0);
        // Adds one slot on top of that count; for "abc" the count becomes 5.
        uint count = length + 1;
        uint size;
        // Doubling converts wide characters into bytes. This check keeps count << 1 from wrapping
        // in uint arithmetic: a count of 0x80000000 would shift to 0 and request an empty block.
        if (count <= 2147483647)
        {
            // For "abc": 5 << 1 = 10 bytes.
            size = count << 1;
        }
        else
        {
            // Oversized counts request the largest uint byte size instead of a wrapped, small one.
            size = 0xffffffff;
        }
        // @new receives a byte count; the block it returns is then read as ushort wide characters.
        buffer = (ushort*)@new(size);
        // Conversion pass into buffer. Because the source length is -1, the terminator is written
        // as well, and PtrToStringUni relies on it to find the end.
        MultiByteToWideChar(65001, 0, src, -1, buffer, (int)length << 1 | 2);
        // PtrToStringUni reads up to the first null wide character and copies the text into a new
        // managed string, so the result no longer depends on buffer.
        string result = Marshal.PtrToStringUni((IntPtr)(void*)buffer);
        // The release has to follow the copy; freeing the block before PtrToStringUni would make
        // it read released memory.
        delete((void*)buffer);
        return result;
    }

    /// <summary>
    /// Receives a native message and a raw function pointer. It turns the pointer back into an
    /// SSCMAPIStatusCallbackDelegate and invokes it with the widened message text.
    /// </summary>
    internal static unsafe void OnStatusCallback(sbyte* umString, void* callbackRef)
    {
        object[] arguments;
        // Wraps the raw pointer in the IntPtr that GetDelegateForFunctionPointer requires; a zero
        // pointer makes that call throw ArgumentNullException.
        IntPtr callbackPointer = new IntPtr(callbackRef);
        // Builds a delegate of the given type around the pointer, so that type's signature must
        // match the native function's real signature. The result is typed only as Delegate, which
        // is why the call below is late-bound.
        Delegate callback = Marshal.GetDelegateForFunctionPointer(callbackPointer, typeof(Alrelia.SurroundSCM.API.SSCMAPIStatusCallbackDelegate));
        // A null umString arrives here as an empty message.
        string message = ToManagedString(umString);
        // DynamicInvoke takes its arguments as an object array, with one element per delegate
        // parameter.
        arguments = new object[1];
        arguments[0] = message;
        // Late-bound call through reflection. An exception thrown by the target surfaces wrapped
        // in TargetInvocationException, and an argument array that does not fit the delegate's
        // parameters throws here.
        callback.DynamicInvoke(arguments);
    }
}
