/*
 * Refuses a second run of the same hot key within a timeout: HotKeyManager asks it before an
 * in-application or system-wide hot key runs, so a key held down or pressed twice runs once.
 */
using System;
using System.Collections.Generic;

using log4net;

namespace MelneRel
{
    public class HotkeyTimeout : IActionWithIntParameterWithTimeout
    {
        private readonly int _timeoutMs;
        private readonly ILog _logger;
        private readonly Dictionary<int, DateTime> _lastRun = new Dictionary<int, DateTime>();

        public HotkeyTimeout(int timeoutMs, ILog logger) {
            _timeoutMs = timeoutMs;
            _logger = logger;
        }

        /// <summary>
        /// True, and the time noted, unless the same hot key ran less than the timeout ago
        /// </summary>
        public bool CanExecuteHotkey(int hotkeyId) {
            var now = DateTime.UtcNow;
            DateTime lastRun;
            if (_lastRun.TryGetValue(hotkeyId, out lastRun) && (now - lastRun).TotalMilliseconds < _timeoutMs) {
                _logger.DebugFormat("Hotkey {0} refused: it ran less than {1} ms ago", hotkeyId, _timeoutMs);
                return false;
            }
            _lastRun[hotkeyId] = now;
            return true;
        }
    }
}
