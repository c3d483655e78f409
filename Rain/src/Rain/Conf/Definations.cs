namespace Rain.Conf
{
    public class Definations
    {
        /// <summary>
        /// Ordered from most to least detailed. Trace marks raw registry reads, and Warning marks
        /// failed reads that still have a fallback.
        /// </summary>
        public enum LogLevel
        {
            Trace,
            Debug,
            Normal,
            Warning,
            Error
        }

        /// <summary>
        /// Receives the full message, including exception text. Every caller here checks it for
        /// null before invoking.
        /// </summary>
        public delegate void LogHandler(string message, LogLevel level);
    }
}
