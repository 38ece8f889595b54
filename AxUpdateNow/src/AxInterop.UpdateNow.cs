/*
 * Wraps COM ActiveX controls for Windows Forms hosting and turns their COM callbacks into .NET
 * events. Each wrapper derives from AxHost. AttachInterfaces stores the running control in a typed
 * field, and CreateSink then registers a multicaster object as the control's event sink through a
 * connection point. The multicaster implements the control's source interface, packs each
 * callback's arguments into an event-args object and passes it to the wrapper's Raise method,
 * which fires the public event with the wrapper as sender. For ref callbacks the multicaster
 * copies the event-args fields back afterwards, so handlers can change what the control receives.
 */
namespace AxUpdateNow
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	// ------- PingHost -------

	public class __PingHost_StateChangeEvent
	{
		/// <summary>
		/// Arguments are public fields rather than properties, set once by the constructor from the
		/// callback's values.
		/// </summary>
		public int    state;
		public string description;
		public __PingHost_StateChangeEvent(int state, string description) {
			this.state = state;
			this.description = description;
		}
	}
	public delegate void __PingHost_StateChangeEventHandler(object sender,
	                          __PingHost_StateChangeEvent e);

	public class __PingHost_PingFinishEvent
	{
		public System.String stateString;
		public __PingHost_PingFinishEvent(System.String stateString) {
			this.stateString = stateString;
		}
	}
	public delegate void __PingHost_PingFinishEventHandler(object sender,
								__PingHost_PingFinishEvent e);

	/// <summary>
	/// Event sink for the ping control. The connection point calls these methods, and each one
	/// builds an event-args object and forwards it to the owning AxPingHost.
	/// </summary>
	public class AxPingHostEventMulticaster : UpdateNow.__PingHost
	{
		/// <summary>
		/// Owning wrapper, set once in the constructor. It is both the target of every Raise call
		/// and the sender that handlers see, so handlers never receive the multicaster itself.
		/// </summary>
		private AxPingHost parent;

		public AxPingHostEventMulticaster(AxPingHost parent)
		{
			this.parent = parent;
		}

		public virtual void StateChange(int state, string description)
		{
			__PingHost_StateChangeEvent e = new __PingHost_StateChangeEvent(state, description);
			parent.RaiseOnStateChange(parent, e);
		}

		public virtual void PingFinish(System.String stateString)
		{
			__PingHost_PingFinishEvent e = new __PingHost_PingFinishEvent(stateString);
			parent.RaiseOnPingFinish(parent, e);
		}
	}

	[System.Windows.Forms.AxHost.ClsidAttribute("{ed24ca96-2d15-4f43-a187-271a7a7c4029}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.ComponentModel.DefaultEvent("PingFinish")]
	public class AxPingHost : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed handle to the hosted control, filled by AttachInterfaces. It stays null until
		/// then, or if that cast fails, and every property and Ping checks it before use.
		/// </summary>
		private UpdateNow._PingHost ocx = null;

		private AxPingHostEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection-point registration made by CreateSink. DetachSink disconnects through it to
		/// stop event delivery.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		public AxPingHost() : base("ed24ca96-2d15-4f43-a187-271a7a7c4029")
		{
		}

		[System.Runtime.InteropServices.DispId(1745027076)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual UpdateNow.PingState StateCode
		{
			get
			{
				// The null guard turns an access made before the control exists into
				// InvalidActiveXStateException, naming the member and the kind of access instead
				// of failing with a NullReferenceException.
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.StateCode;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StateCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.StateCode = value;
			}
		}

		[DispId(1745027075)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsBusy
		{
			get
			{
				// The same guard and exception pattern is repeated for each property, varying only
				// the member name and get or set kind.
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsBusy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsBusy;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsBusy", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsBusy = value;
			}
		}

		[DispId(1745027074)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String HostName
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HostName;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HostName = value;
			}
		}

		[DispId(1745027073)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String StateStr
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StateStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.StateStr;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StateStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.StateStr = value;
			}
		}

		[DispId(1745027072)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public virtual System.String IP
		{
			get
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IP;
			}
			set
			{
				if (ocx == null)
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IP", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IP = value;
			}
		}

		#region Event Support
		public event __PingHost_StateChangeEventHandler StateChange;
		public virtual void Ping()
		{
			// Uses the same null guard as the properties, reported as a method invocation.
			if (ocx == null)
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Ping();
		}
		protected override void CreateSink()
		{
			// Create the sink and register it with the control.
			try
			{
				eventMulticaster = new AxPingHostEventMulticaster(this);
				// Needs ocx to be set by AttachInterfaces first. The typeof argument names the
				// source interface that the multicaster implements, and the connection point is
				// looked up by it. If anything here throws, the exception is dropped and the
				// wrapper raises no events.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(UpdateNow.__PingHost));
			}
			catch (System.Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			// Detach the event sink.
			try
			{
				// Ends delivery to the multicaster. Any exception is caught and dropped, including
				// the one raised when CreateSink never produced a cookie.
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the raw COM object. Casting it to the control's dispatch
				// interface gives the typed calls used by the properties and Ping.
				ocx = (UpdateNow._PingHost)GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		// ------------------ Event interface ------------------
		public event __PingHost_PingFinishEventHandler PingFinish;
		/// <summary>
		/// Called by the multicaster. The null check covers the case with no subscribers, where
		/// invoking the event directly would throw.
		/// </summary>
		internal void RaiseOnStateChange(object sender, __PingHost_StateChangeEvent e)
		{
			if (StateChange != null)
				StateChange(sender, e);
		}

		/// <summary>
		/// Same pattern as RaiseOnStateChange: it fires only when at least one handler is attached.
		/// </summary>
		internal void RaiseOnPingFinish(object sender, __PingHost_PingFinishEvent e)
		{
			if (PingFinish != null)
				PingFinish(sender, e);
		}
		#endregion
	}

	// ------- DownloadFile -------
	public class __DownloadFile_DownloadFinishEvent
	{
		/// <summary>
		/// The multicaster reads this back after the handlers run, so a handler's change is
		/// returned to the control through the ref parameter.
		/// </summary>
		public bool bSuccess;
		public __DownloadFile_DownloadFinishEvent(bool bSuccess) {
			this.bSuccess = bSuccess;
		}
	}
	public delegate void __DownloadFile_DownloadFinishEventHandler(object sender,
								__DownloadFile_DownloadFinishEvent e);

	public class __DownloadFile_ObjectMovedEvent
	{
		public System.String sNewUrl;
		public __DownloadFile_ObjectMovedEvent(System.String sNewUrl) {
			this.sNewUrl = sNewUrl;
		}
	}
	public delegate void __DownloadFile_ObjectMovedEventHandler(object sender,
								__DownloadFile_ObjectMovedEvent e);

	public class __DownloadFile_StreamBytesEvent
	{
		public int lByteCount;
		/// <summary>
		/// Typed only as System.Array, as received from COM, so handlers must cast it to the
		/// element type they expect.
		/// </summary>
		public System.Array bbytes;
		public __DownloadFile_StreamBytesEvent(int lByteCount, System.Array bbytes) {
			this.lByteCount = lByteCount;
			this.bbytes = bbytes;
		}
	}
	public delegate void __DownloadFile_StreamBytesEventHandler(object sender,
								__DownloadFile_StreamBytesEvent e);

	public class __DownloadFile_BytesReceivedEvent
	{
		public int lByteCount;
		public __DownloadFile_BytesReceivedEvent(int lByteCount) {
			this.lByteCount = lByteCount;
		}
	}
	public delegate void __DownloadFile_BytesReceivedEventHandler(object sender,
								__DownloadFile_BytesReceivedEvent e);
	public class __DownloadFile_DownloadFailedEvent
	{
		/// <summary>
		/// Both fields are copied back to the control after the handlers run, so either can be
		/// changed by a handler.
		/// </summary>
		public UpdateNow.DOWNLOAD_FAILURE failureCode;
		public System.String failureDesc;
		public __DownloadFile_DownloadFailedEvent(UpdateNow.DOWNLOAD_FAILURE failureCode, System.String failureDesc) {
			this.failureCode = failureCode;
			this.failureDesc = failureDesc;
		}
	}

	// Event handler for DownloadFailed
	public delegate void __DownloadFile_DownloadFailedEventHandler(object sender,
								__DownloadFile_DownloadFailedEvent e);

	// ------- aDownloadFile -------
	public delegate void __aDownloadFile_DownloadCompleteEventHandler(object sender,
								__aDownloadFile_DownloadCompleteEvent e);
	public delegate void __aDownloadFile_DownloadProgressEventHandler(object sender,
								__aDownloadFile_DownloadProgressEvent e);
	public delegate void __aDownloadFile_DownloadStateChangeEventHandler(object sender,
								__aDownloadFile_DownloadStateChangeEvent e);

	/// <summary>
	/// Event sink for the download control. Unlike the ping sink, most callbacks take ref
	/// parameters, so each one writes the possibly changed event-args fields back before returning.
	/// </summary>
	public class AxDownloadFileEventMulticaster : UpdateNow.__DownloadFile
	{
		private AxDownloadFile parent;

		public AxDownloadFileEventMulticaster(AxDownloadFile parent)
		{
			this.parent = parent;
		}

		#region ActiveX Event Repeater

		public virtual void DownloadFinish(ref bool bSuccess)
		{
			// Example: the control calls with bSuccess true and a handler sets e.bSuccess to
			// false; the control then gets false back through the ref parameter. With no handlers
			// attached, the value returns unchanged.
			__DownloadFile_DownloadFinishEvent e = new __DownloadFile_DownloadFinishEvent(bSuccess);
			parent.RaiseOnDownloadFinish(parent, e);
			bSuccess = e.bSuccess;
		}

		public virtual void ObjectMoved(ref System.String sNewUrl)
		{
			__DownloadFile_ObjectMovedEvent e = new __DownloadFile_ObjectMovedEvent(sNewUrl);
			parent.RaiseOnObjectMoved(parent, e);
			// A handler can replace the new URL, and the replacement is what the control sees
			// after this returns.
			sNewUrl = e.sNewUrl;
		}

		public virtual void QuerySent()
		{
			// Callbacks without arguments still get a fresh EventArgs, so handlers keep the
			// standard sender and args signature.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnQuerySent(parent, e);
		}

		public virtual void StreamBytes(ref int lByteCount, ref System.Array bbytes)
		{
			__DownloadFile_StreamBytesEvent e = new __DownloadFile_StreamBytesEvent(lByteCount, bbytes);
			parent.RaiseOnStreamBytes(parent, e);
			// The count and the array are both written back, so a handler may replace the array or
			// change the count reported to the control.
			lByteCount = e.lByteCount;
			bbytes = e.bbytes;
		}

		public virtual void BytesReceived(ref int lByteCount)
		{
			__DownloadFile_BytesReceivedEvent e = new __DownloadFile_BytesReceivedEvent(lByteCount);
			parent.RaiseOnBytesReceived(parent, e);
			// The byte count is copied back the same way, letting a handler alter the value the
			// control receives.
			lByteCount = e.lByteCount;
		}

		public virtual void DownloadFailed(ref UpdateNow.DOWNLOAD_FAILURE failureCode, ref System.String failureDesc)
		{
			__DownloadFile_DownloadFailedEvent e = new __DownloadFile_DownloadFailedEvent(failureCode, failureDesc);
			parent.RaiseOnDownloadFailed(parent, e);
			failureCode = e.failureCode;
			failureDesc = e.failureDesc;
		}

		public virtual void Disconnected()
		{
			System.EventArgs e = new System.EventArgs();
			// Connected and Disconnected carry no data and forward a plain EventArgs, with the
			// wrapper as sender.
			parent.RaiseOnDisconnected(parent, e);
		}

		public virtual void Connected()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnConnected(parent, e);
		}
		#endregion

	}

}
