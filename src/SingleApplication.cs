using System.Threading;
using System.Windows.Forms;

namespace SmartLauncher
{
    /// <summary>
    /// Runs the main form only when no other launcher is running.
    /// </summary>
    public static class SingleApplication
    {
        public static bool Run(Form form)
        {
            bool createdNew;
            using (Mutex mutex = new Mutex(true, Application.ProductName, out createdNew))
            {
                if (!createdNew)
                {
                    return false;
                }
                Application.Run(form);
                mutex.ReleaseMutex();
                return true;
            }
        }
    }
}
