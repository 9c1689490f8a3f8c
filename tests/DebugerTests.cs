/*
 * Calls Debuger and checks the lines that UnityEngine.Debug writes to standard output. Capture
 * redirects Console.Out while a lambda runs, then splits what was written into lines. Both tests
 * share the static m_EnableDebuger switch, so the switch test turns it back on in finally.
 */
using System;
using System.IO;
using Xunit;

namespace UnityDebuger.Tests
{
    /// <summary>
    /// Calls Debuger and reads the lines that the engine stand-in writes. One class, since the
    /// switch and the console are shared.
    /// </summary>
    public class DebugerTests
    {
        // Runs the calls with the console redirected and returns the lines they wrote.
        private static string[] Capture(Action calls)
        {
            StringWriter output = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(output);
            try
            {
                calls();
            }
            finally
            {
                // Restoring in finally keeps the console redirected only for the lambda, even when
                // a call throws.
                Console.SetOut(original);
            }
            // RemoveEmptyEntries drops the empty piece after the last newline, so "log: a" plus a
            // newline yields one line, and no output yields an empty array.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void LogsEachKindWithAndWithoutContext()
        {
            UnityEngine.Object context = new UnityEngine.Object();
            string[] lines = Capture(() =>
            {
                Debuger.Log("a");
                Debuger.Log("b", context);
                Debuger.LogWarning("c");
                Debuger.LogWarning("d", context);
                Debuger.LogError("e");
                Debuger.LogError("f", context);
            });

            // The context prints as "UnityEngine.Object" because that class keeps the default
            // ToString, which returns the full type name.
            Assert.Equal(new[]
            {
                "log: a",
                "log: b (context: UnityEngine.Object)",
                "warning: c",
                "warning: d (context: UnityEngine.Object)",
                "error: e",
                "error: f (context: UnityEngine.Object)",
            }, lines);
        }

        [Fact]
        public void SwitchOffSilencesAllThreeAndOnWritesAgain()
        {
            try
            {
                Debuger.m_EnableDebuger = false;
                Assert.Empty(Capture(() =>
                {
                    Debuger.Log("a");
                    Debuger.LogWarning("b");
                    Debuger.LogError("c");
                }));

                Debuger.m_EnableDebuger = true;
                Assert.Equal(new[] { "error: d" }, Capture(() => Debuger.LogError("d")));
            }
            finally
            {
                // Turns the switch back on even when an assertion fails, so other tests see
                // logging enabled.
                Debuger.m_EnableDebuger = true;
            }
        }
    }
}
