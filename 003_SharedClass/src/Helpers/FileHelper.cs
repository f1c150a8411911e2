/*
 * Detects and rewrites the line-ending style of a whole file in place. DetermineFileFormat picks a
 * type from a .bin or .ggl suffix, or else from whether any LF and any CR bytes occur anywhere in
 * the file. AutoFileTypeConvert uses that type to choose one of six converters for the requested
 * target. Each converter reads all bytes into memory, writes the new content from the start of the
 * same file, then truncates at the write position so no old bytes remain when the result is
 * shorter. Line breaks already in the target style are copied unchanged.
 */
using System;
using System.IO;
using SharedClass.Enums;
using SharedClass.Models;

namespace SharedClass.Helpers
{
    public class FileHelper
	{
        /// <summary>
        /// Declared above the constants it uses, which works because CR and LF are compile-time
        /// constants rather than fields set in order.
        /// </summary>
        private static readonly byte[] DOS_LINE_ENDING = { CR, LF }; // DOS/Windows-->\r\n
        private const byte CR = 0x0D;
        private const byte LF = 0x0A;


        /// <summary>
        /// 自动判断源文件的格式
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static  FileType DetermineFileFormat(string fileName)
        {
            // JCM files are told by their suffix alone: .bin and .ggl.
            string extension = Path.GetExtension(fileName).ToLower();
            // The suffix check ignores case, e.g. DATA.BIN is JCM_BIN, and such files are never
            // read.
            if (extension == ".bin") return FileType.JCM_BIN;
            if (extension == ".ggl") return FileType.JCM_XGGL;
            // The whole file is loaded for a presence test; index stays 0, so each search covers
            // all bytes.
            byte[] data = File.ReadAllBytes(fileName);
            int index = 0;

            // Only presence counts: any LF plus any CR means Windows even when most breaks are
            // bare LF, e.g. a\nb\r\nc is Windows.
            if (Array.IndexOf(data, LF, index) >= 0)
            {
                if (Array.IndexOf(data, CR, index) >= 0)
                {
                    return FileType.Windows;
                }
                else
                {
                    return FileType.Unix;
                }
            }
            else
            {
                // No LF but some CR means Mac; a file with neither byte, including an empty one,
                // is reported as Windows.
                if (Array.IndexOf(data, CR, index) >= 0)
                {
                    return FileType.Mac;
                }
                else
                {
                    // No line endings at all.
                    // Assume DOS.
                    return FileType.Windows;
                }
            }
        }

        /// <summary>
        /// 自动转换
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileType"></param>
        public static void AutoFileTypeConvert(string fileName,FileType fileType)
        {
            // A JCM file matches no branch below and is left unchanged, as is any target other
            // than the three text styles; a mixed file detected as Windows is also left as it is
            // when Windows is the target.
            FileType type = DetermineFileFormat(fileName);//获取文件原格式
            if (fileType == FileType.Windows)
            {
                //如果原来就是Windows格式，则直接返回
                if (type == FileType.Windows)
                {
                    return;
                }
                else if (type == FileType.Unix)
                {
                    UnixToWindows(fileName);
                }
                else if (type == FileType.Mac)
                {
                    MacToWindows(fileName);
                }
            }
            else if (fileType == FileType.Unix)
            {
                //如果原来就是Unix格式，则直接返回
                if (type == FileType.Unix)
                {
                    return;
                }
                else if (type == FileType.Windows)
                {
                    DosToUnix(fileName);
                }
                else if (type == FileType.Mac)
                {
                    MacToUnix(fileName);
                }
            }
            else if (fileType == FileType.Mac)
            {
                //如果原来就是Mac格式，则直接返回
                if (type == FileType.Mac)
                {
                    return;
                }
                else if (type == FileType.Windows)
                {
                    DosToMac(fileName);
                }
                else if (type == FileType.Unix)
                {
                    UnixToMac(fileName);
                }
            }
        }

