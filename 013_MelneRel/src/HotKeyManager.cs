using System;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;

namespace MelneRel
{
    /// <summary>
    /// Manage all HotKey notification to the HotKey provider class
    /// </summary>
    /// <remarks>
    /// When using this class from a shared assembly. 
    /// This class must be in the same assembly Context as the calling instance</remarks>
    [System.ComponentModel.DefaultEvent("HotKeyPress")]
    public class HotKeyManager : IHotKeyProvider, IHotKeysManager
    {
        private readonly Dictionary<string, HotKeyObject> _publicHotKeys = new Dictionary<string, HotKeyObject>();
        private readonly Dictionary<string, HotKeyObject> _hiddenHotKeys = new Dictionary<string, HotKeyObject>();
        private const int TEST_HOT_KEY_ID = 666;

        /// <summary>
        /// This event will be raised whenever a global HotKey is pressed that has no delegate, or no form to run it
        /// </summary>
        [System.ComponentModel.Category("HotKeyP ress")]
        [System.ComponentModel.Description("Occurs when an HotKey was pressed.")]
        public event HotKeyPressEventHandler HotKeyPress;

        private HotkeyTimeout _hotkeyPressTimeout;

        /// <summary>
        /// The total number of HotKeys currently registerd
        /// </summary>
        public int HotKeysCount {
            get { return _publicHotKeys.Count; }
        }

        private Form moDelegateEventForm;
        /// <summary>
        /// Form used for delegating messages. (Default null)
        /// </summary>
        public Form DelegateEventForm {
            get { return moDelegateEventForm; }
            set { moDelegateEventForm = value; }
        }

        private readonly ILog _logger;

        private bool mbHotKeysEnabled = true;

        /// <summary>
        /// Enables or disables Keys
        /// </summary>
        public bool HotKeysEnabled {
            get { return mbHotKeysEnabled; }
            set { mbHotKeysEnabled = value; }
        }

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>Default constructor</remarks>
        public HotKeyManager(Form oMessageDelegateForm, ILog logger)
        {
            this.moDelegateEventForm = oMessageDelegateForm;
            _logger = logger;
            _hotkeyPressTimeout = new HotkeyTimeout(1000, _logger);
        }

        #endregion

        /// <summary>
        /// Adds an HotKey to the collection and sets up the HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the Hot Key use this name when raising the HotKeyPress event</param>
        /// <param name="sDescription">A Description of this hotkey for end user reference (i.e. Fast Population of Client - Shows up in Hotkey Config window</param>
        /// <param name="sGroupName">A Group Name, which is used to group together in the configuration area</param>
        /// <param name="bGlobal">If this is a global Hotkey</param>
        /// <param name="bReadOnly">If this Hotkey can be modified - if true then you cannot modify it (i.e. Config Setup)</param>
        /// <param name="bEnabled">If the HotKey is enabled or not</param>
        /// <param name="oKeyModifier">What modifier is applicatble to the Hotkey - i.e. CTRL, ALT, SHIFT</param>
        /// <param name="oKey">Which key you're using in the hotkey - i.e. F2, F4, ENTER</param>
        /// <param name="oMessage">The delegate that will execute when this HotKey is pressed</param>
        public bool AddHotKey(string sHotKeyName,
                                string sDescription,
                                string sGroupName,
                                bool bGlobal,
                                bool bReadOnly,
                                bool bEnabled,
                                HotKeyModifier oKeyModifier,
                                Keys oKey,
                                Delegate oMessage) {
            // Cannot add Duplicate hotkeys
            if (_publicHotKeys.ContainsKey(sHotKeyName))
                return false;

            HotKeyObject oNewHotKeyObj = new HotKeyObject(sHotKeyName);
            if (bGlobal) {
                if (bEnabled)
                    oNewHotKeyObj.RegisterGlobalHotKey((short)_publicHotKeys.Count, oKeyModifier, oKey);
                else
                    oNewHotKeyObj.SetGlobalHotKey((short)_publicHotKeys.Count, oKeyModifier, oKey);
                oNewHotKeyObj.Pressed += oNewHotKeyObj_Pressed;
            }
            else {
                oNewHotKeyObj.HotKeyModifier = oKeyModifier;
                oNewHotKeyObj.KeysUsed = oKey;
            }

            oNewHotKeyObj.GroupName = sGroupName;
            oNewHotKeyObj.ReadOnly = bReadOnly;
            oNewHotKeyObj.GlobalHotKey = bGlobal;
            oNewHotKeyObj.EnableHotKey = bEnabled;
            oNewHotKeyObj.Description = sDescription;
            oNewHotKeyObj.DelegateMessage = oMessage;
            _publicHotKeys.Add(sHotKeyName, oNewHotKeyObj);
            return true;
        }

