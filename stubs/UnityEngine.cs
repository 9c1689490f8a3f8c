// Stand-in for the Unity engine, which is not rebuilt here: only the members that
// src/Debuger.cs calls. Each Debug call writes one line to standard output.
namespace UnityEngine
{
    /// <summary>
    /// Base class of the objects that a console entry can name as its context.
    /// </summary>
    public class Object
    {
    }

    /// <summary>
    /// Writes log, warning and error lines to standard output.
    /// </summary>
    public static class Debug
    {
        /// <summary>
        /// Writes a log line.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Write("log", message, context);
        }

        /// <summary>
        /// Writes a warning line.
        /// </summary>
        public static void LogWarning(object message, Object context)
        {
            Write("warning", message, context);
        }

        /// <summary>
        /// Writes an error line.
        /// </summary>
        public static void LogError(object message, Object context)
        {
            Write("error", message, context);
        }

        // One line: the kind, the message and, when given, the context object.
        private static void Write(string kind, object message, Object context)
        {
            System.Console.WriteLine(kind + ": " + message + (context == null ? "" : " (context: " + context + ")"));
        }
    }
}
