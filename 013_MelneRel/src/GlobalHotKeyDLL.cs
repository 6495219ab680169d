/*
 * Registers system-wide keyboard shortcuts through the Windows hotkey API and raises Pressed when
 * one fires. HotKeyObject owns a native window, WindowWithEvent, and passes its handle to
 * RegisterHotKey. WM_HOTKEY messages sent to that window go through NativeWindowWithEvent.WndProc
 * into the ProcessMessage handler, which raises Pressed. Each registration also tries a second id,
 * one above the first, for the keypad or main-keyboard twin of the key, so either key fires the
 * shortcut. Key and modifiers can be stored first with SetGlobalHotKey and registered later with
 * the parameterless RegisterGlobalHotKey, and Dispose releases both ids.
 */
using System;
using System.Windows.Forms; using System.ComponentModel;
using System.Threading; using System.Runtime.InteropServices;

namespace MelneRel
{
    /// <summary>
    /// Carries the id of the shortcut that fired.
    /// </summary>
    public class ShortcutEventArgs : EventArgs
    {
        public int HotKeyId { get; private set; }
        public ShortcutEventArgs(int hotkeyId)
        {
            this.HotKeyId = hotkeyId;
        }
    }

    /// <summary>
    /// Derives from Component so it can be disposed along with its container; its window in
    /// m_oWndEvent exists from construction, before any key is registered.
    /// </summary>
    internal class HotKeyObject : System.ComponentModel.Component
    {
        // Dichiarazioni metodi API Windows
        [DllImport("user32", EntryPoint = "RegisterHotKey", SetLastError = true)]
        public static extern int RegisterHotKey(IntPtr hwnd, int id, int fsModifiers, int vk);

