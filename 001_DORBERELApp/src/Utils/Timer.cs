/*
 * Runs an action once after a delay without blocking the caller.
 */
using System;
using System.Threading.Tasks;

namespace DORBEREL.App.Utils
{
    /// <summary>
    /// 延时执行一次
    /// </summary>
    public class Timer
    {
        readonly TimeSpan span;
        readonly Action action;

        public Timer(TimeSpan span, Action action)
        {
            this.span = span;
            this.action = action;
        }

        public void Start()
        {
            // Start returns at once, and each call schedules another run. The action runs as a
            // continuation on the current task scheduler, which is the thread pool outside a task,
            // so UI work must be marshalled.
            Task.Delay(span).ContinueWith(t => action());
        }
    }
}
