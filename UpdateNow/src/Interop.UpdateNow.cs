/*
 * Declares the managed view of a COM library that holds two download components, a ping component
 * and the enums their properties use. Code creates a component through its coclass interface
 * (DownloadFile, PingHost or aDownloadFile). It then sets properties, starts work with
 * StartDownload, BeginDownload or Ping, and subscribes to the delegate-typed events. Every member
 * of the three Class types is extern, so the runtime forwards each call to the COM object and no
 * managed logic runs here. Each Class type and the underscored interface it implements must agree
 * on DispIds, member order and Guid values, because COM resolves calls by those and not by the C#
 * names.
 */
namespace UpdateNow {

    /// <summary>
    /// Failure codes numbered 0 to 11 with no gaps. The Guid identifies the enum to COM. An integer
    /// from COM outside 0 to 11 still converts to this type without an exception, because C# enums
    /// accept any value of their underlying int, so a switch over it needs a default branch.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2844A7A6-0096-4959-9FEA-8810C97C61E2")]
    public enum DOWNLOAD_FAILURE {
        
        /// <summary>
        /// Zero is the default of every enum variable, so an uninitialized DOWNLOAD_FAILURE field
        /// or array slot reads as dfConnectionLost. A default value therefore cannot stand for "no
        /// failure" without a separate flag.
        /// </summary>
        dfConnectionLost = 0,

        dfCancelledByUser = 1,

        dfCannotCreateWindow = 2,

        dfCannotSendData = 3,

        dfHTTPError = 4,

        dfCannotConnect = 5,

        dfCannotCreateFile = 6,

        /// <summary>
        /// Codes 7, 8 and 9 sit together and all carry Proxy in their names, so a range test from 7
        /// to 9 groups them, as long as the declared numbers stay as they are.
        /// </summary>
        dfCannotConnectToProxy = 7,

        dfProxyRequestRejectedOrFailed = 8,

        dfProxyAuthMethodNotAccepted = 9,

        dfUserPasswordNotAccepted = 10,

        /// <summary>
        /// Highest named code. A value above 11 has no name here, and ToString on it prints the
        /// bare number, for example "12".
        /// </summary>
        dfInvalidURL = 11,
    }
    
    /// <summary>
    /// Three choices numbered 0 to 2, taken by the DownloadType property on DownloadFileClass and
    /// _DownloadFile. Zero is DownloadToFile, so that is what a default-initialized variable of
    /// this type holds.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A879AF4A-F375-49E7-B5CD-F9225152E3FA")]
    public enum DOWNLOAD_TYPE {
        
        DownloadToFile = 0,

        DownloadToBuffer = 1,

        DownloadToFileAndBuffer = 2,
    }
    
    /// <summary>
    /// The coclass interface: a program declares and creates DownloadFile, and the CoClass attribute
    /// makes the runtime create DownloadFileClass behind it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00AEE2A9-211A-4956-AA3C-B0F7EA45038D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DownloadFileClass))]
    public interface DownloadFile : _DownloadFile, __DownloadFile_Event {
    }
    
    /// <summary>
    /// COM class that the runtime creates for new DownloadFile(). ClassInterfaceType.None exposes
    /// no class interface, so members are reached through _DownloadFile and events through
    /// __DownloadFile_Event. TypeLibType marks the class as licensed and as a control, so creating
    /// it can throw a COMException when the component's licensing is not satisfied.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("84EDE2B8-4232-4088-AC8B-A8B67EB1D83A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("UpdateNow.__DownloadFile\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class DownloadFileClass : _DownloadFile, DownloadFile, __DownloadFile_Event {
        
        /// <summary>
        /// The runtime treats a SpecialName method whose name begins with _VtblGap as a placeholder
        /// that reserves vtable slots ahead of the real members. It is not meant to be called. It
        /// must stay the first member, because moving or removing it shifts every later slot and
        /// calls would land on the wrong native function.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void _VtblGap7_482();

        /// <summary>
        /// Each extern event here is served through the __DownloadFile source interface named in
        /// the class attributes. Adding a handler with += sets up the runtime's sink for that
        /// source interface, and the handler is called when the COM object raises the event. The
        /// delegate types are declared in the same namespace.
        /// </summary>
        public virtual extern event UpdateNow.__DownloadFile_DownloadFinishEventHandler DownloadFinish;