        /// <summary>
        /// Adds an new HotKey and enables it by default
        /// </summary>
        /// <param name="sHotKeyName">The name of the Hot Key use this name when raising the HotKeyPress event</param>
        /// <param name="sDescription">A Description of this hotkey for end user reference (i.e. Fast Population of Client - Shows up in Hotkey Config window</param>
        /// <param name="sGroupName">A Group Name, which is used to group together in the configuration area</param>
        /// <param name="bGlobal">If this is a global Hotkey</param>
        /// <param name="bReadOnly">If this Hotkey can Not Be modified - if true then you cannot modify it (i.e. Config Setup)</param>
        /// <param name="oKeyModifier">What modifier is applicatble to the Hotkey - i.e. CTRL, ALT, SHIFT</param>
        /// <param name="oKey">Which key you're using in the hotkey - i.e. F2, F4, ENTER</param>
        /// <param name="oMessage">The delegate that will execute when this HotKey is pressed</param>
        /// <returns>true if the HotKey is successfully registered; otherwise false</returns>
        public bool AddHotKey(string sHotKeyName,
                                string sDescription,
                                string sGroupName,
                                bool bGlobal,
                                bool bReadOnly,
                                HotKeyModifier oKeyModifier,
                                Keys oKey,
                                Delegate oMessage) {
            return AddHotKey(sHotKeyName, sDescription, sGroupName, bGlobal, bReadOnly, true, oKeyModifier, oKey, oMessage);
        }

        /// <summary>
        /// Adds an new HotKey and enables it by default
        /// </summary>
        /// <param name="iHotKeyName">The name of the Hot Key use this name when raising the HotKeyPress event</param>
        /// <param name="sDescription">A Description of this hotkey for end user reference (i.e. Fast Population of Client - Shows up in Hotkey Config window</param>
        /// <param name="sGroupName">A Group Name, which is used to group together in the configuration area</param>
        /// <param name="bGlobal">If this is a global Hotkey</param>
        /// <param name="bReadOnly">If this Hotkey can Not Be modified - if true then you cannot modify it (i.e. Config Setup)</param>
        /// <param name="oKeyModifier">What modifier is applicatble to the Hotkey - i.e. CTRL, ALT, SHIFT</param>
        /// <param name="oKey">Which key you're using in the hotkey - i.e. F2, F4, ENTER</param>
        /// <param name="oMessage">The delegate that will execute when this HotKey is pressed</param>
        /// <returns>true if the HotKey is successfully registered; otherwise false</returns>
        /// <remarks>
        /// For a case you use Integers</remarks>
        public bool AddHotKey(int iHotKeyName,
                                string sDescription,
                                string sGroupName,
                                bool bGlobal,
                                bool bReadOnly,
                                HotKeyModifier oKeyModifier,
                                Keys oKey,
                                Delegate oMessage) {
            return AddHotKey(iHotKeyName.ToString(), sDescription, sGroupName, bGlobal, bReadOnly, oKeyModifier, oKey, oMessage);
        }

