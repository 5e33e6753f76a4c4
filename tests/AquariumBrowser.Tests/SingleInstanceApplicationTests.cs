/*
 * Checks that a second registration under an already used name returns false and that its
 * command-line arguments reach the first registration's callback, which the test waits for on an
 * event.
 */
using System;
using System.Threading;
using AquariumBrowser.SingleInstanceApplication;
using Xunit;

namespace AquariumBrowser.Tests
{
    public class SingleInstanceApplicationTests
    {
        [Fact]
        public void SecondCopyHandsItsArgumentsToTheFirst()
        {
            // A fresh name each run keeps this test apart from any other registration.
            string name = "AquariumBrowserTest" + Guid.NewGuid().ToString("N");
            string[] received = null;
            ManualResetEventSlim done = new ManualResetEventSlim();

            Assert.True(ApplicationInstanceManager.CreateSingleInstance(name, (sender, args) =>
            {
                received = args.CommandLineArgs;
                done.Set();
            }));
            Assert.False(ApplicationInstanceManager.CreateSingleInstance(name, null));

            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            // Both calls come from this process, so the delivered arguments are its own.
            Assert.Equal(Environment.GetCommandLineArgs(), received);
        }
    }
}
