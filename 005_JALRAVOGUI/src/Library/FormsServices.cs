using System;
using System.Windows.Forms;

namespace JALRAVO.Library
{
    public class FormsTimerFactory : ITimerFactory
    {
        public ITimer Create(TimeSpan interval, bool autoReset)
        {
            return new FormsTimer(interval, autoReset);
        }
    }

    /// <summary>A timer that raises Elapsed on the UI thread; without autoReset it stops after the first time.</summary>
    public class FormsTimer : ITimer
    {
        private readonly Timer _timer;

        public FormsTimer(TimeSpan interval, bool autoReset)
        {
            _timer = new Timer { Interval = (int)interval.TotalMilliseconds };
            _timer.Tick += (s, e) =>
            {
                if (!autoReset)
                    _timer.Stop();
                Elapsed?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler Elapsed;

        public void Start() { _timer.Start(); }

        public void Stop() { _timer.Stop(); }
    }

    public class TaskBarManager : ITaskBarManager
    {
        public void ShowWindowInTaskBar(IntPtr windowHandle)
        {
            if (Control.FromHandle(windowHandle) is Form form)
                form.ShowInTaskbar = true;
        }
    }
}