        /// <summary>
        /// Adds an new HotKey and enables it by default
        /// </summary>
        /// <param name="iHotKeyName">The name of the Hot Key use this name when raising the HotKeyPress event</param>
        /// <param name="sDescription">A Description of this hotkey for end user reference (i.e. Fast Population of Client - Shows up in Hotkey Config window</param>
        /// <param name="sGroupName">A Group Name, which is used to group together in the configuration area</param>
        /// <param name="bGlobal">If this is a global Hotkey</param>
        /// <param name="bReadOnly">If this Hotkey can Not Be modified - if true then you cannot modify it (i.e. Config Setup)</param>
        /// <param name="bEnabled">If the HotKey is enabled or not</param>
        /// <param name="oKeyModifier">What modifier is applicatble to the Hotkey - i.e. CTRL, ALT, SHIFT</param>
        /// <param name="oKey">Which key you're using in the hotkey - i.e. F2, F4, ENTER</param>
        /// <param name="oMessage">The delegate that will execute when this HotKey is pressed</param>
        /// <returns>true if the HotKey is successfully registered; otherwise false</returns>
        /// <remarks>
        /// For a case you use Integers</remarks>
        public bool AddHotKey(int iHotKeyName,
                                string sDescription,
                                string sGroupName,
                                bool bGlobal,
                                bool bReadOnly,
                                bool bEnabled,
                                HotKeyModifier oKeyModifier,
                                Keys oKey,
                                Delegate oMessage) {
            return AddHotKey(iHotKeyName.ToString(), sDescription, sGroupName, bGlobal, bReadOnly, bEnabled, oKeyModifier, oKey, oMessage);
        }

        /// <summary>
        /// Removes an HotKey and unregister it
        /// </summary>
        /// <param name="sHotKeyName">The Name of the HotKey to remove</param>
        /// <returns>true if the HotKey is successfully unregistered and removed; otherwise false</returns>
        /// <remarks>
        /// Removing an unexisting HotKey returns True</remarks>
        public bool RemoveHotKey(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return true;

            if (_publicHotKeys[sHotKeyName].GlobalHotKey)
                _publicHotKeys[sHotKeyName].UnregisterGlobalHotKey();
            return _publicHotKeys.Remove(sHotKeyName);
        }

        /// <summary>
        /// Removes all the HotKeys
        /// </summary>
        /// <returns>true if all the HotKey are successfully unregistered and removed; otherwise false</returns>
        public bool RemoveAllHotKeys() {
            foreach (HotKeyObject hotkey in _publicHotKeys.Values) {
                if (hotkey.GlobalHotKey)
                    hotkey.UnregisterGlobalHotKey();
            }

            _publicHotKeys.Clear();
            return true;
        }

        /// <summary>
        /// Changes the properties of an HotKey 
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to change</param>
        /// <param name="oKeyModifier">The new key modifier</param>
        /// <param name="oKey">The new key used</param>
        /// <param name="bGlobal">Indicates whether the HotKey is Global or Not </param>
        /// <returns>true if the HotKey is successfully registered; otherwise false</returns>
        /// <remarks>
        /// Changing an unexisting HotKey returns false</remarks>
        public bool ChangeHotKey(string sHotKeyName,
                                HotKeyModifier oKeyModifier,
                                Keys oKey,
                                bool bGlobal) {
            var bStatus = false;

            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return bStatus;

            if (_publicHotKeys[sHotKeyName].GlobalHotKey | bGlobal)
                _publicHotKeys[sHotKeyName].UnregisterGlobalHotKey();
            _publicHotKeys[sHotKeyName].GlobalHotKey = bGlobal;
            if (_publicHotKeys[sHotKeyName].GlobalHotKey) {
                _publicHotKeys[sHotKeyName].HotKeyModifier = oKeyModifier;
                _publicHotKeys[sHotKeyName].KeysUsed = oKey;
                try {
                    _publicHotKeys[sHotKeyName].Pressed -= oNewHotKeyObj_Pressed;
                }
                catch (Exception) {
                }
                _publicHotKeys[sHotKeyName].Pressed += oNewHotKeyObj_Pressed;
                bStatus = _publicHotKeys[sHotKeyName].RegisterGlobalHotKey();
            }
            else {
                _publicHotKeys[sHotKeyName].HotKeyModifier = oKeyModifier;
                _publicHotKeys[sHotKeyName].KeysUsed = oKey;
                bStatus = true;
            }
            return bStatus;
        }

