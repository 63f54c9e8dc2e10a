// Stand-in for SocialExplorer.IO.FastDBF (no registry serves it): reads dBASE III files (header,
// field descriptors, fixed-width records) with only the members the KLADR loader calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SocialExplorer.IO.FastDBF
{
    public class DbfFile
    {
        private Stream stream;

        public DbfHeader Header { get; private set; }

        public void Open(string path, FileMode mode)
        {
            stream = new FileStream(path, mode, FileAccess.Read, FileShare.Read);
            Header = new DbfHeader(new BinaryReader(stream));
        }

        public bool Read(int index, DbfRecord record)
        {
            if (index < 0 || index >= Header.RecordCount) return false;
            stream.Seek(Header.HeaderLength + (long)index * Header.RecordLength, SeekOrigin.Begin);
            return stream.Read(record.Data, 0, record.Data.Length) == record.Data.Length;
        }

        public void Close()
        {
            stream.Close();
        }
    }

    public class DbfHeader
    {
        internal readonly int HeaderLength, RecordLength;
        internal readonly List<string> Names = new List<string>();
        internal readonly List<int> Offsets = new List<int>(), Lengths = new List<int>();
        internal readonly Encoding Encoding;

        public uint RecordCount { get; private set; }

        internal DbfHeader(BinaryReader reader)
        {
            var head = reader.ReadBytes(32);
            RecordCount = BitConverter.ToUInt32(head, 4);
            HeaderLength = BitConverter.ToUInt16(head, 8);
            RecordLength = BitConverter.ToUInt16(head, 10);
            // The language driver byte: 201 names Windows-1251; KLADR's files are DOS, page 866.
            Encoding = Encoding.GetEncoding(head[29] == 201 ? 1251 : 866);
            // Descriptors of 32 bytes up to the 0x0D terminator; record data starts after the
            // deletion flag byte.
            for (int offset = 1; reader.PeekChar() != 0x0D; )
            {
                var field = reader.ReadBytes(32);
                Names.Add(Encoding.ASCII.GetString(field, 0, 11).Split('\0')[0]);
                Offsets.Add(offset);
                Lengths.Add(field[16]);
                offset += field[16];
            }
        }
    }

    public class DbfRecord
    {
        private readonly DbfHeader header;
        internal readonly byte[] Data;

        public DbfRecord(DbfHeader header)
        {
            this.header = header;
            Data = new byte[header.RecordLength];
        }

        public string this[int index]
        {
            get { return header.Encoding.GetString(Data, header.Offsets[index], header.Lengths[index]); }
        }

        public int FindColumn(string name)
        {
            return header.Names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