        /// <summary>
        /// 将文件类型由Unix转为Windows
        /// </summary>
        /// <param name="fileName"></param>
        public static void UnixToWindows(string fileName)
        {
            // The bytes must be read before opening for writing, because writing starts at offset
            // 0 and would overwrite content not yet read.
            byte[] data = File.ReadAllBytes(fileName);
            // OpenWrite keeps the old file length, which is why the stream is cut to the written
            // length at the end.
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    i = Array.IndexOf(data, LF, index);
                    // The i > 0 test below keeps a LF at offset 0 from reading before the array
                    // start; such a LF counts as bare.
                    if (i >= 0)
                    {
                        // LF si found.
                        if (i > 0 && data[i - 1] == CR)
                        {
                            // An existing CR LF pair is copied as is, the LF included.
                            writer.Write(data, index, i - index + 1);
                        }
                        else
                        {
                            // A bare LF is left out of the copy and CR LF written in its place,
                            // e.g. a\nb becomes a\r\nb.
                            writer.Write(data, index, i - index);
                            writer.Write(DOS_LINE_ENDING);
                        }
                        // Continue searching after the current LF.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                // Copies what follows the last LF, or the whole file when there is none.
                writer.Write(data, index, data.Length - index);
                // Cuts off old bytes beyond the new content; this matters whenever the output is
                // shorter than the input.
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// 将文件类型由Mac转为Windows
        /// </summary>
        /// <param name="fileName"></param>
        public static void MacToWindows(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // Index of the last byte; a CR there has no following byte to check, and for an empty
            // file it is -1 and no CR is found.
            int last = data.Length - 1;
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    i = Array.IndexOf(data, CR, index);
                    if (i >= 0)
                    {
                        // CR si found.
                        if (i >= 0 && i < last && data[i + 1] == LF)
                        {
                            // A CR followed by LF is copied alone; its LF is copied as ordinary
                            // data by the next pass.
                            writer.Write(data, index, i - index + 1);
                        }
                        else
                        {
                            // A bare CR becomes CR LF, e.g. a\rb gives a\r\nb.
                            writer.Write(data, index, i - index);
                            writer.Write(DOS_LINE_ENDING);
                        }
                        // Continue searching after the current CR.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                writer.Write(data, index, data.Length - index);
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// 将文件类型由Windows转为Unix
        /// </summary>
        /// <param name="fileName"></param>
        public static void DosToUnix(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    // Only CRs are searched; LFs pass through inside the copied runs.
                    i = Array.IndexOf(data, CR, index);
                    // A CR that starts a CR LF pair is dropped, e.g. a\r\nb becomes a\nb, while a
                    // bare CR is kept, so Mac-style breaks survive.
                    if (i >= 0)
                    {
                        // CR si found.
                        if (i < data.Length - 1 && data[i + 1] == LF)
                        {
                            // Skip the CR.
                            writer.Write(data, index, i - index);
                        }
                        else
                        {
                            // Include the CR.
                            writer.Write(data, index, i - index + 1);
                        }
                        // Continue searching after the current CR.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                writer.Write(data, index, data.Length - index);
                // Here the output shrinks by one byte per pair, so without this cut the file would
                // keep stale bytes at its end.
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// 文件由Win转Mac格式
        /// </summary>
        /// <param name="fileName"></param>
        public static void DosToMac(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    i = Array.IndexOf(data, LF, index);
                    // A LF that follows a CR is dropped, turning a\r\nb into a\rb; a bare LF is
                    // kept as is.
                    if (i >= 0)
                    {
                        // LF si found.
                        if (i > 0 && data[i - 1] == CR)
                        {
                            // Skip the LF.
                            writer.Write(data, index, i - index);
                        }
                        else
                        {
                            // Include the LF.
                            writer.Write(data, index, i - index + 1);
                        }
                        // Continue searching after the current LF.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                writer.Write(data, index, data.Length - index);
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// 将文件由Mac转成Unix格式
        /// </summary>
        /// <param name="fileName"></param>
        public static void MacToUnix(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            int last = data.Length - 1;
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    // CR LF pairs are copied whole, and only bare CRs change.
                    i = Array.IndexOf(data, CR, index);
                    if (i >= 0)
                    {
                        // CR si found.
                        if (i >= 0 && i < last && data[i + 1] == LF)
                        {
                            writer.Write(data, index, i - index + 1);
                        }
                        else
                        {
                            writer.Write(data, index, i - index);
                            // A bare CR is replaced by one LF; LF is a byte constant, so this
                            // Write call emits a single byte.
                            writer.Write(LF);
                        }
                        // Continue searching after the current CR.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                writer.Write(data, index, data.Length - index);
                fs.SetLength(fs.Position);
            }
        }

        /// <summary>
        /// 将文件由Unix转冲Mac格式
        /// </summary>
        /// <param name="fileName"></param>
        public static void UnixToMac(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            using (FileStream fs = File.OpenWrite(fileName))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                int index = 0;
                int i;
                do
                {
                    // Bare LFs become CR here, while CR LF pairs stay whole.
                    i = Array.IndexOf(data, LF, index);
                    if (i >= 0)
                    {
                        // LF si found.
                        if (i > 0 && data[i - 1] == CR)
                        {
                            writer.Write(data, index, i - index + 1);
                        }
                        else
                        {
                            // A bare LF is left out of the copy and a single CR byte written in
                            // its place, e.g. a\nb becomes a\rb.
                            writer.Write(data, index, i - index);
                            // We're going to replace the LF with a CR.
                            writer.Write(CR);
                        }
                        // Continue searching after the current LF.
                        index = i + 1;
                    }
                }
                while (i >= 0);
                writer.Write(data, index, data.Length - index);
                fs.SetLength(fs.Position);
            }
        }
    }
}