        /// <summary>
        /// Changes the descriptive text of an HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to change</param>
        /// <param name="sHotKeyDescription">The desciption of this key to display to end user</param>
        /// <returns>true if the HotKey description is successfully changed; otherwise false</returns>
        /// <remarks>
        /// Changing an unexisting HotKey returns false</remarks>
        public bool ChangeHotKeyDescription(string sHotKeyName, string sHotKeyDescription) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;
            _publicHotKeys[sHotKeyName].Description = sHotKeyDescription;
            return true;
        }

        /// <summary>
        /// Enable an HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to Enable</param>
        /// <returns>true if the HotKey is successfully Enabled; otherwise false</returns>
        /// <remarks>
        /// Enabling an unexisting HotKey returns False</remarks>
        public bool EnableHotKey(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;
            _publicHotKeys[sHotKeyName].EnableHotKey = true;
            return true;
        }

        /// <summary>
        /// Disables an HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to Disable</param>
        /// <returns>true if the HotKey is successfully disabled; otherwise false</returns>
        /// <remarks>
        /// Disabling an unexisting HotKey returns False</remarks>
        public bool DisableHotKey(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;
            _publicHotKeys[sHotKeyName].EnableHotKey = false;
            return true;
        }

        /// <summary>
        /// Verifies if an HotKey is enabled
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to verify</param>
        /// <remarks>
        /// If an HotKey is unexisting, this function returns False
        /// </remarks>
        public bool IsHotKeyEnable(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;
            return _publicHotKeys[sHotKeyName].EnableHotKey;
        }

        private bool IsHotKeyPresent(HotKeyModifier modifier, Keys key, ref string keyName, ref bool enabled, ref object delegateMessage) {
            // Hidden HotKeys are checked first, because the focus may be changed
            // during one of the HotKeys -> in this case further calls of Keypressed
            // would be ignored
            foreach (string hiddenKey in _hiddenHotKeys.Keys) {
                var hiddenHotKey = _hiddenHotKeys[hiddenKey];
                if (hiddenHotKey.HotKeyModifier == modifier && hiddenHotKey.KeysUsed == key) {
                    delegateMessage = null;
                    keyName = hiddenHotKey.HotKeyName;
                    enabled = true;
                    return true;
                }
            }

            foreach (string strKey in _publicHotKeys.Keys) {
                if (_publicHotKeys[strKey].HotKeyModifier == modifier && _publicHotKeys[strKey].KeysUsed == key) {
                    delegateMessage = _publicHotKeys[strKey].DelegateMessage;
                    keyName = _publicHotKeys[strKey].HotKeyName;
                    enabled = _publicHotKeys[strKey].EnableHotKey;
                    if (!mbHotKeysEnabled)
                        enabled = mbHotKeysEnabled;
                    return true;
                }
            }

            return false;
        }

        private bool IsHotKeyPresent(bool control, bool shift, bool alt, Keys key,
                                            ref string keyName, ref bool isEnabled, ref object delegateMessage) {
            // Check if there is an equal HotKey
            HotKeyModifier HotKeyModifier = HotKeyModifier.NONE;
            if (control)
                HotKeyModifier |= HotKeyModifier.MOD_CONTROL;
            if (shift)
                HotKeyModifier |= HotKeyModifier.MOD_SHIFT;
            if (alt)
                HotKeyModifier |= HotKeyModifier.MOD_ALT;

            if (!control && !shift && !alt)
                HotKeyModifier = HotKeyModifier.NONE;
            else
                HotKeyModifier = HotKeyModifier - (int)HotKeyModifier.NONE;

            return IsHotKeyPresent(HotKeyModifier, key, ref keyName, ref isEnabled, ref delegateMessage);
        }

        /// <summary>
        /// Check if a Hotkey is already in use by an other application in the system or another instance of this control
        /// </summary>
        /// <param name="oKeyModifier">The key modifier to check</param>
        /// <param name="oKey">The key to check</param>
        /// <returns>True if it is already used; otherwise false</returns>
        /// <remarks>
        /// This test may fail in the Win9x/ME platforms
        /// </remarks>
        public bool IsHotKeyAlreadyRegistered(HotKeyModifier oKeyModifier, Keys oKey) {
            bool _bStatus = false;

            try {
                HotKeyObject oHotKeyObject = new HotKeyObject();
                _bStatus = oHotKeyObject.RegisterGlobalHotKey(TEST_HOT_KEY_ID, oKeyModifier, oKey);
                if (_bStatus)
                    oHotKeyObject.UnregisterGlobalHotKey();
                oHotKeyObject.Dispose();
            }
            catch (Exception ex) {
                var msg = ex.Message;
                _bStatus = false;
            }

            return !_bStatus;
        }

