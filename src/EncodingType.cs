using System;
using System.Text;
using System.IO;

namespace IXVENIX
{
    public class EncodingType
    {
        public static Encoding GetType(string FILE_NAME)
        {
            using (FileStream fs = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read))
            {
                return GetType(fs);
            }
        }

        /// <summary>
        /// Reads the whole stream to choose an encoding, falling back to Encoding.Default when no
        /// rule matches.
        /// </summary>
        public static Encoding GetType(FileStream fs)
        {

            Encoding reVal = Encoding.Default;

            BinaryReader r = new BinaryReader(fs, System.Text.Encoding.Default);
            int length;
            // A length above int.MaxValue fails to parse and leaves 0, so no bytes are read.
            int.TryParse(fs.Length.ToString(), out length);
            byte[] ss = r.ReadBytes(length);
            // The UTF-8 scan runs before the BOM checks. Plain ASCII bytes pass it, so an ASCII
            // file is reported as UTF-8. The BOM checks look only at the bytes the file has.
            if (IsUTF8Bytes(ss) || (ss.Length > 2 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                reVal = Encoding.UTF8;
            }
            else if (ss.Length > 1 && ss[0] == 0xFE && ss[1] == 0xFF)
            {
                reVal = Encoding.BigEndianUnicode;
            }
            else if (ss.Length > 1 && ss[0] == 0xFF && ss[1] == 0xFE)
            {
                reVal = Encoding.Unicode;
            }
            r.Close();
            return reVal;

        }

        /// <summary>
        /// charByteCounter holds the bytes still expected for the current character, counting the
        /// lead byte as 1.
        /// </summary>
        private static bool IsUTF8Bytes(byte[] data)
        {
            int charByteCounter = 1;//计算当前正分析的字符应还有的字节数 
            byte curByte;//当前分析的字节. 
            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];
                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //判断当前 
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXX...........1111110X 
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //若是UTF-8 此时第一位必须为1 
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }
            // Data that ends partway through a multi-byte character is not UTF-8.
            if (charByteCounter > 1)
            {
                return false;
            }
            return true;
        }
    }
}
