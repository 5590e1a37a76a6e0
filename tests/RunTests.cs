/*
 * Checks the ToolBox's Start/Pause run: Start turns the button into Pause and generations count
 * up. A Pause click stops the run, even after a Reset during it, and closing the ToolBox stops it
 * too. Because steps and repaints are queued to the UI thread, the tests pump messages while they
 * wait.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    /// <summary>Start/Pause: the run steps the board on its own thread and repaints it on the UI thread.</summary>
    public class RunTests
    {
        /// <summary>
        /// The test thread is the UI thread, so DoEvents processes the queued steps and repaints.
        /// Sleep(5) keeps the loop from spinning.
        /// </summary>
        static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        static void AssertStopped(TestGame game)
        {
            // The first pump lets any step already queued finish. After that, the generation must
            // not change over the next 300 ms.
            Pump(100);
            int generation = game.Generation;
            Pump(300);
            Assert.Equal(generation, game.Generation);
        }

        [Fact]
        public void StartRunsGenerationsUntilPause()
        {
            using (TestGame game = new TestGame())
            {
                game.Tools.btRandom.PerformClick();
                game.Tools.btStart.PerformClick();
                Assert.Equal("&Pause", game.Tools.btStart.Text);
                Pump(500);
                // Each step runs on the UI thread, so the run waits while that thread is busy.
                int generation = game.Generation;
                Thread.Sleep(100);
                // While the test sleeps without pumping, at most one more generation can complete.
                Assert.InRange(game.Generation, generation, generation + 1);
                game.Tools.btStart.PerformClick();

                Assert.Equal("&Start", game.Tools.btStart.Text);
                Assert.True(game.Generation > 0);
                Assert.True(int.Parse(game.Tools.tbGen.Text) > 0);
                AssertStopped(game);
            }
        }

        [Fact]
        public void AfterResetDuringARunPauseStopsTheRun()
        {
            using (TestGame game = new TestGame())
            {
                game.Tools.btStart.PerformClick();
                Pump(200);
                // Reset during a run does not stop it; the button still reads Pause.
                game.Tools.btReset.PerformClick();
                Assert.Equal("&Pause", game.Tools.btStart.Text);
                Pump(200);
                // The next click on Pause still stops the run.
                game.Tools.btStart.PerformClick();

                Assert.Equal("&Start", game.Tools.btStart.Text);
                AssertStopped(game);
            }
        }

        [Fact]
        public void ClosingDuringARunStopsIt()
        {
            using (TestGame game = new TestGame())
            {
                game.Tools.btStart.PerformClick();
                Pump(200);
                // Closing the ToolBox alone must end the run.
                game.Tools.Close();

                AssertStopped(game);
            }
        }
    }
}
