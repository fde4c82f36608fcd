// Stand-in of the engine's Texture and Texture2D: a size only; no pixels are held.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        public TextureFormat format { get; private set; }

        /// <summary>
        /// Unity's Texture2D has no parameterless constructor; this one leaves the texture at 0x0.
        /// </summary>
        public Texture2D()
        {
        }

        /// <summary>
        /// The mipmap argument is ignored here, while in Unity true gives the texture a mip chain.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width;
            this.height = height;
            this.format = format;
        }

        /// <summary>
        /// Copies screen pixels; there is no screen, so the (blank) texture stays as it is.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
        }

        /// <summary>
        /// Uploads the pixels to the graphics card; there is none.
        /// </summary>
        public void Apply()
        {
        }

        /// <summary>
        /// Takes the size of a PNG (IHDR header) or JPEG (start-of-frame header) image; false, and no
        /// change, for other bytes.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24)
            {
                return false;
            }
            if (data[0] == 0x89 && data[1] == (byte)'P' && data[2] == (byte)'N' && data[3] == (byte)'G')
            {
                width = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new System.ReadOnlySpan<byte>(data, 16, 4));
                height = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new System.ReadOnlySpan<byte>(data, 20, 4));
                return true;
            }
            if (data[0] == 0xFF && data[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < data.Length && data[i] == 0xFF)
                {
                    byte marker = data[i + 1];
                    int length = (data[i + 2] << 8) | data[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        height = (data[i + 5] << 8) | data[i + 6];
                        width = (data[i + 7] << 8) | data[i + 8];
                        return true;
                    }
                    i += 2 + length;
                }
            }
            return false;
        }

        /// <summary>
        /// A PNG file of the texture's size; the pixels are blank (black), as no pixels are held.
        /// </summary>
        public byte[] EncodeToPNG()
        {
            System.IO.MemoryStream raw = new System.IO.MemoryStream();
            using (System.IO.Compression.ZLibStream z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                byte[] row = new byte[1 + width * 3];
                for (int y = 0; y < height; y++)
                {
                    z.Write(row, 0, row.Length);
                }
            }
            System.IO.MemoryStream png = new System.IO.MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] header = new byte[13];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(new System.Span<byte>(header, 0, 4), width);
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(new System.Span<byte>(header, 4, 4), height);
            header[8] = 8;
            header[9] = 2;
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", raw.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(System.IO.Stream png, string type, byte[] data)
        {
            byte[] word = new byte[4];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(word, data.Length);
            png.Write(word, 0, 4);
            byte[] body = new byte[4 + data.Length];
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, body, 0);
            System.Array.Copy(data, 0, body, 4, data.Length);
            png.Write(body, 0, body.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(word, ~crc);
            png.Write(word, 0, 4);
        }
    }
}
