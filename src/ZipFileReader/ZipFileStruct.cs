/*
 * Plain data holders for reading a ZIP archive. ZipLocalHeader and ZipCentralHeader mirror the
 * local and central directory records field by field, using short for two-byte fields and int for
 * four-byte ones. ZipFileEntry joins both headers with the entry's name and data. ZIP_CONSTANT
 * gives the record signatures that identify each header type. ThreadData and QueueObject only
 * bundle values: the first carries a start offset, size, thread count and paths, and the second
 * pairs an open FileStream with an entry.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace ZipFileReader
{
    public class ZipLocalHeader
    {
        public ZipLocalHeader() { }

        public int Signature;
        public short Version;
        public short GenPurposeFlag;
        public short CompressionMethod;
        public short LastModFileTime;
        public short LastModFileDate;
        public int Crc;
        public int CompressedSize;
        public int UncompressedSize;
        public short FileNameLength;
        public short ExtraFieldLength;
        public long StartOffset;
        public long EndOffset;
    }

    public class ZipCentralHeader
    {
        public ZipCentralHeader() { }

        public int Signature;
        public short VersionMade;
        public short VersionExtract;
        public short GenPurposeBitFlag;
        public short CompressionMethod;
        public short LastModFileTime;
        public short LastModFileDate;
        public int Crc;
        public int CompressedSize;
        public int UncompressedSize;
        public short FileNameLength;
        public short ExtraFieldLength;
        public short FileCommentLength;
        public short StartDiskNumber;
        public short InternalFileAttribute;
        public int ExternalFileAttribute;
        /// <summary>
        /// Per the ZIP central directory layout, this is the archive position of the matching local
        /// header.
        /// </summary>
        public int OffSetLocalHeader;
        public string FileName;
    }

    public class ThreadData
    {
        internal long StartOffset;
        internal long f_size;
        internal System.IO.FileStream f_objFileStream;
        internal string f_strOLMFilePath;
        internal string f_strPathToSave;
        internal string f_strRootFolder;
        internal int f_intThreadCnt;

        /// <summary>
        /// This constructor leaves f_objFileStream null.
        /// </summary>
        internal ThreadData(long p_startOffset, long p_intSize, string p_strOLMFilePath, string pathToSave,string rootFolder,int threadCnt)
        {
            StartOffset = p_startOffset;
            f_size = p_intSize;
            f_strOLMFilePath = p_strOLMFilePath;
            f_strPathToSave = pathToSave;
            f_intThreadCnt = threadCnt;
            f_strRootFolder = rootFolder;
        }
    }

	public class ZipFileEntry
	{
        #region constructors
		public ZipFileEntry() {}
		#endregion

		#region public variables
		public string 						FileName;
		public float						CompressRatio;
		public byte[]						FileData;
		public ZipLocalHeader				Header;
		public ZipCentralHeader				CentralHeader;
        public bool                         FileTooLarge;
        public long                         FilePosition;
		#endregion
	}

	public class ZIP_CONSTANT
	{
		/// <summary>
		/// Each signature is the first four bytes of a ZIP record taken as a little-endian 32-bit
		/// value, so comparing a value read that way identifies the record type.
		/// </summary>
		public const int ZIP_LOCAL_HEADER		= 0x04034B50;
		public const int ZIP_CENTRAL_HEADER		= 0x02014B50;
		public const uint ZIP_SPLIT_HEADER		= 0x8074B50;
	}

    class QueueObject
    {
        internal FileStream f_objZipFile;
        internal ZipFileEntry f_objZipFileEntry;

        internal QueueObject(FileStream p_zipFile, ZipFileEntry p_zipFileEntry)
        {
            f_objZipFile = p_zipFile;
            f_objZipFileEntry = p_zipFileEntry;
        }
    }
}
