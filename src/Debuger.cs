using UnityEngine;

namespace UnityDebuger
{
    public class Debuger
    {
        /// <summary>
        /// Global switch checked on every call: setting it false silences Log, LogWarning and
        /// LogError alike, including errors. It is a public mutable static, so any code can flip it
        /// at runtime.
        /// </summary>
        public static bool m_EnableDebuger = true;

        /// <summary>
        /// Logs a message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
        /// <param name="content">Object to render the message onto..</param>
		public static void Log(object message, Object content)
		{
            // Checked before Debug.Log so that when disabled, Unity never formats the message or
            // writes to the console.
            if (!m_EnableDebuger) return;

            // Object here is UnityEngine.Object, not System.Object; clicking the console entry
            // highlights that object in the scene.
            Debug.Log(message, content);
		}

        /// <summary>
        /// Logs a message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
		public static void Log(object message)
		{
            // Forwards with no context object, so the switch is tested only once, in the
            // two-argument overload.
            Log(message, null);
		}

        /// <summary>
        /// Logs a warning message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
        /// <param name="content">Object to render the message onto..</param>
        public static void LogWarning(object message, Object content)
        {
            if (!m_EnableDebuger) return;

            Debug.LogWarning(message, content);
        }

        /// <summary>
        /// Logs a warning message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
        public static void LogWarning(object message)
        {
            LogWarning(message, null);
        }

        /// <summary>
        /// Logs an error message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
        /// <param name="content">Object to render the message onto..</param>
        public static void LogError(object message, Object content)
        {
            if (!m_EnableDebuger) return;

            // Unlike Debug.LogError, this call is skipped when the switch is off, so errors can
            // vanish silently.
            Debug.LogError(message, content);
        }

        /// <summary>
        /// Logs an error message to the Unity Console.
        /// </summary>
        /// <param name="message">String or object to be converted to string representation for display.</param>
        public static void LogError(object message)
        {
            LogError(message, null);
        }
    }
}
