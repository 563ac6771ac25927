/*
 * Packs a directory tree into one GZip file and unpacks it again, and also offers two small
 * file-system checks. CompressDirectory finds every file under the input directory and passes each
 * relative path to CompressFile. CompressFile writes one record per file into a shared GZipStream:
 * name length, UTF-16 name chars, content length, then the content. DecompressToDirectory calls
 * DecompressFile repeatedly, and each call reads one record back in the same field order. The
 * reader and writer must agree on this layout, so changing the field order on either side breaks
 * existing archives.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Text;
 

namespace CRM.Helpers
{
    public class EEFiles
    {
        public EEFiles()
        { }
        public bool ChkFileExists(string FullFilePath)
        {
            if (File.Exists(FullFilePath))
            {
                return true;
            }
            return false;
        }
        public void CreateDirectory(string subPath)
        {           
            if (!Directory.Exists(subPath))
            {
                Directory.CreateDirectory(subPath);
            }
        }

        //---------------------
        //BACKUP
        //---------------------
        public void CompressFile(string sDir, string sRelativePath, GZipStream zipStream)
        {
            //Compress file name
            char[] chars = sRelativePath.ToCharArray();
            // Lengths and chars go through BitConverter, so they follow the machine's byte order;
            // a five-char name writes 4 length bytes and then 10 bytes of chars.
            zipStream.Write(BitConverter.GetBytes(chars.Length), 0, sizeof(int));
            foreach (char c in chars)
                zipStream.Write(BitConverter.GetBytes(c), 0, sizeof(char));

            //Compress file content
            byte[] bytes = File.ReadAllBytes(Path.Combine(sDir, sRelativePath));
            // The content length goes before the bytes so the reader knows where this record ends
            // and the next record's header begins.
            zipStream.Write(BitConverter.GetBytes(bytes.Length), 0, sizeof(int));
            zipStream.Write(bytes, 0, bytes.Length);
        }
        public void CompressDirectory(string sInDir, string sOutFile)
        {
            string[] sFiles = Directory.GetFiles(sInDir, "*.*", SearchOption.AllDirectories);
            // This is how many chars to strip from each full path. For "C:\data" (7 chars) it is
            // 8, so "C:\data\a.txt" becomes "a.txt"; with a trailing separator the path's own
            // length is used.
            int iDirLen = sInDir[sInDir.Length - 1] == Path.DirectorySeparatorChar ? sInDir.Length : sInDir.Length + 1;

            using (FileStream outFile = new FileStream(sOutFile, FileMode.Create, FileAccess.Write, FileShare.None))
            using (GZipStream str = new GZipStream(outFile, CompressionMode.Compress))
                foreach (string sFilePath in sFiles)
                {
                    string sRelativePath = sFilePath.Substring(iDirLen);
                    CompressFile(sInDir, sRelativePath, str);
                }
        }
        //
        //EXTRACT
        //
        public void DecompressToDirectory(string sCompressedFile, string sDir)
        {
            using (FileStream inFile = new FileStream(sCompressedFile, FileMode.Open, FileAccess.Read, FileShare.None))
            using (GZipStream zipStream = new GZipStream(inFile, CompressionMode.Decompress, true))
                while (DecompressFile(sDir, zipStream)) ;
        }
        public bool DecompressFile(string sDir, GZipStream zipStream)
        {
            //Decompress file name
            byte[] bytes = new byte[sizeof(int)];
            int Readed = ReadFully(zipStream, bytes, 0, sizeof(int));
            // Fewer than four header bytes means the stream has ended; returning false stops the
            // loop in DecompressToDirectory.
            if (Readed < sizeof(int))
                return false;

            int iNameLen = BitConverter.ToInt32(bytes, 0);
            bytes = new byte[sizeof(char)];
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < iNameLen; i++)
            {
                ReadFully(zipStream, bytes, 0, sizeof(char));
                char c = BitConverter.ToChar(bytes, 0);
                sb.Append(c);
            }
            string sFileName = sb.ToString();

            //Decompress file content
            bytes = new byte[sizeof(int)];
            ReadFully(zipStream, bytes, 0, sizeof(int));
            int iFileLen = BitConverter.ToInt32(bytes, 0);

            bytes = new byte[iFileLen];
            int total = 0;
            // Reads until the declared length is filled; if the stream ends early the loop stops
            // and the unread tail of the array stays zero.
            while (total < bytes.Length)
            {
                int n = zipStream.Read(bytes, total, bytes.Length - total);
                if (n <= 0)
                    break;
                total += n;
            }

            string sBaseDir = Path.GetFullPath(string.IsNullOrEmpty(sDir) ? "." : sDir);
            // The trailing separator keeps a sibling such as "C:\out2" from passing the prefix
            // test for "C:\out". An entry like "..\x.txt" resolves outside the base directory and
            // throws.
            if (!sBaseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                sBaseDir += Path.DirectorySeparatorChar;
            string sFilePath = Path.GetFullPath(Path.Combine(sBaseDir, sFileName));
            if (!sFilePath.StartsWith(sBaseDir, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("Archive entry name is outside the target directory.");
            string sFinalDir = Path.GetDirectoryName(sFilePath);
            if (!Directory.Exists(sFinalDir))
                Directory.CreateDirectory(sFinalDir);

            using (FileStream outFile = new FileStream(sFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
                outFile.Write(bytes, 0, iFileLen);

            return true;
        }

        /// <summary>
        /// Returns how many bytes were read, which is below count only when the stream ends first.
        /// </summary>
        private static int ReadFully(Stream s, byte[] buf, int offset, int count)
        {
            int total = 0;
            while (total < count)
            {
                int n = s.Read(buf, offset + total, count - total);
                if (n <= 0)
                    break;
                total += n;
            }
            return total;
        }

    }
}
