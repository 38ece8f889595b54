/*
 * Declares the managed side of three COM event sources: a download component, a host ping and a
 * second download component. Each source has a ComImport dispinterface that the component calls by
 * DispId through IDispatch, one delegate type per event, and a ComVisible(false) _Event interface.
 * ComEventInterfaceAttribute ties each _Event interface to its dispinterface and to a named event
 * provider type. Managed code subscribes to events on the _Event interface, and the provider
 * connects those handlers to the component. __DownloadFile passes every argument by reference,
 * while __PingHost and __aDownloadFile pass theirs by value only.
 */
namespace UpdateNow {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Outgoing event dispinterface of the download component. As InterfaceIsIDispatch, its calls
    /// arrive through Invoke by DispId and not through vtable order.
    /// The DispIds must stay equal to the type library's; renaming or reordering members is
    /// harmless, but renumbering breaks event delivery.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("6BE7B622-B27B-468B-B4E6-AF4314335E11")]
    public interface __DownloadFile {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime gives the method no managed body, so the
        /// runtime supplies it. PreserveSig keeps the declared void signature as is, with no
        /// HRESULT-to-exception rewrite. The same attribute pair recurs on every member below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Connected();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Disconnected();
        
        /// <summary>
        /// Both arguments are by reference, so a handler may assign to the failure code or the
        /// description. FailureDesc crosses as a BSTR and reaches managed code as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DownloadFailed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref DOWNLOAD_FAILURE FailureCode, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref string FailureDesc);
        
        /// <summary>
        /// lByteCount is a 32-bit signed int, so the largest count it can carry is 2,147,483,647.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void BytesReceived([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lByteCount);
        
        /// <summary>
        /// bbytes is typed only as System.Array, so its element type, rank and bounds are not fixed
        /// here. COM arrays can have a nonzero lower bound, so code reading bbytes should check
        /// Length and GetLowerBound(0) rather than assume a zero-based array of lByteCount
        /// elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StreamBytes(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lByteCount, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array bbytes);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void QuerySent();
        
        /// <summary>
        /// sNewUrl is a BSTR passed by reference, so a handler can replace the string and not just
        /// read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ObjectMoved([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref string sNewUrl);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DownloadFinish([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bSuccess);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library; it exists only for
    /// managed event wiring.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_ConnectedEventHandler();
    
    /// <summary>
    /// Each delegate copies the parameter list of its dispinterface member, including every ref
    /// direction. Changing one side's signature therefore means changing the other to match.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_DisconnectedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_BytesReceivedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lByteCount);
    
    /// <summary>
    /// The array itself is passed by reference, so a handler can hand back a different array
    /// object, not only change elements of the one it received.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_StreamBytesEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lByteCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array bbytes);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_QuerySentEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_DownloadFinishEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bSuccess);
    
    /// <summary>
    /// No MarshalAs appears here, because BSTR conversion is declared on the dispinterface member.
    /// The delegate sees a plain managed string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_ObjectMovedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref string sNewUrl);
    
    /// <summary>
    /// FailureCode uses the DOWNLOAD_FAILURE enum, and both it and FailureDesc stay by reference,
    /// as on DownloadFailed in __DownloadFile.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DownloadFile_DownloadFailedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref DOWNLOAD_FAILURE FailureCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref string FailureDesc);
    
    /// <summary>
    /// Managed view of the __DownloadFile events. The runtime serves it through the provider named
    /// here, which advises one sink helper per handler on the component's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(UpdateNow.__DownloadFile), typeof(UpdateNow.__DownloadFile_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __DownloadFile_Event {
        
        event __DownloadFile_DownloadFinishEventHandler DownloadFinish;
        
        event __DownloadFile_ObjectMovedEventHandler ObjectMoved;
        
        event __DownloadFile_QuerySentEventHandler QuerySent;
        
        event __DownloadFile_StreamBytesEventHandler StreamBytes;
        
        event __DownloadFile_BytesReceivedEventHandler BytesReceived;
        
        event __DownloadFile_DownloadFailedEventHandler DownloadFailed;
        
        event __DownloadFile_DisconnectedEventHandler Disconnected;
        
        event __DownloadFile_ConnectedEventHandler Connected;
    }
    
