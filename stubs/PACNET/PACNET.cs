// Stand-in for the device library (namespace PACNET) and for the remote I/O modules on the
// wire: no COM port is touched. The modules of a port are read at Open from the text file
// named by the environment variable PACNET_MODULES, one module a line:
//   COM<n> <address> <count of channel 0> <count of channel 1> ...
// A channel with no count listed counts 0; a clear changes the count held for that open port.
using System;
using System.Collections.Generic;
using System.IO;

namespace PACNET
{
	public enum ErrCode : uint
	{
		InvalidPortString = 0x10001,
		PortNotOpen = 0x10002,
		InvalidSlot = 0x10003,
		InvalidChannel = 0x10004,
		ModuleNoResponse = 0x10005
	}

	public static class ErrHandling
	{
		internal static uint lastError;

		public static uint GetLastError()
		{
			return lastError;
		}

		internal static bool Fail(ErrCode code)
		{
			lastError = (uint)code;
			return false;
		}
	}

	public static class UART
	{
		// open port handle -> (module address -> counts of its channels)
		internal static readonly Dictionary<IntPtr, Dictionary<int, uint[]>> ports = new Dictionary<IntPtr, Dictionary<int, uint[]>>();
		private static int lastHandle;

		public static IntPtr Open(string connectionString)
		{
			string[] parts = connectionString.Split(',');
			int port, baud;
			if (parts.Length != 2 || !TryParsePort(parts[0], out port) || !int.TryParse(parts[1], out baud) || baud <= 0) {
				ErrHandling.Fail(ErrCode.InvalidPortString);
				return IntPtr.Zero;
			}

			var modules = new Dictionary<int, uint[]>();
			string file = Environment.GetEnvironmentVariable("PACNET_MODULES");
			if (File.Exists(file)) {
				foreach (string line in File.ReadAllLines(file)) {
					string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
					int modulePort;
					if (fields.Length < 2 || !TryParsePort(fields[0], out modulePort) || modulePort != port)
						continue;
					var counts = new uint[fields.Length - 2];
					for (int i = 0; i < counts.Length; i++)
						counts[i] = uint.Parse(fields[i + 2]);
					modules[int.Parse(fields[1])] = counts;
				}
			}

			IntPtr handle = new IntPtr(++lastHandle);
			ports[handle] = modules;
			return handle;
		}

		public static void Close(IntPtr hPort)
		{
			ports.Remove(hPort);
		}

		private static bool TryParsePort(string text, out int port)
		{
			port = -1;
			return text.StartsWith("COM") && int.TryParse(text.Substring(3), out port) && port >= 0;
		}
	}

	public static class PAC_IO
	{
		private const int RemoteSlotBase = 0x1000;
		private const int MaxAddress = 0xFF;

		public static int PAC_REMOTE_IO(int address)
		{
			return RemoteSlotBase + address;
		}

		public static bool ReadDICNT(IntPtr hPort, int slot, int channel, int channelCount, ref uint value)
		{
			uint[] counts;
			if (!FindModule(hPort, slot, channel, channelCount, out counts))
				return false;
			value = channel < counts.Length ? counts[channel] : 0;
			return true;
		}

		public static bool ClearDICNT(IntPtr hPort, int slot, int channel, int channelCount)
		{
			uint[] counts;
			if (!FindModule(hPort, slot, channel, channelCount, out counts))
				return false;
			if (channel < counts.Length)
				counts[channel] = 0;
			return true;
		}

		public static bool ReadDICNT_MF(IntPtr hPort, int slot, int channel, int channelCount, ref uint value)
		{
			return ReadDICNT(hPort, slot, channel, channelCount, ref value);
		}

		public static bool ClearDICNT_MF(IntPtr hPort, int slot, int channel, int channelCount)
		{
			return ClearDICNT(hPort, slot, channel, channelCount);
		}

		private static bool FindModule(IntPtr hPort, int slot, int channel, int channelCount, out uint[] counts)
		{
			counts = null;
			Dictionary<int, uint[]> modules;
			if (!UART.ports.TryGetValue(hPort, out modules))
				return ErrHandling.Fail(ErrCode.PortNotOpen);
			int address = slot - RemoteSlotBase;
			if (address < 0 || address > MaxAddress)
				return ErrHandling.Fail(ErrCode.InvalidSlot);
			if (channel < 0 || channel >= channelCount)
				return ErrHandling.Fail(ErrCode.InvalidChannel);
			if (!modules.TryGetValue(address, out counts))
				return ErrHandling.Fail(ErrCode.ModuleNoResponse);
			return true;
		}
	}
}
