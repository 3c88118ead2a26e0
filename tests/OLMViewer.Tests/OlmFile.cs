/*
 * Builds archives for the tests. Mail makes the XML of one message with fixed sent and received
 * times. Write packs named text entries into a temporary .olm zip, storing them uncompressed, and
 * returns its path. Write lays out a local header and the data for each entry, then a central
 * directory pointing back at them, then the end record. Header supplies the fields both header
 * kinds share, and Crc32 supplies the checksum both repeat.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OLMViewer.Tests
{
    /// <summary>
    /// Writes a small Mac Outlook archive: a zip whose entries are stored, not compressed.
    /// </summary>
    static class OlmFile
    {
        /// <summary>
        /// Folder prefix under which the tests name message entries.
        /// </summary>
        public const string Messages = "Accounts/me@example.com/com.microsoft.__Messages/";

        /// <summary>
        /// A null attachmentUrl leaves out the attachment list. Otherwise the attachment name is
        /// the URL's last path segment, so "files/a.txt" gives "a.txt".
        /// </summary>
        public static string Mail(string subject, string body, string from, string to, string cc, string attachmentUrl)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><emails><email>"
                + "<OPFMessageCopySubject>" + subject + "</OPFMessageCopySubject>"
                + "<OPFMessageCopyBody>" + body + "</OPFMessageCopyBody>"
                + "<OPFMessageCopySentTime>2026-11-02T08:30:00</OPFMessageCopySentTime>"
                + "<OPFMessageCopyReceivedTime>2026-11-02T08:31:00</OPFMessageCopyReceivedTime>"
                + "<OPFMessageCopyFromAddresses>" + Addresses(from) + "</OPFMessageCopyFromAddresses>"
                + "<OPFMessageCopyToAddresses>" + Addresses(to) + "</OPFMessageCopyToAddresses>"
                + "<OPFMessageCopyCCAddresses>" + Addresses(cc) + "</OPFMessageCopyCCAddresses>"
                + (attachmentUrl == null ? "" : "<OPFMessageCopyAttachmentList><messageAttachment OPFAttachmentURL=\"" + attachmentUrl
                    + "\" OPFAttachmentName=\"" + Path.GetFileName(attachmentUrl) + "\"/></OPFMessageCopyAttachmentList>")
                + "</email></emails>";
        }

        static string Addresses(string list)
        {
            StringBuilder xml = new StringBuilder();
            foreach (string address in list.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
                xml.Append("<emailAddress OPFContactEmailAddressAddress=\"" + address + "\" OPFContactEmailAddressName=\"" + address.Split('@')[0] + "\"/>");
            return xml.ToString();
        }

        /// <summary>
        /// Entries are written in list order, and their keys become the entry names. offsets and
        /// crcs keep each local header's position and checksum for the central directory, which is
        /// written after all the data.
        /// </summary>
        public static string Write(IList<KeyValuePair<string, string>> entries)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".olm");
            // BinaryWriter writes little-endian, the byte order of every zip field. An int or uint
            // value such as a signature takes 4 bytes, and a short takes 2.
            using (BinaryWriter zip = new BinaryWriter(File.Create(path)))
            {
                List<long> offsets = new List<long>();
                List<uint> crcs = new List<uint>();
                foreach (KeyValuePair<string, string> entry in entries)
                {
                    byte[] data = Encoding.UTF8.GetBytes(entry.Value);
                    offsets.Add(zip.BaseStream.Position);
                    crcs.Add(Crc32(data));
                    zip.Write(0x04034B50);
                    Header(zip, entry.Key, data.Length, crcs[crcs.Count - 1]);
                    zip.Write(Encoding.UTF8.GetBytes(entry.Key));
                    zip.Write(data);
                }
                // central is where the directory starts; end minus central is its size in the end
                // record.
                long central = zip.BaseStream.Position;
                for (int i = 0; i < entries.Count; i++)
                {
                    zip.Write(0x02014B50);
                    zip.Write((short)20);
                    Header(zip, entries[i].Key, Encoding.UTF8.GetByteCount(entries[i].Value), crcs[i]);
                    // Ten zero bytes fill the comment length, starting disk, and internal and
                    // external attributes (2+2+2+4 bytes), which come before the local header
                    // offset.
                    zip.Write(new byte[10]);
                    zip.Write((int)offsets[i]);
                    zip.Write(Encoding.UTF8.GetBytes(entries[i].Key));
                }
                long end = zip.BaseStream.Position;
                // End record: signature, a zero int covering both disk numbers, the entry count
                // twice (this disk and total), the directory's size and start offset, then a zero
                // comment length. The counts are 16-bit and the size and offsets 32-bit, as wide
                // as the record's fields.
                zip.Write(0x06054B50);
                zip.Write(0);
                zip.Write((short)entries.Count);
                zip.Write((short)entries.Count);
                zip.Write((int)(end - central));
                zip.Write((int)central);
                zip.Write((short)0);
            }
            return path;
        }

        /// <summary>
        /// Writes the fields both header kinds share after their opening ones: version needed 20,
        /// flags 0, method 0 (stored), a zero time and date, the CRC, compressed and uncompressed
        /// size (equal, since nothing is compressed), the name length and a zero extra-field
        /// length.
        /// </summary>
        static void Header(BinaryWriter zip, string name, int size, uint crc)
        {
            zip.Write((short)20);
            zip.Write((short)0);
            zip.Write((short)0);
            zip.Write(0);
            zip.Write(crc);
            zip.Write(size);
            zip.Write(size);
            zip.Write((short)Encoding.UTF8.GetByteCount(name));
            zip.Write((short)0);
        }

        /// <summary>
        /// Bitwise reflected CRC-32 with polynomial 0xEDB88320, an all-ones start and a final
        /// complement, the checksum zip stores. For the bytes of "123456789" it gives 0xCBF43926.
        /// </summary>
        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