    /// <summary>
    /// This is the second source dispinterface, with its own IID. A COM connection point is located
    /// by interface IID, so this Guid and the DispIds below must equal the ones the component's
    /// type library declares. Its arguments are [In] by value, so handlers cannot pass changes
    /// back.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("EE53A59C-514B-4437-93C4-B6E0F9DA80E7")]
    public interface __PingHost {
        
        /// <summary>
        /// StateString is a BSTR passed by value, so the handler receives a managed string and any
        /// assignment to it stays local.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void PingFinish([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string StateString);
        
        /// <summary>
        /// State is a plain int, so its range and meaning come only from the component. Description
        /// is a BSTR passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StateChange([System.Runtime.InteropServices.InAttribute()] int State, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Description);
    }
    
    /// <summary>
    /// The parameters keep [In] and carry no ref, matching StateChange, so a handler's assignments
    /// never leave the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __PingHost_StateChangeEventHandler([System.Runtime.InteropServices.InAttribute()] int State, [System.Runtime.InteropServices.InAttribute()] string Description);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __PingHost_PingFinishEventHandler([System.Runtime.InteropServices.InAttribute()] string StateString);
    
    /// <summary>
    /// Follows the same pattern as __DownloadFile_Event: managed subscribers attach here, and
    /// __PingHost_EventProvider is the type the runtime uses to connect them to the component.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(UpdateNow.__PingHost), typeof(UpdateNow.__PingHost_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __PingHost_Event {
        
        event __PingHost_StateChangeEventHandler StateChange;
        
        event __PingHost_PingFinishEventHandler PingFinish;
    }
    
    /// <summary>
    /// Guid, InterfaceType and TypeLibType are the same attribute types as the ...Attribute
    /// spellings used above; only the name form differs. FNonExtensible marks the dispatch members
    /// as exactly the ones listed, and the Guid must equal the component's source IID for the
    /// connection point to be found.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B1F9C27C-A136-4887-B838-4ED72A62AD74")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __aDownloadFile {
        
        /// <summary>
        /// CurDownloadedBytes is a 32-bit signed value passed by value, so it can express at most
        /// 2,147,483,647 bytes and a handler cannot change it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DownloadProgress([System.Runtime.InteropServices.InAttribute()] int CurDownloadedBytes);
        
        /// <summary>
        /// Unlike DownloadFinish on __DownloadFile, DownloadSuccess arrives by value, so no result
        /// flows back to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DownloadComplete([System.Runtime.InteropServices.InAttribute()] bool DownloadSuccess);
        
        /// <summary>
        /// CurState uses the aStatesCode enum rather than a bare int as in __PingHost.StateChange,
        /// so the enum's underlying values must match the numbers the component sends. StateStr is
        /// a BSTR passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DownloadStateChange([System.Runtime.InteropServices.InAttribute()] aStatesCode CurState, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string StateStr);
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __aDownloadFile_DownloadProgressEventHandler([System.Runtime.InteropServices.InAttribute()] int CurDownloadedBytes);
    
    /// <summary>
    /// Mirrors DownloadComplete, with a by-value bool that a handler can read but not send back.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __aDownloadFile_DownloadCompleteEventHandler([System.Runtime.InteropServices.InAttribute()] bool DownloadSuccess);
    
    /// <summary>
    /// CurState keeps its aStatesCode type here, so a handler receives the enum value directly
    /// rather than casting from an int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __aDownloadFile_DownloadStateChangeEventHandler([System.Runtime.InteropServices.InAttribute()] aStatesCode CurState, [System.Runtime.InteropServices.InAttribute()] string StateStr);
    
    /// <summary>
    /// __aDownloadFile_EventProvider is the provider for these three events, so subscribing to any
    /// of them goes through that type.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(UpdateNow.__aDownloadFile), typeof(UpdateNow.__aDownloadFile_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __aDownloadFile_Event {
        
        event __aDownloadFile_DownloadStateChangeEventHandler DownloadStateChange;
        
        event __aDownloadFile_DownloadCompleteEventHandler DownloadComplete;
        
        event __aDownloadFile_DownloadProgressEventHandler DownloadProgress;
    }
}
