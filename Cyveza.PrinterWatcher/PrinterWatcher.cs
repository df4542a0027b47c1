/*
 * Reports USB printers to a main process over two pipe clients. It sends the computer's UUID,
 * manufacturer and model once at start, answers each "GetConnectedPrinters" request with the
 * current list, and pushes insert and remove notices as WMI reports Plug and Play devices whose
 * DeviceID starts with USBPRINT\. Each message is a bracketed tag followed by records built by
 * AddPrinterToStr, and all output goes through _pipeWriteClient.
 */
using System;
using System.Management;
using System.Text;
using Cyveza.Communicate;
using Cyveza.Communicate.Pipe;

namespace Cyveza.PrinterWatcher
{
	class PrinterWatcher : IDisposable
	{
		const string PRINTER_PREFIX = "USBPRINT\\";
		Client _pipeReadClient;
		Client _pipeWriteClient;
		/// <summary>
		/// towatcher names the pipe read for requests and tolabelife the one written to. The write
		/// client is set up first because the request handler, the WMI handlers and
		/// SendComputerSystemInfo all send on it.
		/// </summary>
		public void Init(string towatcher, string tolabelife)
		{
			_pipeWriteClient = new Client(tolabelife);
			_pipeWriteClient.Connect();

			_pipeReadClient = new Client(towatcher);
			_pipeReadClient.OnRead += PipeClientOnRead;
			_pipeReadClient.Connect(true);

			InitWatching();
			SendComputerSystemInfo();
			_pipeReadClient.WaitForDisconnect();
		}

		/// <summary>
		/// Any other request text is ignored.
		/// </summary>
		private void PipeClientOnRead(string data)
		{
			// 收到主进程的请求.
			if (data == "GetConnectedPrinters")
				GetConnectedPrinters();
		}

		/// <summary>
		/// A reply is sent even on failure: the bare tag, which the receiver reads as an empty
		/// printer list.
		/// </summary>
		void GetConnectedPrinters()
		{
			ManagementObjectCollection objCollection = null;
			try
			{
				StringBuilder str = new StringBuilder();
				str.Append("[GetConnectedPrinters]");
				// 获取当前具备的打印机，发送给主进程.
				using (ManagementObjectSearcher searcher =
					new ManagementObjectSearcher("Select * From Win32_PnPEntity"))
				{
					objCollection = searcher.Get();
				}

				// Each device is disposed once its record is added, and the collection is disposed
				// in finally.
				foreach (ManagementBaseObject device in objCollection)
				{
					using (device)
						AddPrinterToStr(str, device);
				}
				_pipeWriteClient?.Send(str.ToString());
			}
			catch (Exception ex)
			{
				_pipeWriteClient?.Send("[GetConnectedPrinters]");
			}
			finally
			{
				objCollection?.Dispose();
			}
		}

		/// <summary>
		/// WITHIN 2 makes WMI poll for added and removed Win32_PnPEntity instances every 2 seconds,
		/// and EventArrived fires on a WMI thread.
		/// </summary>
		void InitWatching()
		{
			// 添加.
			WqlEventQuery eQuery1 = new WqlEventQuery
				("SELECT * FROM __InstanceCreationEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_PnPEntity'");
			ManagementEventWatcher watcher1 = new ManagementEventWatcher(eQuery1);
			watcher1.EventArrived += InsertWatcherOnEventArrived;
			watcher1.Start();

			// 移除.
			WqlEventQuery eQuery2 = new WqlEventQuery
				("SELECT * FROM __InstanceDeletionEvent WITHIN 2 WHERE TargetInstance ISA 'Win32_PnPEntity'");
			ManagementEventWatcher watcher2 = new ManagementEventWatcher(eQuery2);
			watcher2.EventArrived += RemoveWatcherOnEventArrived;
			watcher2.Start();
		}

		/// <summary>
		/// Same filtering as the insert handler, but the message is tagged [PrinterRemove].
		/// </summary>
		private void RemoveWatcherOnEventArrived(object sender, EventArrivedEventArgs e)
		{
			ManagementBaseObject device = (ManagementBaseObject)e.NewEvent["TargetInstance"];

			if (device["Name"] != null && device["DeviceID"] != null)
			{
				string deviceID = device["DeviceID"].ToString();
				if (deviceID.StartsWith(PRINTER_PREFIX))
				{
					StringBuilder str = new StringBuilder();
					str.Append("[PrinterRemove]");
					AddPrinterToStr(str, device);
					_pipeWriteClient?.Send(str.ToString());
				}
			}
		}

		private void InsertWatcherOnEventArrived(object sender, EventArrivedEventArgs e)
		{
			ManagementBaseObject device = (ManagementBaseObject)e.NewEvent["TargetInstance"];

			if (device["Name"] != null && device["DeviceID"] != null)
			{
				string deviceID = device["DeviceID"].ToString();
				if (deviceID.StartsWith(PRINTER_PREFIX))
				{
					StringBuilder str = new StringBuilder();
					str.Append("[PrinterInsert]");
					AddPrinterToStr(str, device);
					_pipeWriteClient?.Send(str.ToString());
				}
			}
		}

		/// <summary>
		/// Appends a record only when DeviceID starts with USBPRINT\. For example, name P, ID
		/// USBPRINT\X\1 and hardware IDs A and B give P(*!*)USBPRINT\X\1(*!*)A(!!!)B(^^^). A null
		/// DeviceID or HardwareID throws, and GetConnectedPrinters catches that.
		/// </summary>
		private void AddPrinterToStr(StringBuilder str, ManagementBaseObject device)
		{
			if (device["Name"] != null)// Name不为空才行.
			{
				string name = device["Name"].ToString();
				string deviceID = device["DeviceID"].ToString();
				string[] hardwareIDs = (string[])device["HardwareID"];

				if (deviceID.StartsWith(PRINTER_PREFIX))
				{
					string sHardIDs = String.Join("(!!!)", hardwareIDs);
					str.Append(name + "(*!*)" + deviceID + "(*!*)" + sHardIDs);
					str.Append("(^^^)");
				}
			}
		}

		/// <summary>
		/// Only the first Win32_ComputerSystem row is read. With no rows, both entries stay null
		/// and show as empty text in the sent message.
		/// </summary>
		private string[] GetManufacturerInfo()
		{
			string[] info = new string[2];
			using (ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem"))
			using (ManagementObjectCollection results = query.Get())
			foreach (ManagementObject mo in results)
			{
				info[0] = mo["manufacturer"].ToString();
				info[1] = mo["model"].ToString();
				break;
			}
			return info;
		}

		/// <summary>
		/// Returns the first UUID. It is empty when there is no row and null when the value is not
		/// a string.
		/// </summary>
		private string GetSystemUUID()
		{
			string sUUID = string.Empty;

			using (ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct"))
			using (ManagementObjectCollection results = query.Get())
			foreach (ManagementBaseObject wmi in results)
			{
				sUUID = wmi["UUID"] as string;
				break;
			}

			return sUUID;
		}

		private void SendComputerSystemInfo()
		{
			string uuid = GetSystemUUID();
			string[] manInfo = GetManufacturerInfo();

			// The message format is [ComputerSystemInfo]uuid(^^^)manufacturer(^^^)model.
			_pipeWriteClient?.Send("[ComputerSystemInfo]" + uuid + "(^^^)" + manInfo[0] + "(^^^)" + manInfo[1]);
		}

		public void Dispose()
		{
			_pipeReadClient?.Dispose();
			_pipeWriteClient?.Dispose();
		}
	}
}
