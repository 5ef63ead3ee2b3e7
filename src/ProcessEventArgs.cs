using System;

namespace SmartLauncher
{
    public delegate void OnProcessStartDelegate(object sender, ProcessEventArgs e);

    public delegate void OnProcessRunDelegate(object sender, ProcessEventArgs e);

    public delegate void OnProcessStopDelegate(object sender, ProcessEventArgs e);

    /// <summary>
    /// A step of a long job: its message, and the number of steps (start) or the step reached
    /// (run).
    /// </summary>
    public class ProcessEventArgs : EventArgs
    {
        public ProcessEventArgs(string message, int counter)
        {
            Message = message;
            Counter = counter;
        }

        public string Message { get; private set; }

        public int Counter { get; private set; }
    }
}