        /// <summary>
        /// Gets the HotKeys available
        /// </summary>
        public Dictionary<string, HotKey> GetHotKeyList() {
            var oReturn = new Dictionary<string, HotKey>();
            foreach (string key in _publicHotKeys.Keys) {
                oReturn.Add(key, ConvertHotKeyObjectToHotKey(_publicHotKeys[key]));
            }
            return oReturn;
        }

        /// <summary>
        /// Activates an HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to activate</param>
        /// <returns>true if the HotKey is successfully activated; otherwise false</returns>
        /// <remarks>
        /// Activating an unexisting HotKey returns False</remarks>
        public bool ActivateHotKey(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;

            if (!_publicHotKeys[sHotKeyName].GlobalHotKey) {
                return EnableHotKey(sHotKeyName);
            }
            else {
                EnableHotKey(sHotKeyName);
                return _publicHotKeys[sHotKeyName].RegisterGlobalHotKey();
            }
        }

        /// <summary>
        /// Deactivates an HotKey
        /// </summary>
        /// <param name="sHotKeyName">The name of the HotKey to deactivate</param>
        /// <returns>true if the HotKey is successfully deactivated; otherwise false</returns>
        /// <remarks>
        /// Deactivating an unexisting HotKey returns False</remarks>
        public bool DeactivateHotKey(string sHotKeyName) {
            if (!_publicHotKeys.ContainsKey(sHotKeyName))
                return false;

            if (!_publicHotKeys[sHotKeyName].GlobalHotKey) {
                return DisableHotKey(sHotKeyName);
            }
            else {
                DisableHotKey(sHotKeyName);
                return _publicHotKeys[sHotKeyName].UnregisterGlobalHotKey();
            }
        }

