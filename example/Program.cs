using UnityDebuger;

namespace Example
{
    /// <summary>
    /// A game object that the example names as the context of its messages.
    /// </summary>
    public class Player : UnityEngine.Object
    {
    }

    /// <summary>
    /// Does the game's part: its scripts call Debuger, as Unity would run them.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Logs a message, a warning and an error, then turns the switch off and logs once more.
        /// </summary>
        public static void Main()
        {
            Player player = new Player();
            Debuger.Log("Game started");
            Debuger.LogWarning("Health is low", player);
            Debuger.LogError("Save file not found", player);

            // Switched off: this call prints nothing.
            Debuger.m_EnableDebuger = false;
            Debuger.Log("Game paused");
        }
    }
}
