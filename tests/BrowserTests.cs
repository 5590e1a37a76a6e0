/*
 * Drives the Browser window of a TestGame with a Life 1.06 glider, loaded from a temporary file or
 * typed into the text tab. For the file, it checks the preview panel pixel by pixel; for the text,
 * it checks the parsed pairs and the dimension box. It then pastes the pattern onto the board with
 * a simulated click. Helpers read the Browser's private pat field and use the Browser's own tab,
 * text box and buttons.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    /// <summary>The pattern Browser: Life 1.06 patterns from a file or pasted text, previewed, then pasted.</summary>
    public class BrowserTests
    {
        /// <summary>
        /// There are five pairs after the header. x and y each run from -1 to 1, which gives the "3
        /// x 3" expected in the dimension box.
        /// </summary>
        const string Glider = "#Life 1.06\n0 -1\n1 0\n-1 1\n0 1\n1 1";
        /// <summary>
        /// These are the same pairs in file order. Assert.Equal on sequences compares order too, so
        /// parsing must keep the order of the lines.
        /// </summary>
        static readonly Point[] Pairs = { new Point(0, -1), new Point(1, 0), new Point(-1, 1), new Point(0, 1), new Point(1, 1) };

        static Pattern Loaded(Browser browser)
        {
            // This is null after pasted text fails to parse.
            return (Pattern)TestGame.Field(typeof(Browser), browser, "pat");
        }

        static void LoadText(Browser browser, string text)
        {
            // Switches to the second tab before filling the box and clicking Load, as a user
            // would.
            TestGame.Find<TabControl>(browser, "tabControl").SelectedIndex = 1;
            TestGame.Find<TextBox>(browser, "tbInput").Text = text;
            TestGame.Find<Button>(browser, "btLoadText").PerformClick();
        }

        [Fact]
        public void APatternFromALifFilePreviewsEveryPair()
        {
            string path = Path.GetTempFileName();
            try
            {
                // Adds a comment line between two pairs and a trailing newline, so file loading
                // must skip both.
                File.WriteAllText(path, Glider.Replace("\n1 0", "\n#between pairs\n1 0") + "\n");
                using (TestGame game = new TestGame())
                {
                    Pattern loaded = null;
                    // Loading runs on a background thread with a 10-second Join, so a hang fails
                    // the test instead of blocking it. IsBackground stops a stuck thread from
                    // keeping the process alive.
                    Thread load = new Thread(() => loaded = new Pattern(path)) { IsBackground = true };
                    load.Start();
                    Assert.True(load.Join(10000), "The pattern file did not finish loading.");
                    // Stores the pattern straight into the Browser's private pat field, skipping
                    // any file dialog.
                    typeof(Browser).GetField("pat", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .SetValue(game.BrowserWindow, loaded);
                    Panel sample = TestGame.Find<Panel>(game.BrowserWindow, "Sample");
                    Bitmap preview = new Bitmap(sample.Width, sample.Height);
                    sample.DrawToBitmap(preview, new Rectangle(Point.Empty, preview.Size));
                    int cell = (int)TestGame.Field(typeof(Browser), game.BrowserWindow, "CellSize");
                    // Maps a pattern coordinate to the centre pixel of its cell, with the pattern
                    // origin at the panel's centre. With a CellSize of 8 on a 200-pixel-wide
                    // panel, x = 1 reads column 100 + 8 + 4 = 112.
                    System.Func<int, int, Color> at = (x, y) => preview.GetPixel(sample.Width / 2 + x * cell + cell / 2, sample.Height / 2 + y * cell + cell / 2);
                    Assert.All(Pairs, p => Assert.Equal(Color.Green.ToArgb(), at(p.X, p.Y).ToArgb()));
                    // (0,0) is not one of the glider's pairs, so it must show the black
                    // background.
                    Assert.Equal(Color.Black.ToArgb(), at(0, 0).ToArgb());
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PastedTextLoadsWithOrWithoutATrailingNewlineAndMalformedTextLoadsNothing()
        {
            using (TestGame game = new TestGame())
            using (Browser browser = game.BrowserWindow)
            {
                browser.Show();
                // Uses CRLF line ends plus a trailing newline.
                LoadText(browser, Glider.Replace("\n", "\r\n") + "\r\n");
                Assert.Equal(Pairs, Loaded(browser).TempData.Select(p => new Point(p.x, p.y)));
                Assert.Equal("3 x 3", TestGame.Find<TextBox>(browser, "tbDim").Text);

                // Without a trailing newline, all five pairs still load.
                LoadText(browser, Glider);
                Assert.Equal(5, Loaded(browser).TempData.Count);

                // An empty line between pairs rejects the whole text. pat becomes null and the
                // dimension box is cleared.
                LoadText(browser, "#Life 1.06\n0 -1\n\n1 0\n");
                Assert.Null(Loaded(browser));
                Assert.Equal("", TestGame.Find<TextBox>(browser, "tbDim").Text);
            }
        }

        [Fact]
        public void PasteThenAClickPutsExactlyThePatternOnTheBoardWithinItsEdges()
        {
            using (TestGame game = new TestGame())
            using (Browser browser = game.BrowserWindow)
            {
                browser.Show();
                LoadText(browser, Glider);
                TestGame.Find<Button>(browser, "btPaste").PerformClick();
                // With 10-pixel cells, the click at (55,55) puts the pattern origin on cell (5,5).
                game.Mouse(MouseButtons.Left, 55, 55);

                Assert.All(Pairs, p => Assert.Equal(1, game.Board.GetCell(5 + p.X, 5 + p.Y).GetState()));
                // Only the five glider cells are set; every other cell stays empty.
                Assert.Equal(Pairs.Length, game.Board.Data.Cast<Cell>().Count(c => c.GetState() != -1));

                // Sets paste mode directly instead of using the button. The click at (95,95) puts
                // the origin at (9,9), so part of the glider falls off the board. The pair (0,-1)
                // still lands at (9,8), and the click must not throw.
                game.patternPaste = true;
                game.Mouse(MouseButtons.Left, 95, 95);
                Assert.Equal(1, game.Board.GetCell(9, 8).GetState());
            }
            using (TestGame game = new TestGame())
            using (Browser browser = game.BrowserWindow)
            {
                browser.Show();
                // With no pattern loaded, Paste followed by a click at (5,5) sets the clicked cell
                // (0,0).
                TestGame.Find<Button>(browser, "btPaste").PerformClick();
                game.Mouse(MouseButtons.Left, 5, 5);
                Assert.Equal(1, game.Board.GetCell(0, 0).GetState());
            }
        }
    }
}