        [DllImport("user32", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        public static extern int UnregisterHotKey(IntPtr hwnd, int id);

        [DllImport("kernel32", EntryPoint = "GlobalAddAtom", SetLastError = true)]
        public static extern short GlobalAddAtom(string lpString);

        [DllImport("kernel32", EntryPoint = "GlobalDeleteAtom", SetLastError = true)]
        public static extern short GlobalDeleteAtom(short nAtom);

        [DllImport("user32.dll", EntryPoint = "VkKeyScan")]
        public static extern short VkKeyScan(char ch);

        // Costanti definizione API Windows
        const int WM_HOTKEY = 0x0312;
        /// <summary>
        /// When a RegisterHotKey call fails, registration returns false only if the last Win32
        /// error equals this code.
        /// </summary>
        const int ERROR_HOTKEY_ALREADY_REGISTERED = 1409;

        // Campi
        private string m_sFormName = "";
        HotKeyModifier m_iCurrentModifier;
        Keys m_oCurrentHotKey;
        /// <summary>
        /// Id passed to RegisterHotKey for the key as given; it is reset to zero by
        /// UnregisterGlobalHotKey.
        /// </summary>
        short m_hotkeyID; // Hotkey globale
        /// <summary>
        /// When set, this is always the primary id plus one; zero means no twin is registered, and
        /// UnregisterGlobalHotKey checks for that before releasing it.
        /// </summary>
        short m_hotkeyIDNumPad; // Hotkey assieme globale (normale e numerico)
        /// <summary>
        /// Built in the field initializer, so every instance has a window handle from the start;
        /// that handle is the target of every register and unregister call here.
        /// </summary>
        WindowWithEvent m_oWndEvent = new WindowWithEvent();
        private Delegate moDelegateMessage = null;
        private bool mbGlobalHotKey = false;
        /// <summary>
        /// Checked on each WM_HOTKEY; while it is false the message is still consumed but Pressed
        /// is not raised, and the registration stays in place.
        /// </summary>
        bool mbEnableHotKey = true;
        private string msDescription = "";
        private bool mbReadOnly = false;

        private string msGroupName = "";


        /// <summary>
        ///  Evento innescato in caso di combinazione 
        ///  tasti riconosciuta
        /// </summary>
        public event EventHandler Pressed;

        /// <summary>
        /// Nome interno identificativo della combinazione
        /// </summary>
        public string HotKeyName
        {
            get { return m_sFormName; }
            set { m_sFormName = value; }
        }

        /// <summary>
        /// Metodo da invocare in caso di combinazione tasti
        /// identificata
        /// </summary>
        public Delegate DelegateMessage
        {
            get { return moDelegateMessage; }
            set { moDelegateMessage = value; }
        }

        /// <summary>
        /// Modificatore hotkeys
        /// </summary>
        public HotKeyModifier HotKeyModifier
        {
            get { return m_iCurrentModifier; }
            set { m_iCurrentModifier = value; }
        }

        /// <summary>
        /// Getione hotkeys
        /// </summary>
        public Keys KeysUsed
        {
            get { return m_oCurrentHotKey; }
            set { m_oCurrentHotKey = value; }
        }

        /// <summary>
        /// Permette o meno l'attivazione della hotkey
        /// </summary>
        public bool EnableHotKey
        {
            get { return mbEnableHotKey; }
            set { mbEnableHotKey = value; }
        }

        /// <summary>
        /// Definisce se la hotkey va segnalata al sistema
        /// operativo
        /// </summary>
        public bool GlobalHotKey
        {
            get { return mbGlobalHotKey; }
            set { mbGlobalHotKey = value; }
        }

        /// <summary>
        /// Descrizione associata alla hotKeyy
        /// </summary>
        public string Description
        {
            get { return msDescription; }
            set { msDescription = value; }
        }

        /// <summary>
        /// Permette o meno la modifica della combinazione
        /// dei tasti
        /// </summary>
        public bool ReadOnly
        {
            get { return mbReadOnly; }
            set { mbReadOnly = value; }
        }

        /// <summary>
        /// Raggruppamento di hotkeys
        /// </summary>
        public string GroupName
        {
            get { return msGroupName; }
            set { msGroupName = value; }
        }




        /// <summary>
        /// Costruzione
        /// </summary>
        public HotKeyObject()
        {
            // Nest hotkey senza nome
            m_sFormName = "";
            // Attiva la lettura dei messaggi di Windows
            m_oWndEvent.ProcessMessage += new MessageEventHandler(m_oWndEvent_ProcessMessage);
        }

        /// <summary>
        /// Costruzione
        /// </summary>
        /// <param name="sHotKeyName">Nome interno da assegnare all'hotkey</param>
        public HotKeyObject(string sHotKeyName)
        {
            // Salvo le combinazino di tasti da attivare
            m_sFormName = sHotKeyName;
            // Attiva la lettura dei messaggi di Windows
            m_oWndEvent.ProcessMessage += new MessageEventHandler(m_oWndEvent_ProcessMessage);
        }

        /// <summary>
        /// Imposta scorciatoie tastiera
        /// </summary>
        /// <param name="iIdHotKey">Idendificativo Hotkey</param>
        /// <param name="HotKey">Combinazione tasti</param>
        public void SetGlobalHotKey(short iIdHotKey, HotKeyModifier oModifiers, Keys HotKey)
        {
            // Salvo le combinazino di tasti da attivare
            m_iCurrentModifier = oModifiers;
            // Only stores the values; nothing reaches Windows until the parameterless
            // RegisterGlobalHotKey is called.
            m_oCurrentHotKey = HotKey;
            m_hotkeyID = iIdHotKey;
        }

        /// <summary>
        /// Imposta scorciatoie tastiera
        /// </summary>
        /// <param name="iIdHotKey">Idendificativo Hotkey</param>
        /// <param name="HotKey">Combinazione tasti</param>
        public bool RegisterGlobalHotKey(short iIdHotKey, HotKeyModifier oModifiers, Keys HotKey)
        {
            // Salvo le combinazino di tasti da attivare
            m_iCurrentModifier = oModifiers;
            // These are stored even if registration fails below, so the properties always show the
            // last requested combination.
            m_oCurrentHotKey = HotKey;

            try
            {
                // Imposta combinzione tasti come hotkey di sistema
                String DesiredAtomName = Thread.CurrentThread.ManagedThreadId.ToString("X8") + m_sFormName;

                // The cast keeps only the low 16 bits of Keys, which hold the key code, so any
                // modifier flags combined into HotKey are dropped; modifiers reach the API only
                // through oModifiers.
                short HotKeyValue = (short)HotKey;
                m_hotkeyID = iIdHotKey;
                // RegisterHotKey returns 0 on failure; the Win32 error is readable afterwards
                // because the import sets SetLastError.
                if (RegisterHotKey(m_oWndEvent.Handle, m_hotkeyID, (int)oModifiers, HotKeyValue) == 0)
                {
                    if (Marshal.GetLastWin32Error() == ERROR_HOTKEY_ALREADY_REGISTERED)
                    {
                        return false;
                    }
                }

                // When you use numpad key as hotkey, read message contain key code different from expected
                // it is caused by the presence of NUMLOCK and by different windows key combination
                // The following instruction increase chanche to manage numpad key as hotkey
                Keys NumPad = GetNumpadKey((char)HotKey);
                // Manage twins key (es: '=' on numeric primary keyboard and '+' on remaining section)
                if (NumPad == Keys.None)
                {
                    // Keys that are not main-keyboard digits get their twin here; for example,
                    // NumPad5 matches nothing in GetNumpadKey and maps back to D5.
                    NumPad = ManageTwinsKey(HotKey);
                }
                // Worked example: HotKey D5 with id 10 registers D5 under id 10, then GetNumpadKey
                // returns NumPad5, which is registered under id 11 with the same modifiers.
                if (NumPad != Keys.None)
                {
                    // When the twin has the same key code, the second registration is skipped and
                    // only the primary id is held.
                    if (HotKeyValue == (short)NumPad)
                        return true;

                    DesiredAtomName = Thread.CurrentThread.ManagedThreadId.ToString("X8") + m_sFormName;

                    // Because the twin id is derived, iIdHotKey + 1 must stay free for this
                    // object; an id of 32767 wraps to -32768.
                    m_hotkeyIDNumPad = (short)(iIdHotKey + 1);
                    if (RegisterHotKey(m_oWndEvent.Handle, m_hotkeyIDNumPad, (int)oModifiers, (int)NumPad) == 0)
                    {
                        if (Marshal.GetLastWin32Error() == ERROR_HOTKEY_ALREADY_REGISTERED)
                        {
                            // Release the primary key too, so that false means nothing is held.
                            UnregisterGlobalHotKey();
                            return false;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception releases whatever was registered, zeroes both ids and reports
                // failure.
                string m = e.Message;
                UnregisterGlobalHotKey();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Imposta scorciatoie tastiera
        /// </summary>
        public bool RegisterGlobalHotKey()
        {
            // Reuses the values stored by SetGlobalHotKey or by an earlier registration; before
            // either of these, id, modifier and key are all their zero defaults.
            return RegisterGlobalHotKey(m_hotkeyID, m_iCurrentModifier, m_oCurrentHotKey);
        }

        /// <summary>
        ///  Disabilita combinazione tasti associata ad una finestra
        /// </summary>
        public bool UnregisterGlobalHotKey()
        {
            // Only the result of this call decides the return value; releasing the twin below does
            // not affect it.
            int HotKeyResult = UnregisterHotKey(m_oWndEvent.Handle, m_hotkeyID);
            GlobalDeleteAtom(m_hotkeyID);
            // After zeroing, a repeated call skips the twin block, and the parameterless
            // RegisterGlobalHotKey would use id 0.
            m_hotkeyID = 0;
            // Cancella eventuale hiotkey con tasti di numpad
            if (m_hotkeyIDNumPad != 0)
            {
                UnregisterHotKey(m_oWndEvent.Handle, m_hotkeyIDNumPad);
                GlobalDeleteAtom(m_hotkeyIDNumPad);
                m_hotkeyIDNumPad = 0;
            }
            return (HotKeyResult != 0);
        }

        /// <summary>
        /// Evento ricever messaggi provenienti dal sistema windows
        /// relativi a combinazioni di tasti
        /// </summary>
        private void m_oWndEvent_ProcessMessage(object Sender, ref Message msg, ref bool Handled)
        {
            // The message's hotkey id is not read, so the primary id and the twin id both raise
            // the same Pressed.
            if (msg.Msg == WM_HOTKEY)
            {
                // Marking the message handled keeps it from the default window procedure, even
                // while the hotkey is disabled.
                Handled = true;
                if (Pressed != null && mbEnableHotKey)
                {
                    // Invoca l'evento Pressed
                    Pressed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Determina la corretta combinazione di tatsi
        /// in caso di utilizzo del tastierino numerico
        /// </summary>
        /// <param name="cCurrentHotKey">Tasto hotkey</param>
        /// <returns></returns>
        private Keys GetNumpadKey(char cCurrentHotKey)
        {
            // Any key not listed stays Keys.None, which sends RegisterGlobalHotKey on to
            // ManageTwinsKey.
            Keys MathKey = Keys.None;
            // The key code is compared as a character; D0 to D9 share their codes with '0' to '9',
            // so D7 (0x37, '7') becomes NumPad7.
            switch (cCurrentHotKey)
            {
                case (Char)Keys.D0:
                    MathKey = Keys.NumPad0;
                    break;
                case (Char)Keys.D1:
                    MathKey = Keys.NumPad1;
                    break;
                case (Char)Keys.D2:
                    MathKey = Keys.NumPad2;
                    break;
                case (Char)Keys.D3:
                    MathKey = Keys.NumPad3;
                    break;
                case (Char)Keys.D4:
                    MathKey = Keys.NumPad4;
                    break;
                case (Char)Keys.D5:
                    MathKey = Keys.NumPad5;
                    break;
                case (Char)Keys.D6:
                    MathKey = Keys.NumPad6;
                    break;
                case (Char)Keys.D7:
                    MathKey = Keys.NumPad7;
                    break;
                case (Char)Keys.D8:
                    MathKey = Keys.NumPad8;
                    break;
                case (Char)Keys.D9:
                    MathKey = Keys.NumPad9;
                    break;
            }
            return MathKey;
        }

        /// <summary>
        ///  Torna l'equivalente in caso di twins key (es: + e =)
        /// </summary>
        /// <param name="oKey"></param>
        /// <returns></returns>
        private Keys ManageTwinsKey(Keys oKey)
        {
            // Maps keypad digits back to main-keyboard digits and swaps the symbol keys both ways,
            // for example Add to Oemplus and Oemplus to Add; any other key gives Keys.None, so no
            // twin is registered.
            switch (oKey)
            {
                case Keys.NumPad0:
                    return Keys.D0;
                case Keys.NumPad1:
                    return Keys.D1;
                case Keys.NumPad2:
                    return Keys.D2;
                case Keys.NumPad3:
                    return Keys.D3;
                case Keys.NumPad4:
                    return Keys.D4;
                case Keys.NumPad5:
                    return Keys.D5;
                case Keys.NumPad6:
                    return Keys.D6;
                case Keys.NumPad7:
                    return Keys.D7;
                case Keys.NumPad8:
                    return Keys.D8;
                case Keys.NumPad9:
                    return Keys.D9;
                case Keys.Decimal:
                    return Keys.OemPeriod;
                case Keys.OemPeriod:
                    return Keys.Decimal;
                case Keys.Subtract:
                    return Keys.OemMinus;
                case Keys.OemMinus:
                    return Keys.Subtract;
                case Keys.Add:
                    return Keys.Oemplus;
                case Keys.Oemplus:
                    return Keys.Add;
                case Keys.Divide:
                    return Keys.OemBackslash;
                case Keys.OemBackslash:
                    return Keys.Divide;
                default:
                    return Keys.None;
            }
        }

        /// <summary>
        /// Distruzione dell'oggetto
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases both hotkey ids before the base dispose, whatever the value of disposing;
            // the result of the release is ignored.
            UnregisterGlobalHotKey();
            base.Dispose(disposing);
        }

        // Tipo di funzione da invacare alla ricezione di un messaggio da 
        // una delle NativeWindowWithEvent function
        public delegate void MessageEventHandler(object Sender, ref Message msg, ref Boolean Handled);

        /// <summary>
        /// Classe per gestire in modo nativo la ricezzione
        /// degli eventi e di invocare la funzioen di risposta
        /// assegnata ad uno specifico messaggio
        /// </summary>
        public class NativeWindowWithEvent : NativeWindow
        {
            // Dichiarazione pubblica evento
            public event MessageEventHandler ProcessMessage;

            // Dichiarazione funzione worker
            protected override void WndProc(ref Message m)
            {
                // With no subscriber, every message goes straight to the default procedure.
                if (ProcessMessage != null)
                {
                    bool Handled = false;
                    ProcessMessage(this, ref m, ref Handled);
                    // A subscriber sets Handled to true to stop default processing; otherwise the
                    // message continues to base.WndProc.
                    if (!Handled)
                    {
                        base.WndProc(ref m);
                    }
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
        }

        /// <summary>
        /// Dichiarazione interna di classe
        /// </summary>
        public class WindowWithEvent : NativeWindowWithEvent, IDisposable
        {
            // Costruzione
            public WindowWithEvent()
            {
                // Create the window itself
                CreateParams cp = new CreateParams();
                cp.Caption = string.Empty;
                // Default CreateParams give a window with no visible style that still has a handle
                // to receive WM_HOTKEY; hotkey messages are posted to the creating thread, so that
                // thread needs a running message loop.
                CreateHandle(cp);
            }


            // Distruzione
            public void Dispose()
            {
                // Destroys the handle only if one exists, so later Dispose calls do nothing.
                if (Handle != IntPtr.Zero) DestroyHandle();
            }
        }

    }
}
