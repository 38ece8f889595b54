/*
 * Hosts a COM control on a Windows Forms surface and forwards its properties, methods and events.
 * AxHost creates the COM object from the class id handed to the base constructor. AttachInterfaces
 * casts that object to UpdateNow._DownloadFile and stores it in ocx. Every property and method
 * here tests ocx, throws InvalidActiveXStateException while it is null, and otherwise calls the
 * same member on the object. CreateSink registers an AxDownloadFileEventMulticaster, built with a
 * reference to this control, as a connection-point sink for UpdateNow.__DownloadFile, and
 * DetachSink ends that registration. The internal Raise methods pass notifications to the handlers
 * added through the eight public events.
 */
namespace AxUpdateNow
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes Connected the event the Windows Forms designer opens when the control is
    /// double-clicked. The ClsidAttribute carries the same class id that the constructor passes to
    /// AxHost, so the two must be changed together. DesignTimeVisible lets the control appear on
    /// the designer surface.
    /// </summary>
    [DefaultEvent("Connected"), ClsidAttribute("{84ede2b8-4232-4088-ac8b-a8b67eb1d83a}"), DesignTimeVisible(true)]
    public class AxDownloadFile : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted COM object. It is null until AttachInterfaces succeeds,
        /// and it stays null if the cast there throws. Every forwarding member below checks it
        /// before use.
        /// </summary>
        private UpdateNow._DownloadFile ocx;
        /// <summary>
        /// Sink object that CreateSink registers with the COM object's connection point. It is
        /// built with a reference back to this control.
        /// </summary>
        private AxDownloadFileEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration handle returned by ConnectionPointCookie. DetachSink calls Disconnect on it
        /// to stop notifications. It stays null if the registration in CreateSink threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events. Each starts null, which means no subscribers.
        /// The add and remove accessors combine or strip handlers, and the matching Raise method
        /// reads the field.
        /// </summary>
        private __DownloadFile_DownloadFinishEventHandler OnDownloadFinishEvent;
        private __DownloadFile_ObjectMovedEventHandler OnObjectMovedEvent;
        /// <summary>
        /// QuerySent, Disconnected and Connected use the plain EventHandler signature, so their
        /// handlers receive EventArgs rather than a control-specific event object.
        /// </summary>
        private EventHandler OnQuerySentEvent;
        private __DownloadFile_StreamBytesEventHandler OnStreamBytesEvent;
        private __DownloadFile_BytesReceivedEventHandler OnBytesReceivedEvent;
        private __DownloadFile_DownloadFailedEventHandler OnDownloadFailedEvent;
        private EventHandler OnDisconnectedEvent;
        private EventHandler OnConnectedEvent;

        /// <summary>
        /// The explicit accessors keep subscribers in the private field above.
        /// MethodImplOptions.Synchronized locks this control instance around each add and remove,
        /// so concurrent subscriptions are serialized. Adding the same handler twice makes it run
        /// twice, and a remove takes out the last added occurrence.
        /// </summary>
        public event __DownloadFile_DownloadFinishEventHandler DownloadFinish
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDownloadFinishEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDownloadFinishEvent -= value;
            }
        }

        /// <summary>
        /// Same locked add and remove pattern, storing ObjectMoved subscribers in
        /// OnObjectMovedEvent.
        /// </summary>
        public event __DownloadFile_ObjectMovedEventHandler ObjectMoved
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnObjectMovedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnObjectMovedEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for QuerySent, which holds plain EventHandler subscribers.
        /// </summary>
        public event EventHandler QuerySent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnQuerySentEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnQuerySentEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for StreamBytes. Subscribers are stored in OnStreamBytesEvent.
        /// </summary>
        public event __DownloadFile_StreamBytesEventHandler StreamBytes
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnStreamBytesEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnStreamBytesEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for BytesReceived. Subscribers are stored in OnBytesReceivedEvent.
        /// </summary>
        public event __DownloadFile_BytesReceivedEventHandler BytesReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnBytesReceivedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnBytesReceivedEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for DownloadFailed. Subscribers are stored in OnDownloadFailedEvent.
        /// </summary>
        public event __DownloadFile_DownloadFailedEventHandler DownloadFailed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDownloadFailedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDownloadFailedEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for Disconnected, which holds plain EventHandler subscribers.
        /// </summary>
        public event EventHandler Disconnected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnDisconnectedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnDisconnectedEvent -= value;
            }
        }

        /// <summary>
        /// Locked accessors for Connected, the designer's default event.
        /// </summary>
        public event EventHandler Connected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnConnectedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnConnectedEvent -= value;
            }
        }

        /// <summary>
        /// The string given to AxHost is the class id used to create the COM object. It is the
        /// ClsidAttribute value without the braces. Nothing else is set up here, and ocx is filled
        /// in only later by AttachInterfaces.
        /// </summary>
        public AxDownloadFile() : base("84ede2b8-4232-4088-ac8b-a8b67eb1d83a")
        {
        }

        /// <summary>
        /// Every property follows this shape. Each accessor first throws
        /// AxHost.InvalidActiveXStateException, naming the property and whether a get or a set was
        /// attempted, while ocx is null. Otherwise it reads or writes the COM object's member of
        /// the same name directly, with no caching or validation here. DispId binds the property to
        /// the control's dispatch member. DesignerSerializationVisibility.Hidden stops the designer
        /// from writing the value into form code, so it has to be assigned at run time.
        /// </summary>
        [DispId(0x6803001C), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Agent
        {
            get
            {
                // ocx is null before attachment and after a failed cast in AttachInterfaces.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Agent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Agent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Agent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Agent = value;
            }
        }

        /// <summary>
        /// Enum from the UpdateNow library, passed through unchanged. A value cast from an integer
        /// that is not a defined member is not rejected here.
        /// </summary>
        [DispId(0x6803001B), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UpdateNow.HttpVer HTTPVersion
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HTTPVersion;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HTTPVersion = value;
            }
        }

        /// <summary>
        /// String handed to the control exactly as given; null or empty values are not checked on
        /// this side.
        /// </summary>
        [DispId(0x6803001A), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LocalFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LocalFileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocalFileName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LocalFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalFileName = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded to the control on each get and set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030019)]
        public virtual bool AllowCache
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowCache", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowCache;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowCache", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowCache = value;
            }
        }

        /// <summary>
        /// Declared short, so only -32768 to 32767 can be passed. A value such as 8080 goes through
        /// as is. A larger number has to be cast, and an unchecked cast wraps it, for example 40000
        /// becomes -25536 (40000 - 65536).
        /// </summary>
        [DispId(0x68030018), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Port
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Port;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Port = value;
            }
        }

        /// <summary>
        /// String forwarded as is in both directions; the getter returns whatever the control
        /// currently holds.
        /// </summary>
        [DispId(0x68030017), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ProxyPassword
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyPassword;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyPassword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyPassword = value;
            }
        }

        /// <summary>
        /// Also short, with the same -32768 to 32767 range and the same wrapping on cast as Port.
        /// </summary>
        [DispId(0x68030016), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ProxyPort
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyPort;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyPort = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030015)]
        public virtual string ProxyServer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyServer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyServer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyServer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyServer = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DispId(0x68030014), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ProxyUsername
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyUsername", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyUsername;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyUsername", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyUsername = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030013)]
        public virtual string Referer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Referer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Referer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Referer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Referer = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030012)]
        public virtual string Server
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Server", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Server;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Server", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Server = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks; any format rules are left to the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030011)]
        public virtual string URL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.URL;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.URL = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded to the control.
        /// </summary>
        [DispId(0x68030010), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoRedirect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRedirect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoRedirect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRedirect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoRedirect = value;
            }
        }

        /// <summary>
        /// Enum from the UpdateNow library, passed through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000F)]
        public virtual UpdateNow.RESUME_TYPE ResumeType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResumeType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResumeType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResumeType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResumeType = value;
            }
        }

        /// <summary>
        /// Declared int, so values up to 2147483647 fit. No lower bound is checked here, and zero
        /// or negative values reach the control unchanged.
        /// </summary>
        [DispId(0x6803000E), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PacketSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PacketSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PacketSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PacketSize = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded to the control.
        /// </summary>
        [DispId(0x6803000D), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseHttpAuthorization
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseHttpAuthorization", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseHttpAuthorization;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseHttpAuthorization", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseHttpAuthorization = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000C)]
        public virtual string Username
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Username;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Username = value;
            }
        }

        /// <summary>
        /// String forwarded as is; the getter returns the control's stored value.
        /// </summary>
        [DispId(0x6803000B), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Password
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Password;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Password = value;
            }
        }

        /// <summary>
        /// Int passed through unchanged, with no range check on this side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000A)]
        public virtual int ResumeFrom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResumeFrom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResumeFrom;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResumeFrom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResumeFrom = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030009)]
        public virtual bool ProxyUseRemoteDNS
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyUseRemoteDNS", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyUseRemoteDNS;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyUseRemoteDNS", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyUseRemoteDNS = value;
            }
        }

        /// <summary>
        /// Int passed through unchanged. Zero or negative values are not filtered here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030008)]
        public virtual int MaxDownloadBytes
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxDownloadBytes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxDownloadBytes;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxDownloadBytes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxDownloadBytes = value;
            }
        }

        /// <summary>
        /// Enum from the UpdateNow library, passed through unchanged.
        /// </summary>
        [DispId(0x68030007), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UpdateNow.PROXY_TYPE ProxyType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProxyType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProxyType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProxyType = value;
            }
        }

        /// <summary>
        /// Enum from the UpdateNow library, passed through unchanged.
        /// </summary>
        [DispId(0x68030006), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UpdateNow.DOWNLOAD_TYPE DownloadType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DownloadType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DownloadType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DownloadType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DownloadType = value;
            }
        }

        /// <summary>
        /// Only a getter is declared, so this state can be read through the wrapper but never
        /// assigned.
        /// </summary>
        [DispId(0x68030005), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsConnected
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsConnected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsConnected;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030004)]
        public virtual string RegName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegName = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030003)]
        public virtual string RegID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegID = value;
            }
        }

        /// <summary>
        /// String forwarded to the control without checks.
        /// </summary>
        [DispId(0x68030002), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HTTPHead
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPHead", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HTTPHead;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPHead", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HTTPHead = value;
            }
        }

        /// <summary>
        /// String with a setter as well as a getter, so callers can overwrite the value held by the
        /// control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
        public virtual string ReceiveHeader
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReceiveHeader", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReceiveHeader;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReceiveHeader", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReceiveHeader = value;
            }
        }

        /// <summary>
        /// Browsable(false) also hides this property from the property grid. Unlike IsConnected it
        /// has a setter, which writes straight to the control.
        /// </summary>
        [Browsable(false), DispId(0x68030000), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HTTPReply
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPReply", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HTTPReply;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HTTPReply", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HTTPReply = value;
            }
        }

        /// <summary>
        /// Because the parameter is ref, the control may replace the array the caller passed, so
        /// bbytes can refer to a different Array afterwards. The int result is the control's own
        /// return value, passed back unchanged.
        /// </summary>
        public virtual int GetBuffer(ref Array bbytes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBuffer(ref bbytes);
        }

        /// <summary>
        /// Forwards the call; being void, it hands nothing back to the caller.
        /// </summary>
        public virtual void GetBufferSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBufferSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetBufferSize();
        }

        /// <summary>
        /// Returns the control's string result unchanged. Methods use MethodInvoke as the invoke
        /// kind in the exception.
        /// </summary>
        public virtual string GetBufferAsString()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBufferAsString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBufferAsString();
        }

        /// <summary>
        /// Forwards directly. Nothing here raises Disconnected; that event reaches handlers only
        /// through RaiseOnDisconnected.
        /// </summary>
        public virtual void Disconnect()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }

        /// <summary>
        /// Forwards directly to the control.
        /// </summary>
        public virtual void ClearBuffer()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearBuffer();
        }

        /// <summary>
        /// Settings reach the control only through the setters above, which write immediately.
        /// Values assigned before this call are therefore already on the object when it runs.
        /// </summary>
        public virtual void StartDownload()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartDownload();
        }

        /// <summary>
        /// These get_ members are exposed as plain methods, so callers invoke them rather than
        /// reading a property. Each one applies the same null check.
        /// </summary>
        public virtual string get_CaptionMask()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_CaptionMask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CaptionMask();
        }

        /// <summary>
        /// Boolean result passed back from the control unchanged.
        /// </summary>
        public virtual bool get_UseDefaultProperties()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_UseDefaultProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_UseDefaultProperties();
        }

        /// <summary>
        /// Returned as a double, as the control reports it, with no conversion here.
        /// </summary>
        public virtual double get_DownloadFileSize()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DownloadFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DownloadFileSize();
        }

        /// <summary>
        /// Enum result from the UpdateNow library, passed back unchanged.
        /// </summary>
        public virtual UpdateNow.ProgressCaption get_CaptionType()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_CaptionType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CaptionType();
        }

        /// <summary>
        /// The font object returned by the control's get_Font is converted into a
        /// System.Drawing.Font by AxHost.GetFontFromIFont before it is returned.
        /// </summary>
        public virtual Font Ctlget_Font()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Ctlget_Font", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetFontFromIFont(this.ocx.get_Font());
        }

        /// <summary>
        /// Returned as a double straight from the control.
        /// </summary>
        public virtual double get_CurrentDownloaded()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_CurrentDownloaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CurrentDownloaded();
        }

        /// <summary>
        /// AxHost.GetColorFromOleColor turns the control's OLE color value into a
        /// System.Drawing.Color. get_BarColor and get_CaptionColor use the same conversion.
        /// </summary>
        public virtual Color Ctlget_BackColor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Ctlget_BackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.get_BackColor());
        }

        /// <summary>
        /// OLE color from the control, converted to a System.Drawing.Color.
        /// </summary>
        public virtual Color get_BarColor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_BarColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.get_BarColor());
        }

        /// <summary>
        /// Boolean result passed back from the control unchanged.
        /// </summary>
        public virtual bool get_SmoothScrolling()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_SmoothScrolling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_SmoothScrolling();
        }

        /// <summary>
        /// Boolean result passed back from the control unchanged.
        /// </summary>
        public virtual bool get_ShowCaption()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ShowCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_ShowCaption();
        }

        /// <summary>
        /// Enum result from the UpdateNow library, passed back unchanged.
        /// </summary>
        public virtual UpdateNow.ProgressCaptionAlignment get_CaptionAlignment()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_CaptionAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CaptionAlignment();
        }

        /// <summary>
        /// Enum result from the UpdateNow library, passed back unchanged.
        /// </summary>
        public virtual UpdateNow.ColorDirection get_Direction()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Direction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Direction();
        }

        /// <summary>
        /// OLE color converted with GetColorFromOleColor, like get_BarColor.
        /// </summary>
        public virtual Color get_CaptionColor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_CaptionColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return AxHost.GetColorFromOleColor(this.ocx.get_CaptionColor());
        }

        /// <summary>
        /// Boolean result passed back from the control unchanged.
        /// </summary>
        public virtual bool get_UseCaptionColor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_UseCaptionColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_UseCaptionColor();
        }

        /// <summary>
        /// AxHost calls this to hook the COM object's events. The multicaster is built first
        /// because ConnectionPointCookie registers it as the sink for UpdateNow.__DownloadFile on
        /// ocx. Any exception from either step is caught and discarded. The control still loads,
        /// but no connection-point registration exists and cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxDownloadFileEventMulticaster(this);
                // cookie is assigned only if registration succeeds, so eventMulticaster can be set
                // while cookie remains null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(UpdateNow.__DownloadFile));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the COM object is being released. Disconnect ends the
        /// registration so the object no longer calls the sink. If CreateSink failed, cookie is
        /// null and the resulting NullReferenceException is caught and ignored, as is any failure
        /// from Disconnect itself.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns it, and the cast fills ocx
        /// for all the forwarding members. CreateSink reads ocx, so it sees the object only if this
        /// has already run.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement UpdateNow._DownloadFile, the
                // InvalidCastException is swallowed. ocx then stays null, and every later property
                // or method call throws InvalidActiveXStateException.
                this.ocx = (UpdateNow._DownloadFile) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes every DownloadFinish handler, in subscription order, with the given sender and
        /// event object. When there are no subscribers the field is null and nothing happens. An
        /// exception from a handler propagates to the caller and skips the handlers after it.
        /// </summary>
        internal void RaiseOnDownloadFinish(object sender, __DownloadFile_DownloadFinishEvent e)
        {
            if (this.OnDownloadFinishEvent != null)
            {
                this.OnDownloadFinishEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null-checked dispatch for ObjectMoved handlers. The sender and event object are
        /// passed on unchanged.
        /// </summary>
        internal void RaiseOnObjectMoved(object sender, __DownloadFile_ObjectMovedEvent e)
        {
            if (this.OnObjectMovedEvent != null)
            {
                this.OnObjectMovedEvent(sender, e);
            }
        }

        /// <summary>
        /// Dispatches to QuerySent handlers with plain EventArgs. It does nothing when no handler
        /// is attached.
        /// </summary>
        internal void RaiseOnQuerySent(object sender, EventArgs e)
        {
            if (this.OnQuerySentEvent != null)
            {
                this.OnQuerySentEvent(sender, e);
            }
        }

        /// <summary>
        /// Null-checked dispatch for StreamBytes handlers. Each handler receives the same event
        /// object instance.
        /// </summary>
        internal void RaiseOnStreamBytes(object sender, __DownloadFile_StreamBytesEvent e)
        {
            if (this.OnStreamBytesEvent != null)
            {
                this.OnStreamBytesEvent(sender, e);
            }
        }

        /// <summary>
        /// Null-checked dispatch for BytesReceived handlers. The event object is not copied, so a
        /// handler that changes it affects later handlers.
        /// </summary>
        internal void RaiseOnBytesReceived(object sender, __DownloadFile_BytesReceivedEvent e)
        {
            if (this.OnBytesReceivedEvent != null)
            {
                this.OnBytesReceivedEvent(sender, e);
            }
        }

        /// <summary>
        /// Null-checked dispatch for DownloadFailed handlers. A throwing handler stops the rest.
        /// </summary>
        internal void RaiseOnDownloadFailed(object sender, __DownloadFile_DownloadFailedEvent e)
        {
            if (this.OnDownloadFailedEvent != null)
            {
                this.OnDownloadFailedEvent(sender, e);
            }
        }

        /// <summary>
        /// Dispatches to Disconnected handlers. This is the only place in this control that invokes
        /// them.
        /// </summary>
        internal void RaiseOnDisconnected(object sender, EventArgs e)
        {
            if (this.OnDisconnectedEvent != null)
            {
                this.OnDisconnectedEvent(sender, e);
            }
        }

        /// <summary>
        /// Dispatches to Connected handlers, in the order they subscribed, when at least one is
        /// attached.
        /// </summary>
        internal void RaiseOnConnected(object sender, EventArgs e)
        {
            if (this.OnConnectedEvent != null)
            {
                this.OnConnectedEvent(sender, e);
            }
        }
    }
}
