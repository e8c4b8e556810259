/*
 * Declares the dispatch-only COM event interface for a line display, and a delegate that matches
 * its status-update callback.
 */
namespace OposLineDisplay_1_7_Lib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("CCB90103-B81E-11D2-AB74-0040054C3719"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IOPOSLineDisplayEvents
	{
		/// <summary>
		/// Both ref arguments are marshalled in and out, so a handler can change the number and
		/// string passed back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void DirectIOEvent([In] int EventNumber, [In, Out] ref int pData, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void StatusUpdateEvent([In] int Data);
	}

	/// <summary>
	/// Hidden from COM; its single int parameter mirrors StatusUpdateEvent.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IOPOSLineDisplayEvents_StatusUpdateEventEventHandler([In] int Data);
}