        public virtual extern event UpdateNow.__DownloadFile_ObjectMovedEventHandler ObjectMoved;

        public virtual extern event UpdateNow.__DownloadFile_QuerySentEventHandler QuerySent;

        public virtual extern event UpdateNow.__DownloadFile_StreamBytesEventHandler StreamBytes;

        public virtual extern event UpdateNow.__DownloadFile_BytesReceivedEventHandler BytesReceived;

        public virtual extern event UpdateNow.__DownloadFile_DownloadFailedEventHandler DownloadFailed;

        public virtual extern event UpdateNow.__DownloadFile_DisconnectedEventHandler Disconnected;

        public virtual extern event UpdateNow.__DownloadFile_ConnectedEventHandler Connected;

        /// <summary>
        /// From here down to set_CaptionMask, each COM property is split into a get_ method and a
        /// set_ method rather than a C# property. The two halves share one DispId, and that shared
        /// number is what ties them to one property on the COM side. Callers therefore write
        /// obj.get_UseCaptionColor() to read and obj.set_UseCaptionColor(ref flag) to write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        public virtual extern bool get_UseCaptionColor();

        /// <summary>
        /// The new value goes in by reference with In and Out, so the caller must pass a variable,
        /// not a literal or a property expression. The variable may also hold a value the component
        /// wrote back once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        public virtual extern void set_UseCaptionColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        /// <summary>
        /// ComAliasName marks the uint as an OLE_COLOR. The lowest byte holds red, the next green
        /// and the next blue, so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// System.Drawing.ColorTranslator.FromOle turns the value, cast to int, into a Color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint get_CaptionColor();

        /// <summary>
        /// Takes the same OLE_COLOR layout as the getter. Build the value with
        /// unchecked((uint)ColorTranslator.ToOle(color)). The unchecked cast matters because ToOle
        /// returns an int that can be negative, and a checked cast of a negative int to uint throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        public virtual extern void set_CaptionColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        /// <summary>
        /// Returns the namespace's ColorDirection enum, and set_Direction takes the same type by
        /// reference under the same DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        public virtual extern UpdateNow.ColorDirection get_Direction();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        public virtual extern void set_Direction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ColorDirection p0);

        /// <summary>
        /// Returns one of the nine ProgressCaptionAlignment values, all of which lie between 32 and
        /// 42.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        public virtual extern UpdateNow.ProgressCaptionAlignment get_CaptionAlignment();

        /// <summary>
        /// Pass a ProgressCaptionAlignment variable by ref. Any int cast to the enum compiles,
        /// including the unnamed 35 and 39, so the caller has to keep to the named members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        public virtual extern void set_CaptionAlignment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ProgressCaptionAlignment p0);

        /// <summary>
        /// ShowCaption and SmoothScrolling below are plain flags that use the same split get_ and
        /// set_ pattern, each with its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        public virtual extern bool get_ShowCaption();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        public virtual extern void set_ShowCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        public virtual extern bool get_SmoothScrolling();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        public virtual extern void set_SmoothScrolling([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        /// <summary>
        /// Bar colour uses the same OLE_COLOR layout as CaptionColor. For example, a green of
        /// RGB(0, 128, 0) is 0x00008000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint get_BarColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        public virtual extern void set_BarColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        /// <summary>
        /// Background colour, again an OLE_COLOR in a uint. The set_ half below takes it by ref
        /// under the same DispId 1745027108.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint get_BackColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        public virtual extern void set_BackColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        /// <summary>
        /// Returned as a double, so values above int.MaxValue (2,147,483,647) still fit, unlike the
        /// int-typed ResumeFrom and MaxDownloadBytes. Convert with a cast to long when a whole
        /// number is needed: 3.0E9 becomes 3000000000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        public virtual extern double get_CurrentDownloaded();
        
        /// <summary>
        /// This property also has a setter, which takes the double by reference like the other set_
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        public virtual extern void set_CurrentDownloaded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        /// <summary>
        /// Returns the font as an stdole.StdFont wrapper around a COM interface pointer, as the
        /// Interface marshaling says. Any project that uses this member needs a reference to the
        /// stdole interop assembly that defines StdFont.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdFont get_Font();