        /// <summary>
        /// Gets the information related to a Host Key
        /// </summary>
        /// <param name="sHotKeyName">The name of the Key to retrieve the informations from</param>
        /// <param name="oHotKey"> A HotKey object containing all the informations</param>
        /// <returns>true if the HotKey is succefylly retrieved, otherwise false</returns>
        public bool GetHotKey(string sHotKeyName, ref HotKey oHotKey) {
            bool bRetVal = false;

            if (!_publicHotKeys.ContainsKey(sHotKeyName)) {
                oHotKey.oKeyModifier = HotKeyModifier.NONE;
                oHotKey.oKey = Keys.None;
                oHotKey.oDelegate = null;
                return bRetVal;
            }

            try {
                var oTmpHotKey = _publicHotKeys[sHotKeyName];
                oHotKey.oKeyModifier = oTmpHotKey.HotKeyModifier;
                oHotKey.oKey = oTmpHotKey.KeysUsed;
                oHotKey.oDelegate = oTmpHotKey.DelegateMessage;
                oHotKey.bEnabled = oTmpHotKey.EnableHotKey;
                oHotKey.bGlobalHotKey = oTmpHotKey.GlobalHotKey;
                bRetVal = true;
            }
            catch (Exception ex) {
                var msg = ex.Message;
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// Converts a char to the corresponding Keys enum value.
        /// </summary>
        /// <param name="oCharKey">The char to convert</param>
        /// <returns>Returns the Keys value for the char value.</returns>
        public Keys CharToKeys(char oCharKey) {
            return (Keys)oCharKey;
        }

        /// <summary>
        /// Converts a Keys enum value into the corresponding string.
        /// </summary>
        /// <param name="oKeys">Keys value to convert</param>
        /// <param name="sKeys">A string that describes the Keys value</param>
        /// <returns>true if the Keys value is successfully convert into the corresponding string; otherwise false</returns>
        /// <example>"F11" from "Keys.F11" value</example>
        public bool ConvertKeysToString(Keys oKeys, ref string sKeys) {
            bool bStatus = false;

            try {
                KeysConverter oConverter = new KeysConverter();
                sKeys = oConverter.ConvertToString(oKeys) as string;
                bStatus = true;
            }
            catch (Exception ex) {
                var msg = ex.Message;
            }

            return bStatus;
        }

        /// <summary>
        /// Converts a HotKey enum value into the corresponding string.
        /// </summary>
        /// <param name="oKeyModifier">HotKeyModifier value to convert</param>
        /// <param name="sKeys">A string that describes the HotKeyModifier value</param>
        /// <returns>true if the Keys value is successfully convert into the corresponding string; otherwise false</returns>
        /// <example>"Alt" from "HotKeyModifier.MOD_ALT" value</example>
        public bool ConvertKeysToString(HotKeyModifier oKeyModifier, ref string sKeys) {
            switch (oKeyModifier) {
                case HotKeyModifier.NONE:
                    sKeys = "";
                    break;
                case HotKeyModifier.MOD_ALT:
                    sKeys = "Alt";
                    break;
                case HotKeyModifier.MOD_CONTROL:
                    sKeys = "Ctrl";
                    break;
                case HotKeyModifier.MOD_SHIFT:
                    sKeys = "Shift";
                    break;
                case HotKeyModifier.MOD_WIN:
                    sKeys = "Win";
                    break;
            }
            return true;
        }

        /// <summary>
        /// Keep track of suspended status
        /// </summary>
        public bool _HotKeysSuspended = false;

        /// <summary>
        /// Returns true when Hotkeys are suspended
        /// </summary>
        public bool HotKeySuspended {
            get {
                return _HotKeysSuspended;
            }
        }

        /// <summary>
        /// Allows you to suspend the HotKey Evaluation
        /// </summary>
        /// <param name="bSuspend">If true all HotKeys are disabled until set to false</param>
        public void SuspendHotKeys(bool bSuspend) {
            _HotKeysSuspended = bSuspend;

            foreach (HotKeyObject oHotKey in _publicHotKeys.Values) {
                if (oHotKey.GlobalHotKey) {
                    if (bSuspend)
                        oHotKey.UnregisterGlobalHotKey();
                    else if (oHotKey.EnableHotKey)
                        oHotKey.RegisterGlobalHotKey();
                }
            }
        }

        /// <summary>
        /// HotKey structure used in the HotKey manager class
        /// </summary>
        public struct HotKey
        {
            #region Fields
            public bool bGlobalHotKey;
            public bool bEnabled;
            public bool bReadOnly;
            public string sHotKeyName;
            public string sDescription;
            public string sGroupName;
            public HotKeyModifier oKeyModifier;
            public Keys oKey;
            public Delegate oDelegate;
            #endregion
        } // public struct HotKey

        // Utiliy for converting HotKeyObject to HotKey
        private HotKey ConvertHotKeyObjectToHotKey(HotKeyObject oHotKey) {
            HotKey oReturn = new HotKey();

            oReturn.bGlobalHotKey = oHotKey.GlobalHotKey;
            oReturn.bEnabled = oHotKey.EnableHotKey;
            oReturn.oDelegate = oHotKey.DelegateMessage;
            oReturn.oKey = oHotKey.KeysUsed;
            oReturn.oKeyModifier = oHotKey.HotKeyModifier;
            oReturn.sDescription = oHotKey.Description;
            oReturn.sHotKeyName = oHotKey.HotKeyName;
            oReturn.bReadOnly = oHotKey.ReadOnly;
            oReturn.sGroupName = oHotKey.GroupName;
            return oReturn;
        }

        private void oNewHotKeyObj_Pressed(object sender, EventArgs e) {
            if (!mbHotKeysEnabled)
                return;
            if (_HotKeysSuspended)
                return;
            if (!((HotKeyObject)sender).EnableHotKey)
                return;

            try {
                var clickedHotkey = (HotKeyObject)sender;
                var hotkeyId = int.Parse(clickedHotkey.HotKeyName);
                if (!_hotkeyPressTimeout.CanExecuteHotkey(hotkeyId))
                    return;
                NotifyHotKeyPressed(hotkeyId);
            }
            catch {
            }

            try {
                if ((((HotKeyObject)sender).DelegateMessage != null) && (moDelegateEventForm != null)) {
                    moDelegateEventForm.Invoke(((HotKeyObject)sender).DelegateMessage);
                }
                else if (HotKeyPress != null)
                    HotKeyPress(((HotKeyObject)sender).HotKeyName);
            }
            catch (Exception) {
                if (HotKeyPress != null)
                    HotKeyPress(((HotKeyObject) sender).HotKeyName);
            }
        }
        /// <summary>
        /// This event will be raised whenever an enabled HotKey with a numeric name is pressed
        /// </summary>
        public event EventHandler<ShortcutEventArgs> HotKeyPressed;

        private void NotifyHotKeyPressed(int hotKeyID) {
            var handler = HotKeyPressed;
            if (handler != null)
                handler(this, new ShortcutEventArgs(hotKeyID));
        }

        /// <summary>
        /// Add a hidden HotKey
        /// </summary>
        /// <param name="hotKeyId">An arbitrary HotKey ID</param>
        /// <param name="key">The key, used for the HotKey</param>
        /// <param name="modifier">The modifiers, used for the HotKey</param>
        /// <remarks>
        /// Hidden HotKeys must not have a delegate, because the HotKeyPressed event will be raised</remarks>
        public void AddHiddenHotKey(int hotKeyId, Keys key, HotKeyModifier modifier) {
            _hiddenHotKeys[hotKeyId.ToString()] = new HotKeyObject {
                HotKeyModifier = modifier,
                KeysUsed = key,
                HotKeyName = hotKeyId.ToString()
            };
        }


        /// <summary>
        /// Handle the key-down event
        /// </summary>
        /// <param name="args"></param>
        public void OnKeyDown(KeyEventArgs args) {
            Keys oKey = Keys.None;

            if (args.KeyCode == Keys.NumPad0)
                oKey = Keys.D0;
            else if (args.KeyCode == Keys.NumPad1)
                oKey = Keys.D1;
            else if (args.KeyCode == Keys.NumPad2)
                oKey = Keys.D2;
            else if (args.KeyCode == Keys.NumPad3)
                oKey = Keys.D3;
            else if (args.KeyCode == Keys.NumPad4)
                oKey = Keys.D4;
            else if (args.KeyCode == Keys.NumPad5)
                oKey = Keys.D5;
            else if (args.KeyCode == Keys.NumPad6)
                oKey = Keys.D6;
            else if (args.KeyCode == Keys.NumPad7)
                oKey = Keys.D7;
            else if (args.KeyCode == Keys.NumPad8)
                oKey = Keys.D8;
            else if (args.KeyCode == Keys.NumPad9)
                oKey = Keys.D9;
            else
                oKey = args.KeyCode;

            var sKeyName = "";
            var bIsEnabled = false;
            object oDelegateMessage = null;

            if (IsHotKeyPresent(args.Control, args.Shift, args.Alt, oKey, ref sKeyName, ref bIsEnabled, ref oDelegateMessage)) {
                _logger.DebugFormat("Ctrl:{0}, Shift:{1}, Alt:{2}, Key:{3}", args.Control, args.Shift, args.Alt, oKey.ToString());
                if (bIsEnabled == true && !_HotKeysSuspended) {
                    try {
                        var hotkeyId = int.Parse(sKeyName);
                        if (!_hotkeyPressTimeout.CanExecuteHotkey(hotkeyId))
                            return;
                        HotKeyPressed?.Invoke(this, new ShortcutEventArgs(hotkeyId));
                        args.Handled = args.SuppressKeyPress = true;
                    }
                    catch {
                        _logger.DebugFormat("Hotkey not valid");
                    }

                    if (oDelegateMessage != null) {
                        //Execute the Delegate message
                        ((Delegate) oDelegateMessage).DynamicInvoke();
                        args.Handled = args.SuppressKeyPress = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the HotKeyPress event
        /// </summary>
        /// <param name="sKey">The name of the HotKey that was pressed</param>
        public delegate void HotKeyPressEventHandler(string sKey);
    }
}
