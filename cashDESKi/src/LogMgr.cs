/*
 * Static logging front end that passes messages to one shared log4net logger and keeps the last
 * message written. Every method does nothing while Logger is null, so callers must assign Logger
 * before any output appears. Each write locks on the logger instance, so the log call and the
 * LastMsg update happen together when threads log at the same time.
 */
using System;
using log4net;

namespace cashDESKi {
    public static class LogMgr
    {


        /// <summary>
        /// Also serves as the lock object for every write.
        /// </summary>
        public static ILog Logger { get; set; }

        /// <summary>
        /// Changes only when a message was actually passed to Logger; it keeps its old value while
        /// Logger is null.
        /// </summary>
        public static String LastMsg { get; private set; }


        public static void Error(String msg)
        {
            if (Logger != null)
                lock (Logger)
                {
                    Logger.Error(msg);
                    LastMsg = msg;
                }
        }


        public static void Error(String msg, Exception e)
        {
            if (Logger != null)
                lock (Logger)
                {
                    Logger.Error(msg, e);
                    LastMsg = msg;
                }
        }


        public static void Warn(String msg)
        {
            if (Logger != null)
                lock (Logger)
                {
                    Logger.Warn(msg);
                    LastMsg = msg;
                }
        }


        public static void Info(String msg)
        {
            if (Logger != null)
                lock (Logger)
                {
                    Logger.Info(msg);
                    LastMsg = msg;
                }
        }


        public static void Debug(String msg)
        {
            Debug(msg, false);
        }


        public static void Debug(String msg, bool checkPreprocessor)
        {
            if (Logger == null)
                return;

            // When checkPreprocessor is true, the message is dropped and LastMsg keeps its old
            // value.
            if (checkPreprocessor)
	            return;

            lock (Logger)
                {
                    Logger.Debug(msg);
                    LastMsg = msg;
                }
        }


        public static void Debug(String prefix, String[] msg)
        {
            Debug(prefix, msg, false);
        }

        public static void Debug(String prefix, String[] msg, bool checkPreprocessor)
        {
            // A null or empty array logs nothing, not even the prefix.
            if (Logger == null || msg == null || msg.Length == 0)
                return;

            if (checkPreprocessor)
                return;

            lock (Logger)
                {
                    // Each element is followed by a semicolon, so prefix "A:" with {"x","y"} logs
                    // "A:x;y;".
                    String str = prefix;
                    foreach (String s in msg)
                        str += s + ";";
                    Logger.Debug(str);
                    LastMsg = str;
                }
        }
    }

}
