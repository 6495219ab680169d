/*
 * Sends and receives text through Windows mailslots, using kernel32 calls to create a slot for
 * reading and to open another by name for writing. Set ReadSlotName or WriteSlotName first, then
 * call the matching Create method, which retries until a usable handle is returned.
 * WriteTextToSlot splits long text into messages of at most 400 characters, and ReadTextFromSlot
 * takes one pending message at a time. Exceptions are passed to OnMailSlotError as their message
 * text, and CloseConnection releases whichever handles are held.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;
using System.IO;

namespace RalnoRia
{
    public class MeltaniaMailSlot
    {
        #region =================  SDK INTEROP  =================
        /// <summary>
        /// Creates the slot on the reading side, taking the largest message size in bytes and the
        /// read timeout in milliseconds.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern IntPtr CreateMailslot(string lpName, uint nMaxMessageSize, uint lReadTimeout, IntPtr lpSecurityAttributes);

        /// <summary>
        /// Called here only to learn the size of the next message and how many messages are
        /// waiting; the zero and IntPtr.Zero arguments are passed as null pointers, so the
        /// largest-size and timeout outputs are not requested.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool GetMailslotInfo(IntPtr hMailslot, int lpMaxMessageSize, ref int lpNextSize, ref IntPtr lpMessageCount, IntPtr lpReadTimeout);

        /// <summary>
        /// Opens an existing slot by name on the writing side; the three enum arguments are
        /// marshalled as 4-byte unsigned values.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr CreateFile
        (
            string fileName,
            [MarshalAs(UnmanagedType.U4)] FileAccess fileAccess,
            [MarshalAs(UnmanagedType.U4)] FileShare fileShare,
            int securityAttributes,
            [MarshalAs(UnmanagedType.U4)] FileMode creationDisposition,
            int flags,
            IntPtr template
        );

        /// <summary>
        /// Takes raw pointers, so the caller has to pin its byte array with fixed for the length of
        /// the call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern unsafe bool ReadFile(IntPtr hFile, void* lpBuffer, int nNumberOfBytesToRead, int* lpNumberOfBytesRead, int overlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite, out uint lpNumberOfBytesWritten, [In] ref System.Threading.NativeOverlapped lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern int CloseHandle(IntPtr hObject);

        #endregion

        #region ======================== PROPERTIES ========================

        /// <summary>
        /// Bare slot name; the \\scope\mailslot\ prefix is added when the channel is opened, and an
        /// empty name means no write channel is opened.
        /// </summary>
        private string m_sWriteSlotName;
        public string WriteSlotName
        {
            get { return m_sWriteSlotName; }
            set { m_sWriteSlotName = value; }
        }

        private string m_sReadSlotName;
        public string ReadSlotName
        {
            get { return m_sReadSlotName; }
            set { m_sReadSlotName = value; }
        }

        #endregion

        #region ======== EVENT ========

        /// <summary>
        /// Raised with the exception message whenever a method catches an exception, just before it
        /// returns its failure value.
        /// </summary>
        public delegate void ComunicationError(string sError);
        public event ComunicationError OnMailSlotError;

        #endregion

        #region ======== VARIABLES ========

        /// <summary>
        /// IntPtr.Zero means not opened; set by the Create methods and used by the read, write,
        /// count and close methods.
        /// </summary>
        private IntPtr m_oReadHandle;
        private IntPtr m_oWriteHandle;

        #endregion
        #region ======================== METHODS ========================

        /// <summary>
         /// Constructor
         /// </summary>
        public MeltaniaMailSlot()
        {
            m_sWriteSlotName = "";
            m_sReadSlotName = "";
            m_oReadHandle = IntPtr.Zero;
            m_oWriteHandle = IntPtr.Zero;
        }

        /// 
         /// Creamos los canales de escritura y lectura  
        /// 

        public bool CreateMailSlotReadChannel(string sScope)
        {
            // With an empty name no slot is created, and the result depends only on whatever read
            // handle is already held.
            if (m_sReadSlotName.Length > 0)
            {
                try
                {
                    // Up to 100 attempts 200 ms apart, about 20 seconds; on success the counter is
                    // set to 0 and then decremented to -1, which ends the loop.
                    int iInetnto = 100;
                    while (iInetnto > 0)
                    {
                        // Create the slot for reading..
                        m_oReadHandle = CreateMailslot("\\\\" + sScope + @"\mailslot\" + m_sReadSlotName, 1000, 30000, IntPtr.Zero);
                        if (m_oReadHandle.ToInt32() > 0)
                            iInetnto = 0;
                        else
                            Thread.Sleep(200);
                        iInetnto--;
                    }
                }
                catch (Exception e)
                {
                    string sError = e.Message;
                    if (OnMailSlotError != null)
                        OnMailSlotError(sError);
                    return false;
                }
            }
            // Succeeds only when the handle is neither zero nor -1, the invalid-handle value;
            // after 100 failed attempts it holds the last failed result.
            return m_oReadHandle != IntPtr.Zero && m_oReadHandle != new IntPtr(-1);
        }

        public bool CreateMailSlotWriteChannel(string sScope)
        {
            if (m_sWriteSlotName.Length > 0)
            {
                try
                {
                    // Opening fails until the slot exists, so this retries 25 times at 200 ms
                    // intervals, about 5 seconds.
                    int iInetnto = 25;
                    while (iInetnto > 0)
                    {
                        m_oWriteHandle = CreateFile("\\\\" + sScope + @"\mailslot\" + m_sWriteSlotName, FileAccess.Write, FileShare.Read, 0, FileMode.Open, 0, IntPtr.Zero);
                        if (m_oWriteHandle.ToInt32() > 0)
                            iInetnto = 0;
                        else
                            Thread.Sleep(200);
                        iInetnto--;
                    }
                }
                catch (Exception e)
                {
                    string sError = e.Message;
                    if (OnMailSlotError != null)
                        OnMailSlotError(sError);
                    return false;
                }
            }
            return m_oWriteHandle != IntPtr.Zero && m_oWriteHandle != new IntPtr(-1);
        }

        #endregion

        #region ======== PROCEDIMIENTOS PUBLICOS ========

       

        /// <summary>
        /// A handle still at zero counts as closed; the result is true only when both sides either
        /// were never opened or closed without error.
        /// </summary>
        public bool CloseConnection()
        {
            bool bRead = m_oReadHandle == IntPtr.Zero || CloseHandle(m_oReadHandle) != 0;
            bool bWrite = m_oWriteHandle == IntPtr.Zero || CloseHandle(m_oWriteHandle) != 0;
            return bRead && bWrite;
        }

        public bool WriteTextToSlot(string sData)
        {
            string sTemp = "";
            bool bBuffer = false;

            uint dwWritten = 0;
            try
            {
                // Copiamos la primera parte del documento si es mayor de 400
                sData = sData.Trim();
                // Example: 950 trimmed characters are sent as 400, then the remaining 550 go
                // through a recursive call, which trims them again and sends 400, then 150;
                // whitespace at a split point is lost.
                if (sData.Length > 400)
                {
                    bBuffer = true;
                    sTemp = sData.Substring(400);
                    sData = sData.Substring(0, 400);
                }

                if (sData.Length > 0)
                {
                    // Encoding.Default can produce more bytes than characters, so one
                    // 400-character message may be more than 400 bytes.
                    byte[] bytes = Encoding.Default.GetBytes(sData);
                    System.Threading.NativeOverlapped oOverlapped = new System.Threading.NativeOverlapped();
                    WriteFile(m_oWriteHandle, bytes, (uint)bytes.Length, out dwWritten, ref oOverlapped);
                }

                // Copiamos el resto del mensaje recursivo
                if (bBuffer && !WriteTextToSlot(sTemp))
                    return false;

            }
            catch (Exception e)
            {
                string sError = e.Message;
                if (OnMailSlotError != null)
                    OnMailSlotError(sError);
                return false;
            }

            // True only when this call wrote bytes for its own message and every recursive call
            // succeeded; empty or all-whitespace text writes nothing and returns false.
            return dwWritten != 0;
        }

        public unsafe string ReadTextFromSlot()
        {
            int ReadBytes = 0;
            int lpdwBytesRead = 0;
            IntPtr lpMessageCount = IntPtr.Zero;
            // Covers a typical message; it is replaced by a larger array when the next message is
            // bigger.
            byte[] Buffer1 = new byte[424];

            try
            {
                // ReadBytes receives the size of the next message; with none waiting the API
                // reports -1, so the branch is skipped and an empty string is returned.
                GetMailslotInfo(m_oReadHandle, 0, ref ReadBytes, ref lpMessageCount, IntPtr.Zero);
                if (ReadBytes > 0)
                {
                    byte[] fileData;

                    if (ReadBytes > Buffer1.Length)
                        Buffer1 = new byte[ReadBytes];

                    fixed (byte* memblock = Buffer1)
                    {
                        // Reads exactly one whole message of the reported size, then copies just
                        // those bytes and decodes them with Encoding.Default, the same encoding
                        // the writer uses.
                        ReadFile(m_oReadHandle, memblock, ReadBytes, &lpdwBytesRead, 0);
                        fileData = new byte[ReadBytes];
                        Array.Copy(Buffer1, fileData, ReadBytes);
                    }
                    string sResult = Encoding.Default.GetString(fileData);
                    Buffer1 = null;

                    return sResult;
                }
            }
            catch (Exception e)
            {
                string sError = e.Message;
                if (OnMailSlotError != null)
                    OnMailSlotError(sError);
                Buffer1 = null;
                return "";
            }

            Buffer1 = null;
            return "";
        }

        /// <summary>
        /// Returns the number of messages waiting on the read slot, or 0 when the query throws.
        /// </summary>
        public int GetMailSlotMessageCount()
        {
            int ReadBytes = 0;
            int messages = 0;
            IntPtr lpMessageCount = IntPtr.Zero;
            try
            {
                GetMailslotInfo(m_oReadHandle, 0, ref ReadBytes, ref lpMessageCount, IntPtr.Zero);
                messages = lpMessageCount.ToInt32();
            }
            catch (Exception e)
            {
                string sError = e.Message;
                if (OnMailSlotError != null)
                    OnMailSlotError(sError);
            }
            return messages;
        }


        #endregion


    }
}
