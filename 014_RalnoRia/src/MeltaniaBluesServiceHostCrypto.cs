/*
 * Reversibly turns a string into uppercase hex text and back. Encrypt adds to each character code
 * an offset that depends on its position (i/3 + i/2 + 10 plus the iArray entry at that position)
 * and writes every byte as hex. Decrypt parses hex pairs and subtracts the same offsets. Both
 * index iArray by position, so messages are limited to its 100 entries.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalnoRia
{
    public class MeltaniaBluesServiceHostCrypto
    {
        public string Encrypt(String Message)
        {
            List<byte> b = EncryptToUiList(Message);

            string s = bytestr2hexstr(b);

            return s;
        }
        public string Decrypt(String Message)
        {
            List<byte> encryptionByteList = hexstr2bytestr(Message);

            List<Int32> decodifiedByteList = new List<int>();

            StringBuilder plainMessageBuilder = new StringBuilder();
            int codeSum = 0;

            for (int i = 0; i < encryptionByteList.Count; i++)
            { //convert the byte to a constant ascii
                // Subtracts exactly the offsets that EncryptToUiList added at the same index, so
                // byte i must correspond to original character i.
                codeSum = encryptionByteList[i] - (i / 3) - (i / 2) - 10 - iArray[i];
                decodifiedByteList.Add((Int32)(codeSum));
            }

            for (int j = 0; j < decodifiedByteList.Count; j++)
            {
                plainMessageBuilder.Append(Convert.ToChar(decodifiedByteList[j]));
            }

            return plainMessageBuilder.ToString();
        }

        /// <summary>
        /// Only digits and uppercase A to F are recognised; lowercase letters and every other
        /// character count as 0.
        /// </summary>
        public int hexchar2int(char HexNumber)
        {
            switch (HexNumber)
            {
                case '0':
                    return 0;
                case '1':
                    return 1;
                case '2':
                    return 2;
                case '3':
                    return 3;
                case '4':
                    return 4;
                case '5':
                    return 5;
                case '6':
                    return 6;
                case '7':
                    return 7;
                case '8':
                    return 8;
                case '9':
                    return 9;
                case 'A':
                    return 10;
                case 'B':
                    return 11;
                case 'C':
                    return 12;
                case 'D':
                    return 13;
                case 'E':
                    return 14;
                case 'F':
                    return 15;
                default:
                    return 0;
            }
        }

        private String bytestr2hexstr(List<byte> lpBytes)
        {
            String s = "";
            String temp = "";
            for (int i = 0; i < lpBytes.Count; i++)
            {
                int value = lpBytes[i];
                // {0:X} writes uppercase hex digits, which are the letters hexchar2int accepts.
                temp = String.Format("{0:X}", value);
                s += temp;
            }
            return s;
        }

        private List<byte> EncryptToUiList(String inStr)
        {
            List<byte> ListOut = new List<byte>();

            for (int i = 0; i < inStr.Length; i++)
            {
                // At position 5 the shift is 1 + 2 + 10 + iArray[5]; a sum above 255 makes
                // Convert.ToByte throw OverflowException.
                int intChar = inStr[i] + (i / 3) + (i / 2) + 10 + iArray[i];
                byte charByte = (byte)(Convert.ToByte(intChar));
                ListOut.Add(charByte);
            }

            return ListOut;
        }

        private List<byte> hexstr2bytestr(String lpBuffer)
        {
            List<byte> ListOut = new List<byte>();
            char[] c = new char[3];
            int len = lpBuffer.Length;
            // Two characters are read per byte, so an odd-length input throws
            // IndexOutOfRangeException on its last character.
            for (int i = 0; i < (len); i += 2)
            {
                c[0] = lpBuffer[i];
                c[1] = lpBuffer[i + 1];
                int digit = (int)(hexchar2int(c[0]) * 16) + hexchar2int(c[1]);
                ListOut.Add((byte)(digit));
            }

            return ListOut;
        }

        // Encryption key: 100 values, to be filled in.
        static int[] iArray = new int[100];

    }
}
