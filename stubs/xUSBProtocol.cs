// Stand-in for the USB adapter's driver (xUSBProtocol) and for an attached adapter, which cannot be
// had here. The adapter is always attached; each 7-bit I2C address answers as a plain memory of 256
// register bytes (all 0 at start), port 0 is one byte, SPI is a loopback of the bytes last written
// on each chip select, and the ADS7870 inputs sit at 0 V.
using System;
using ClassLibrary1;
using ResistorValue = ClassLibrary1.usb_swiss_army_knife.ResistorValue;
using USBStatus = ClassLibrary1.usb_swiss_army_knife.USBStatus;

namespace xUSBProtocol
{
	public class xUSBProtocol
	{
		public enum BusSpeed
		{
			I2C100kHz,
			I2C400kHz
		}

		private byte[,] registers = new byte[128, 256];
		private byte[] pointers = new byte[128];
		private byte port0;
		private byte[][] spi_data = new byte[8][];
		private ResistorValue[] pull_ups = new ResistorValue[3];
		private byte p0_pull_ups;
		private BusSpeed speed;
		private bool opened;

		public xUSBProtocol()
		{
		}

		public void ReInitialize(byte[] image, string version)
		{
			opened = true;
		}

		public USBStatus version(ref string v)
		{
			v = opened ? "1.0" : "";
			return USBStatus.Success;
		}

		public USBStatus setPullUps(ResistorValue r0, ResistorValue r1, ResistorValue r2, byte p0)
		{
			pull_ups = new ResistorValue[] { r0, r1, r2 };
			p0_pull_ups = p0;
			return USBStatus.Success;
		}

		public USBStatus setBusSpeed(BusSpeed s)
		{
			speed = s;
			return USBStatus.Success;
		}

		public USBStatus i2cWriteByteToRegister(byte addr, byte reg, byte data)
		{
			registers[addr & 0x7f, reg] = data;
			return USBStatus.Success;
		}

		public USBStatus i2cReadByteFromRegister(byte addr, byte reg, ref byte data)
		{
			data = registers[addr & 0x7f, reg];
			return USBStatus.Success;
		}

		/// <summary>
		/// Port bits whose mask bit is 0 take the state bit; read returns the whole port.
		/// </summary>
		public USBStatus ReadWritePort0(byte mask, byte state, ref byte read)
		{
			port0 = (byte)((port0 & mask) | (state & ~mask));
			read = port0;
			return USBStatus.Success;
		}

		/// <summary>
		/// d = [7-bit address, first register, data...].
		/// </summary>
		public USBStatus genericI2cWrite(byte[] d)
		{
			Write(d[0], d, 1, d.Length - 1);
			return USBStatus.Success;
		}

		/// <summary>
		/// d[0] of the wcount write bytes is the first register; rcount bytes go to d[2..].
		/// </summary>
		public USBStatus genericI2cRead(byte addr, int wcount, int rcount, ref byte[] d)
		{
			Write(addr, d, 0, wcount);
			Read(addr, d, Math.Min(rcount, d.Length - 2));
			return USBStatus.Success;
		}

		/// <summary>
		/// d = [control, 8-bit address, write count, write bytes..., read address if control has
		/// 0x01, read count if control has 0x04]. Write phase with 0x10, read phase with 0x20. The
		/// reply is [bytes read, 0, bytes...].
		/// </summary>
		public USBStatus generalI2CAccess(ref byte[] d)
		{
			byte control = d[0];
			int addr = d[1] >> 1;
			int read_addr = addr;
			int idx = 1;
			int r_count = 0;
			if ((control & 0x10) != 0)
			{
				Write(addr, d, 3, d[2]);
				idx += d[2] + 2;
			}
			if ((control & 0x20) != 0)
			{
				if ((control & 0x01) != 0)
					read_addr = d[idx++] >> 1;
				r_count = ((control & 0x04) != 0) ? d[idx] : 1;
			}
			r_count = Math.Min(r_count, d.Length - 2);
			Read(read_addr, d, r_count);
			d[0] = (byte)r_count;
			d[1] = 0;
			return USBStatus.Success;
		}

		/// <summary>
		/// d = [3, chip select, length, data...].
		/// </summary>
		public USBStatus SPIWrite(ref byte[] d)
		{
			byte[] data = new byte[d[2]];
			Array.Copy(d, 3, data, 0, data.Length);
			spi_data[d[1] & 0x07] = data;
			return USBStatus.Success;
		}

		/// <summary>
		/// d = [4, chip select, command length, read count, command...]; the reply is read from
		/// d[2].
		/// </summary>
		public USBStatus SPIRead(ref byte[] d)
		{
			byte[] data = spi_data[d[1] & 0x07] ?? new byte[0];
			int count = Math.Min(d[3], d.Length - 2);
			for (int i = 0; i < count; i++)
				d[i + 2] = (i < data.Length) ? data[i] : (byte)0;
			return USBStatus.Success;
		}

		/// <summary>
		/// d = {5, control, n}; n big-endian results go to d[3 + 2i], d[4 + 2i].
		/// </summary>
		public USBStatus ADS7870Convert(ref byte[] d)
		{
			for (int i = 3; i < Math.Min(3 + 2 * d[2], d.Length); i++)
				d[i] = 0;
			return USBStatus.Success;
		}

		/// <summary>
		/// buf = {2, N, N state bytes}.
		/// </summary>
		public USBStatus PortStateOperation(ref byte[] buf)
		{
			if (buf[1] + 2 > Math.Min(buf.Length, 64))
				return USBStatus.Invalid_Length;
			return USBStatus.Success;
		}

		/// <summary>
		/// The first of count bytes from d[start] sets the register pointer, the rest are stored
		/// from it on.
		/// </summary>
		private void Write(int addr, byte[] d, int start, int count)
		{
			addr &= 0x7f;
			if (count <= 0)
				return;
			pointers[addr] = d[start];
			for (int i = start + 1; i < start + count; i++)
				registers[addr, pointers[addr]++] = d[i];
		}

		/// <summary>
		/// count bytes from the register pointer on go to d[2..].
		/// </summary>
		private void Read(int addr, byte[] d, int count)
		{
			addr &= 0x7f;
			for (int i = 0; i < count; i++)
				d[i + 2] = registers[addr, pointers[addr]++];
		}
	}
}
