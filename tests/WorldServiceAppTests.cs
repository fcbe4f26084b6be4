using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace WorldTests
{
    /// <summary>
    /// S1: WorldServiceApp's Program, run in this process, set up from this project's App.config.
    /// </summary>
    [Collection("Service")]
    public class WorldServiceAppTests
    {
        [Fact]
        public void HostThatFailsToOpenSaysWhy()
        {
            // The fixture already listens on the configured address, so this host can't open.
            MethodInfo main = Assembly.Load("WorldServiceApp").GetType("WorldServiceApp.Program")
                                      .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                main.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(stdout);
            }

            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("Starting WorldServiceApp Service", lines[0]);
            Assert.True(lines.Length > 1, "no reason was given");
        }
    }
}
