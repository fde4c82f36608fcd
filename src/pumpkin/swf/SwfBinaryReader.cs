/*
 * Reads values in sequence from a byte array, using one cursor that each Read call moves forward
 * by the number of bytes it consumed. BitConverter decodes multi-byte values in the platform's
 * byte order. Reading past the end throws.
 */
using System;
using UnityEngine;

namespace pumpkin.swf
{
	public class SwfBinaryReader
	{
		private int pos = 0;
		private byte[] datas;

		public SwfBinaryReader(byte[] adatas)
		{
			datas = adatas;
		}

		public SwfBinaryReader(TextAsset textasset)
		{
			datas = textasset.bytes;
		}

		public long getPosition()
		{
			return pos;
		}

		public Int32 ReadInt32()
		{
			int r = BitConverter.ToInt32(datas, pos);
			pos += 4;
			return r;
		}

		/// <summary>
		/// Sign-extends into int: bytes FF FF read as -1, not 65535.
		/// </summary>
		public int ReadInt16()
		{
			int r = BitConverter.ToInt16(datas, pos);
			pos += 2;
			return r;
		}

		public char[] ReadChars(int len)
		{
			// Maps each byte to one char with no text decoding: byte 0xE9 becomes U+00E9.
			char[] r = new char[len];
			for(int i = 0; i < len; ++i)
			{
				r[i] = (char)datas[pos++];
			}
			return r;
		}

		public byte ReadByte()
		{
			return datas[pos++];
		}

		public byte[] ReadBytes(int len)
		{
			byte[] r = new byte[len];
			System.Array.Copy(datas, pos, r, 0, len);
			pos += len;
			return r;
		}

		public float ReadSingle()
		{
			float r = BitConverter.ToSingle(datas, pos);
			pos += 4;
			return r;
		}

		public uint ReadUInt32()
		{
			uint r = BitConverter.ToUInt32(datas, pos);
			pos += 4;
			return r;
		}

		public UInt16 ReadUInt16()
		{
			UInt16 r = BitConverter.ToUInt16(datas, pos);
			pos += 2;
			return r;
		}

		/// <summary>
		/// After this, any read throws, because the array is null.
		/// </summary>
		public void Clear()
		{
			datas = null;
			pos = 0;
		}
	}
}
