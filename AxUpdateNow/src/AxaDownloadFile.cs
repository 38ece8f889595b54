/*
 * Wraps a COM ActiveX download control in a Windows Forms AxHost, so the form can call it through
 * typed members and receive its callbacks as .NET events. AttachInterfaces casts the hosted object
 * to UpdateNow._aDownloadFile and stores it in ocx. CreateSink then connects an
 * AxaDownloadFileEventMulticaster to the control's event interface. That multicaster wraps each
 * COM callback's arguments in an event-data object and calls the wrapper's Raise methods, which
 * fire the public events. Every property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxUpdateNow
{
	#region 事件代理和事件参数类定义

	/// <summary>
	///提供有关__aDownloadFile_DownloadStateChangeEvent事件的数据（由__aDownloadFile_DownloadStateChangeEventHandler委托提供）。
	/// </summary>
	public class __aDownloadFile_DownloadStateChangeEvent
	{
		/// <summary>
		/// Both fields are the two arguments of the control's DownloadStateChange callback, copied
		/// unchanged by the constructor.
		/// </summary>
		public UpdateNow.aStatesCode curState;
		public string stateStr;
		
		//此构造函数采用基本COM数据类型。
		
		public __aDownloadFile_DownloadStateChangeEvent ( 
			UpdateNow.aStatesCode curState, 
			string stateStr )
		{
			this.curState = curState;
			this.stateStr = stateStr;
		}
		
	} //__aDownloadFile_DownloadStateChangeEvent


	/// <summary>
	///提供有关__aDownloadFile_DownloadCompleteEvent事件的数据（由__aDownloadFile_DownloadCompleteEventHandler委托提供）。
	/// </summary>
	public class __aDownloadFile_DownloadCompleteEvent
	{
		/// <summary>
		/// Holds the completion flag exactly as the control reported it; nothing here interprets
		/// it.
		/// </summary>
		public bool downloadSuccess;
		
		//此构造函数采用基本COM数据类型。
		
		public __aDownloadFile_DownloadCompleteEvent ( 
			bool downloadSuccess )
		{
			this.downloadSuccess = downloadSuccess;
		}
		
	} //__aDownloadFile_DownloadCompleteEvent


	/// <summary>
	///提供有关__aDownloadFile_DownloadProgressEvent事件的数据（由__aDownloadFile_DownloadProgressEventHandler委托提供）。
	/// </summary>
	public class __aDownloadFile_DownloadProgressEvent
	{
		/// <summary>
		/// The byte count the control reported; as an int it cannot exceed int.MaxValue.
		/// </summary>
		public int curDownloadedBytes;
		//此构造函数采用基本COM数据类型。
		
		public __aDownloadFile_DownloadProgressEvent ( 
			int curDownloadedBytes)
		{
			this.curDownloadedBytes = curDownloadedBytes;
		}
		
	} //__aDownloadFile_DownloadProgressEvent
	/// <summary>
	/// Implements the control's COM source interface, so the control calls these methods directly
	/// when it raises events; each one only builds the matching event-data object and hands it to
	/// the wrapper.
	/// </summary>
	public class AxaDownloadFileEventMulticaster : UpdateNow.__aDownloadFile
	{
		
		/// <summary>
		/// Set once in the constructor; every callback is routed back through this wrapper.
		/// </summary>
		private AxaDownloadFile parent;
		
		public AxaDownloadFileEventMulticaster(AxaDownloadFile parent)
		{
			this.parent = parent;
		}
		public virtual void DownloadStateChange(UpdateNow.aStatesCode curState, string stateStr)
		{
			AxUpdateNow.__aDownloadFile_DownloadStateChangeEvent e = 
				new AxUpdateNow.__aDownloadFile_DownloadStateChangeEvent(curState, stateStr);
			// The wrapper, not the multicaster, is passed as sender, so handlers see the control
			// they subscribed to.
			parent.RaiseOnDownloadStateChange(parent, e);
		}
 
		public virtual void DownloadComplete(bool downloadSuccess)
		{
			AxUpdateNow.__aDownloadFile_DownloadCompleteEvent e = 
				new AxUpdateNow.__aDownloadFile_DownloadCompleteEvent(downloadSuccess);
			parent.RaiseOnDownloadComplete(parent, e);
		}
 
		public virtual void DownloadProgress(int curDownloadedBytes)
		{
			AxUpdateNow.__aDownloadFile_DownloadProgressEvent e =
				new AxUpdateNow.__aDownloadFile_DownloadProgressEvent(curDownloadedBytes);
			parent.RaiseOnDownloadProgress(parent, e);
		}
	}

	#endregion
	/// <summary>
	///此类包含aDownloadFile ActiveX控件的编译时程序包装。编译时程序包装模拟
	///ActiveX控件类的方法、属性和事件以提供类型安全性和便于使用。
	///
	///在表单或控件声明中创建该类的实例。
	/// </summary>
	[
	DefaultEvent("DownloadProgress"),
	AxHost.ClsidAttribute("{f260d0ae-dead-40b3-b271-ec1d0796a9ff}"),
	DesignTimeVisible(true)
	]
	public class AxaDownloadFile : AxHost
	{

		#region  变量定义
		//对UpdateNow._aDownloadFile的引用
		private UpdateNow._aDownloadFile ocx = null;
		/// <summary>
		/// The sink object and the cookie are both kept so that DetachSink can later disconnect the
		/// connection that CreateSink opened.
		/// </summary>
		private AxaDownloadFileEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;
		#endregion
		#region  Axhost重载代理和覆盖
		///<summary>
		///构造函数。使用控件的CLSID建立该控件。
		///</summary>
		public AxaDownloadFile() : base("f260d0ae-dead-40b3-b271-ec1d0796a9ff")
		{
		}

		///
		/// <summary>
		///创建底层ActiveX控件引用之间的连接。这专用于处理事件接收程序。
		/// </summary>
		protected override  void CreateSink()
		{
			// 创建事件接收对象的新实例并连接到控件。
			try
			{
				eventMulticaster = new AxaDownloadFileEventMulticaster(this);
				// This subscribes eventMulticaster to ocx's __aDownloadFile connection point, so
				// it depends on AttachInterfaces having already set ocx. If it throws, the empty
				// catch leaves the wrapper usable but silent: none of the three events will ever
				// fire.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(UpdateNow.__aDownloadFile));
			}
			catch (Exception)
			{
			}
		}

		
		///
		///<summary>
		///断开底层ActiveX控件之间的连接和此包装类。
		///</summary>
		protected override  void DetachSink()
		{
			try
			{
				// When CreateSink failed, cookie is still null; the resulting exception is
				// swallowed like any other here.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		///
		///<summary>
		///为该包装类实例正在包装的ActiveX控件获取UpdateNow._aDownloadFile接口。
		///</summary>
		protected override  void AttachInterfaces()
		{
			try
			{
				// If the cast fails, ocx stays null, and every property and method below then
				// throws InvalidActiveXStateException.
				ocx = (UpdateNow._aDownloadFile) GetOcx();
			}
			catch (Exception)
			{
			}
		}
		#endregion

		#region 寄存属性、方法和事件
		
		/// <summary>
		/// DispId must match the control's dispatch id for URL. Hidden stops the designer from
		/// writing the value into form code, so URL has to be set at run time, once the control
		/// exists.
		/// </summary>
		[DispId(1745027078)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  string URL
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.URL;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("URL", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.URL = value;
			}
		}


		[DispId(1745027077)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  string LocalFile
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("LocalFile", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.LocalFile;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("LocalFile", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.LocalFile = value;
			}
		}


		[DispId(1745027076)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  UpdateNow.aDonwloadType DownType
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("DownType", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DownType;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("DownType", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DownType = value;
			}
		}


		/// <summary>
		/// Browsable(false) also hides FileLength from the property grid, on top of the Hidden
		/// serialization setting.
		/// </summary>
		[DispId(1745027075)] 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  int FileLength
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("FileLength", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FileLength;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("FileLength", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FileLength = value;
			}
		}


		/// <summary>
		/// The setter passes any value straight to the control; the wrapper applies no checks of
		/// its own.
		/// </summary>
		[DispId(1745027074)] 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  bool BusyNow
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BusyNow", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BusyNow;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("BusyNow", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BusyNow = value;
			}
		}


		[DispId(1745027073)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  string RegName
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RegName", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RegName;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RegName", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RegName = value;
			}
		}


		[DispId(1745027072)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual  string RegID
		{
			get
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RegID", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RegID;
			}
			set
			{
				if (ocx == null)
					throw new AxHost.InvalidActiveXStateException("RegID", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RegID = value;
			}
		}


		#region 事件
		/// <summary>
		/// These fire only through the Raise methods below, which the multicaster calls.
		/// </summary>
		public event  __aDownloadFile_DownloadStateChangeEventHandler DownloadStateChange;
		public event  __aDownloadFile_DownloadCompleteEventHandler DownloadComplete;
		public event  __aDownloadFile_DownloadProgressEventHandler DownloadProgress;
		#endregion 事件

		#region 方法
		/***** 方法： BeginDownload *****/
		
		public virtual  void  BeginDownload()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("BeginDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The parameterless overload uses reflection, passing Missing.Value for both ref
			// parameters to mark them as omitted. The typed call would instead require two ref
			// string variables.
			object[] o = new Object[]
			{
				System.Reflection.Missing.Value,
				System.Reflection.Missing.Value
			};
			Type t = typeof (UpdateNow._aDownloadFile);
			System.Reflection.MethodInfo mi = t.GetMethod("BeginDownload");
			mi.Invoke(this.ocx, o);
		}

		/***** 方法： BeginDownload *****/
		
		public virtual  void  BeginDownload(ref string sURL, ref string saveFile)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("BeginDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Because both parameters are ref, the caller's variables end up holding whatever
			// values the control leaves in them.
			ocx.BeginDownload(ref sURL, ref saveFile);
		}



		/***** 方法： CancelDownload *****/
		
		public virtual  void  CancelDownload()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CancelDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.CancelDownload();
		}

		/***** 方法： ShowConnectionDialog *****/
		
		public virtual  object ShowConnectionDialog()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowConnectionDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The control's return value is passed back as a plain object, with no conversion.
			return ocx.ShowConnectionDialog();
		}
		#endregion 方法



		internal void RaiseOnDownloadStateChange(object sender, AxUpdateNow.__aDownloadFile_DownloadStateChangeEvent e)
		{
			// Without this check, raising an event that has no subscribers would throw a
			// NullReferenceException back into the COM callback.
			if (DownloadStateChange != null)
			{
				DownloadStateChange(sender, e);
			}
		}

		internal void RaiseOnDownloadComplete(object sender, AxUpdateNow.__aDownloadFile_DownloadCompleteEvent e)
		{
			if (DownloadComplete != null)
			{
				DownloadComplete(sender, e);
			}
		}

		internal void RaiseOnDownloadProgress(object sender, AxUpdateNow.__aDownloadFile_DownloadProgressEvent e)
		{
			if (DownloadProgress != null)
			{
				DownloadProgress(sender, e);
			}
		}

		#endregion 寄存属性、方法和事件
	}
}
