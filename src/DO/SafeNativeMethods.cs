/*
 * Declares a P/Invoke binding to user32 GetSystemMetrics that takes a SystemMetric as its index.
 */
namespace MimeMex.DO
{
    using System.Runtime.InteropServices;

    internal enum SystemMetric
    {
    }

    internal static class SafeNativeMethods
    {
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int GetSystemMetrics(SystemMetric smIndex);
    }
}