        /// <summary>
        /// The font goes in by reference as an interface, so the variable passed may refer to a
        /// different font wrapper after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        public virtual extern void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdFont p0);

        /// <summary>
        /// Returns one of the four ProgressCaption values, numbered 0 to 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        public virtual extern UpdateNow.ProgressCaption get_CaptionType();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        public virtual extern void set_CaptionType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ProgressCaption p0);

        /// <summary>
        /// A double like CurrentDownloaded. A caller dividing one by the other must check for zero
        /// first: 512.0 / 2048.0 gives 0.25, while dividing by 0.0 gives Infinity or NaN instead of
        /// throwing, and that result then passes silently into later arithmetic.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        public virtual extern double get_DownloadFileSize();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        public virtual extern void set_DownloadFileSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        /// <summary>
        /// A flag with the same split get_ and set_ form, under DispId 1745027102.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        public virtual extern bool get_UseDefaultProperties();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        public virtual extern void set_UseDefaultProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        /// <summary>
        /// The value arrives as a BSTR, which the runtime turns into a managed string and then
        /// frees. A null BSTR arrives as null, so check for null before calling string methods on
        /// the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_CaptionMask();

        /// <summary>
        /// The string goes in as a BSTR by reference, so the variable passed may hold a different
        /// string after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        public virtual extern void set_CaptionMask([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        /// <summary>
        /// From here on, COM properties are real C# properties, and every get and set accessor is
        /// extern. Their DispIds fall by one per property, from 1745027100 at Agent down to
        /// 1745027072 at HTTPReply, and _DownloadFile repeats the same numbers in the same order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        public virtual extern string Agent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes an HttpVer, where 0 is Http10 and 1 is Http11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        public virtual extern UpdateNow.HttpVer HTTPVersion
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A plain string property. Like the other string properties, it is passed to COM as a BSTR
        /// by the runtime's default string marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        public virtual extern string LocalFileName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A plain bool property with getter and setter. Like the other bool members here, it uses
        /// the runtime's default bool marshaling for this COM interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        public virtual extern bool AllowCache
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Typed as short, which holds only -32768 to 32767. A port number above 32767 does not fit
        /// directly, and unchecked((short)50000) yields -15536, so any conversion between the two
        /// must be done deliberately on both the writing and the reading side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        public virtual extern short Port
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A string property like ProxyUsername and Password. The getter returns whatever string
        /// the component currently holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        public virtual extern string ProxyPassword
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Also a short, with the same range limit as Port: a value such as 60000 must go through
        /// an unchecked cast and reads back negative (-5536).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        public virtual extern short ProxyPort
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A string property. ProxyServer, ProxyPort, ProxyUsername, ProxyPassword and ProxyType
        /// are separate properties, so each one is set with its own call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        public virtual extern string ProxyServer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        public virtual extern string ProxyUsername
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A string property whose name is spelled as it stands, Referer. Renaming it in C# alone
        /// would not change the DispId, but it would break callers that use the name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        public virtual extern string Referer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        public virtual extern string Server
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A string property. The other download component, aDownloadFileClass, also has a URL
        /// property, but under a different DispId and on a different interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        public virtual extern string URL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bool property under DispId 1745027088.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        public virtual extern bool AutoRedirect
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes a RESUME_TYPE value, 0 to 2. The int property ResumeFrom is declared further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        public virtual extern UpdateNow.RESUME_TYPE ResumeType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A signed 32-bit int property. Like every int here, a negative number can be stored,
        /// since the type does not stop it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        public virtual extern int PacketSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bool property. It sits next to the Username and Password strings in DispId order but
        /// is a separate property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        public virtual extern bool UseHttpAuthorization
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Username and Password are plain string properties, each with its own getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        public virtual extern string Username
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        public virtual extern string Password
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A signed 32-bit int, so the largest value it can hold is 2,147,483,647. A larger figure,
        /// which the double-typed CurrentDownloaded and DownloadFileSize can still carry, has to be
        /// range-checked before it is cast down to int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        public virtual extern int ResumeFrom
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A bool property under DispId 1745027081.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        public virtual extern bool ProxyUseRemoteDNS
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Another signed 32-bit int, so the same ceiling of 2,147,483,647 applies as for
        /// ResumeFrom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        public virtual extern int MaxDownloadBytes
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes a PROXY_TYPE value, 0 to 3, where zero is NoProxy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        public virtual extern UpdateNow.PROXY_TYPE ProxyType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes a DOWNLOAD_TYPE value, 0 to 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        public virtual extern UpdateNow.DOWNLOAD_TYPE DownloadType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so assigning to IsConnected does not compile. The value can
        /// only be read from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        public virtual extern bool IsConnected
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// RegName and RegID are plain string properties with both accessors, under DispIds
        /// 1745027076 and 1745027075.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern string RegName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern string RegID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// HTTPHead and ReceiveHeader are both read-write strings with consecutive DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern string HTTPHead
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern string ReceiveHeader
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// An int property with both accessors, and the last property in DispId order at
        /// 1745027072.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern int HTTPReply
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The six methods carry DispIds 1610809411 to 1610809416 in declaration order, and
        /// _DownloadFile repeats them. A late-bound call by name resolves through these numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        public virtual extern void StartDownload();

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809412)]
        public virtual extern void ClearBuffer();

        /// <summary>
        /// Takes no arguments and returns nothing. Its result can only be seen afterwards through
        /// properties such as IsConnected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        public virtual extern void Disconnect();

        /// <summary>
        /// The result comes back as a BSTR converted to a managed string, and a null BSTR arrives
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBufferAsString();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        public virtual extern void GetBufferSize();

        /// <summary>
        /// The array is passed by reference with In and Out, so the component may replace the array
        /// the variable refers to. Read the variable after the call instead of keeping a reference
        /// taken before it. The caller must pass a System.Array variable, for example one declared
        /// as Array and assigned a byte array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809416)]
        public virtual extern int GetBuffer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array bbytes);
    }
    
    /// <summary>
    /// Two values. Zero is Http10, so that is what a default-initialized HttpVer holds.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D41E0CD6-D2AE-470E-84C6-525B81421E7A")]
    public enum HttpVer {
        
        Http10 = 0,

        Http11 = 1,
    }
    
    /// <summary>
    /// Four values, 0 to 3, with NoProxy as zero and therefore the default of a fresh variable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("CC13361C-67CF-4B24-8348-F2D6FE28D285")]
    public enum PROXY_TYPE {
        
        NoProxy = 0,

        StandardProxy = 1,

        SOCKS4Proxy = 2,

        SOCKS5Proxy = 3,
    }
    
    /// <summary>
    /// The coclass interface: a program declares and creates PingHost, and the CoClass attribute
    /// makes the runtime create PingHostClass behind it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C3D8F3FF-52C2-4615-B4A3-6AFCF2384801")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PingHostClass))]
    public interface PingHost : _PingHost, __PingHost_Event {
    }
    
    /// <summary>
    /// COM class that the runtime creates for new PingHost(). It follows the same pattern as
    /// DownloadFileClass: a licensed control with no class interface, and events served through the
    /// __PingHost source interface. It declares two events, five properties and the Ping method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ED24CA96-2D15-4F43-A187-271A7A7C4029")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("UpdateNow.__PingHost\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class PingHostClass : _PingHost, PingHost, __PingHost_Event {
        
        /// <summary>
        /// The same vtable-gap placeholder as in DownloadFileClass, and it must likewise stay first
        /// so that StateCode and the later members keep their slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void _VtblGap7_482();

        /// <summary>
        /// StateChange and PingFinish are served through the __PingHost source interface named in
        /// the class attributes. Adding a handler sets up the runtime's sink for that interface.
        /// </summary>
        public virtual extern event UpdateNow.__PingHost_StateChangeEventHandler StateChange;

        public virtual extern event UpdateNow.__PingHost_PingFinishEventHandler PingFinish;

        /// <summary>
        /// The property DispIds count down from 1745027076 at StateCode to 1745027072 at IP,
        /// matching _PingHost. StateCode has a setter as well as a getter, so code outside the
        /// component can write it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        public virtual extern UpdateNow.PingState StateCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// A read-write bool. Since it has a setter, outside code can change it independently of
        /// StateCode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual extern bool IsBusy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// HostName, StateStr and IP are read-write strings. Each passes to COM as a BSTR, and each
        /// can come back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual extern string HostName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern string StateStr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern string IP
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so whatever it works on has to come from the
        /// object's own properties. Whatever it reports has to be read back from properties or
        /// received through the two events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void Ping();
    }
    
    /// <summary>
    /// Error is -1 and ready is 0. A test such as state &gt; lPingReady therefore selects
    /// lPingSuccess, lPingFalse and lPingBusy (1, 2 and 3) and leaves out both error and ready. A
    /// default-initialized PingState reads as lPingReady.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("31FC5AD4-7A04-4AEE-B9F4-18FDD6733178")]
    public enum PingState {
        
        lPingErr = -1,

        lPingReady = 0,

        lPingSuccess = 1,

        lPingFalse = 2,

        lPingBusy = 3,
    }
    
    /// <summary>
    /// Four caption kinds numbered 0 to 3, with Percentage as zero and so the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A727FBFE-3B60-47F9-94C7-B9F731F9B5AD")]
    public enum ProgressCaption {
        
        Percentage = 0,

        FileSize = 1,

        CurDownloaded = 2,

        CustomMask = 3,
    }
    
    /// <summary>
    /// The values follow 32 + 4 × row + column, with rows top, middle and bottom as 0 to 2 and
    /// columns left, center and right as 0 to 2. For example, BottomRight is 32 + 4 × 2 + 2 = 42.
    /// The numbers 35 and 39 have no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E08B977C-C800-469D-BC55-A630E389C53D")]
    public enum ProgressCaptionAlignment {
        
        TopLeft = 32,

        TopCenter = 33,

        TopRight = 34,

        MiddleLeft = 36,

        MiddleCenter = 37,

        MiddleRight = 38,

        BottomLeft = 40,

        BottomCenter = 41,

        BottomRight = 42,
    }
    
    /// <summary>
    /// Three values numbered 0 to 2, with NoResume as zero and so the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8D749551-D436-4FF1-8114-C13F4409FF58")]
    public enum RESUME_TYPE {
        
        NoResume = 0,

        AutoResume = 1,

        CustomizeResume = 2,
    }
    
    /// <summary>
    /// Hidden dual interface that carries every member of the download component. It has the same
    /// Guid value as the DownloadFile coclass interface, so a cast between the two asks the COM
    /// object for the same interface ID. Member order here sets vtable order and must match
    /// DownloadFileClass, starting with the gap placeholder.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00AEE2A9-211A-4956-AA3C-B0F7EA45038D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DownloadFile {
        
        /// <summary>
        /// The vtable-gap placeholder comes first so that get_UseCaptionColor and every later
        /// member sit in the slots the COM object expects. It is not meant to be called.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void _VtblGap7_482();

        /// <summary>
        /// The split get_ and set_ pairs, their DispIds and their parameter marshaling mirror
        /// DownloadFileClass exactly. A change to a signature or DispId on one side needs the same
        /// change on the other, or calls through the interface and through the class will disagree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        bool get_UseCaptionColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027116)]
        void set_UseCaptionColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_CaptionColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027115)]
        void set_CaptionColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        UpdateNow.ColorDirection get_Direction();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027114)]
        void set_Direction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ColorDirection p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        UpdateNow.ProgressCaptionAlignment get_CaptionAlignment();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027113)]
        void set_CaptionAlignment([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ProgressCaptionAlignment p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        bool get_ShowCaption();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027111)]
        void set_ShowCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        bool get_SmoothScrolling();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027110)]
        void set_SmoothScrolling([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_BarColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027109)]
        void set_BarColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint get_BackColor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027108)]
        void set_BackColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] ref uint p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        double get_CurrentDownloaded();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027107)]
        void set_CurrentDownloaded([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdFont get_Font();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027105)]
        void set_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref stdole.StdFont p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        UpdateNow.ProgressCaption get_CaptionType();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027104)]
        void set_CaptionType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref UpdateNow.ProgressCaption p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        double get_DownloadFileSize();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027103)]
        void set_DownloadFileSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        bool get_UseDefaultProperties();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027102)]
        void set_UseDefaultProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool p0);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CaptionMask();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(1745027101)]
        void set_CaptionMask([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);

        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        string Agent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Same HttpVer property and DispId as on the class. Because this interface is dual, the
        /// property's position also fixes its vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        UpdateNow.HttpVer HTTPVersion
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        string LocalFileName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        bool AllowCache
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Port here is also a short, with the same -32768 to 32767 range described on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        short Port
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        string ProxyPassword
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        short ProxyPort
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        string ProxyServer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        string ProxyUsername
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        string Referer
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        string Server
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        string URL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        bool AutoRedirect
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        UpdateNow.RESUME_TYPE ResumeType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        int PacketSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        bool UseHttpAuthorization
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        string Username
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        string Password
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        int ResumeFrom
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        bool ProxyUseRemoteDNS
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        int MaxDownloadBytes
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        UpdateNow.PROXY_TYPE ProxyType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        UpdateNow.DOWNLOAD_TYPE DownloadType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only here too, and the getter's position in the member list must match the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        bool IsConnected
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        string RegName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string RegID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string HTTPHead
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string ReceiveHeader
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int HTTPReply
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The method DispIds 1610809411 to 1610809416 follow the properties here in the same order
        /// as on DownloadFileClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        void StartDownload();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809412)]
        void ClearBuffer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        void Disconnect();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetBufferAsString();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        void GetBufferSize();

        /// <summary>
        /// GetBuffer keeps the same by-reference array parameter as the class, so a caller going
        /// through the interface must also pass an Array variable and read it back after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809416)]
        int GetBuffer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref System.Array bbytes);
    }
    
    /// <summary>
    /// Hidden dual interface for the ping component. It shares its Guid value with the PingHost
    /// coclass interface and starts with the same vtable-gap placeholder. Its member order and
    /// DispIds must match PingHostClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C3D8F3FF-52C2-4615-B4A3-6AFCF2384801")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _PingHost {
        
        /// <summary>
        /// The placeholder must stay first here as well, or StateCode and the members after it move
        /// to the wrong vtable slots.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void _VtblGap7_482();

        /// <summary>
        /// StateCode through IP carry DispIds 1745027076 down to 1745027072, the same as on
        /// PingHostClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        UpdateNow.PingState StateCode
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        bool IsBusy
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string HostName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string StateStr
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string IP
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// DispId 1610809349, matching the Ping declaration on PingHostClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        void Ping();
    }
    
    /// <summary>
    /// TypeLibType adds FDual to FHidden, FNonExtensible and FDispatchable, so
    /// this interface is dual and callable by vtable or by DispId. No InterfaceType is given, so
    /// the default dual layout applies, and member order here must match the type library's vtable
    /// order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("34BBB536-29C4-4730-881A-F8C0565F08F3")]
    public interface _aDownloadFile {
        
        /// <summary>
        /// Seven properties run from URL at DispId 1745027078 down to RegID at 1745027072. Unlike
        /// the other two underscored interfaces, this one starts directly with URL and has no gap
        /// placeholder. MethodCodeType.Runtime on each accessor states that the runtime supplies
        /// the body.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        string URL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027077)]
        string LocalFile
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Takes an aDonwloadType value, 0 to 3, named here exactly as the enum is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027076)]
        UpdateNow.aDonwloadType DownType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// A signed 32-bit int, so the largest value it can carry is 2,147,483,647.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        int FileLength
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// A read-write bool, so code outside the component can also set it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027074)]
        bool BusyNow
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027073)]
        string RegName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        string RegID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts it to the
        /// boxed managed type matching its variant type, or to null for an empty VARIANT. Test the
        /// type, for example with "is", before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        object ShowConnectionDialog();
        
        /// <summary>
        /// Takes no arguments and returns nothing, under DispId 1610809356.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        void CancelDownload();
        
        /// <summary>
        /// Both parameters are optional BSTRs passed by reference. On a ComImport interface, C#
        /// lets the caller leave them out or drop the ref keyword, and an omitted one takes its
        /// DefaultParameterValue. A variable the caller does pass may be rewritten when the call
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        void BeginDownload(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.OptionalAttribute()] ref string sURL, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.OptionalAttribute()] ref string SaveFile);
    }
    
    /// <summary>
    /// Values run from -1 to 9 with no gaps. Because StatusCodeError is 0, a default-initialized
    /// aStatesCode reads as an error, and a test for readiness has to compare with StatesCodeReady
    /// (-1), not with zero.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FC90E42A-84E2-4A3E-9A00-44776118BA6C")]
    public enum aStatesCode {
        
        StatesCodeReady = -1,
        
        StatusCodeError = 0,
        
        StatusCodeFindingResource = 1,
        
        StatusCodeConnecting = 2,
        
        StatusCodeSendingRequest = 3,
        
        StatusCodeBeginDownloadData = 4,
        
        StatusCodeDownloadingData = 5,
        
        StatusCodeRedirecting = 6,
        
        StatusCodeEndDownloadData = 7,
        
        StatusCodeUsingCachedCopy = 8,
        
        /// <summary>
        /// The highest value, 9. A number above it has no name here and ToString prints it as a
        /// bare number.
        /// </summary>
        StatusCodeUnknowError = 9,
    }
    
    /// <summary>
    /// Four values numbered 0 to 3. ReadForceUpdate is zero and so is the default of a fresh
    /// variable of this type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A44CAC60-34CC-4DE0-A40C-6832FD947487")]
    public enum aDonwloadType {
        
        ReadForceUpdate = 0,
        
        ReadResynchronize = 1,
        
        ReadGetFromCacheIfNetFail = 2,
        
        ReadOfflineOperation = 3,
    }
    
    /// <summary>
    /// The coclass interface: a program declares and creates aDownloadFile, and the CoClass attribute
    /// makes the runtime create aDownloadFileClass behind it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("34BBB536-29C4-4730-881A-F8C0565F08F3")]
    [System.Runtime.InteropServices.CoClass(typeof(aDownloadFileClass))]
    public interface aDownloadFile : _aDownloadFile, __aDownloadFile_Event {
    }
    
    /// <summary>
    /// COM class that the runtime creates for new aDownloadFile(). It is a licensed control with no
    /// class interface, and its three events are served through the __aDownloadFile source
    /// interface. Its member list must match _aDownloadFile in order and DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("UpdateNow.__aDownloadFile\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("F260D0AE-DEAD-40B3-B271-EC1D0796A9FF")]
    public class aDownloadFileClass : _aDownloadFile, aDownloadFile, __aDownloadFile_Event {
        
        /// <summary>
        /// DownloadStateChange, DownloadComplete and DownloadProgress are served through the
        /// __aDownloadFile source interface. Adding a handler sets up the runtime's sink for that
        /// interface.
        /// </summary>
        public virtual extern event UpdateNow.__aDownloadFile_DownloadStateChangeEventHandler DownloadStateChange;

        public virtual extern event UpdateNow.__aDownloadFile_DownloadCompleteEventHandler DownloadComplete;

        public virtual extern event UpdateNow.__aDownloadFile_DownloadProgressEventHandler DownloadProgress;

        /// <summary>
        /// The seven properties repeat _aDownloadFile's DispIds, 1745027078 down to 1745027072, in
        /// the same order. A change on one side has to be copied to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027078)]
        public virtual extern string URL
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027077)]
        public virtual extern string LocalFile
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027076)]
        public virtual extern UpdateNow.aDonwloadType DownType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// An int like the interface's FileLength, limited to 2,147,483,647.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        public virtual extern int FileLength
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027074)]
        public virtual extern bool BusyNow
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027073)]
        public virtual extern string RegName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [System.Runtime.InteropServices.DispId(1745027072)]
        public virtual extern string RegID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Returns a VARIANT as object, just as on _aDownloadFile, so the same type test before
        /// casting applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        public virtual extern object ShowConnectionDialog();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        public virtual extern void CancelDownload();
        
        /// <summary>
        /// Same optional by-reference BSTR parameters as on _aDownloadFile. Omitted arguments take
        /// their declared defaults, and strings that are passed can come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern void BeginDownload(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.OptionalAttribute()] ref string sURL, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.OptionalAttribute()] ref string SaveFile);
    }
}
