/*
 * Works both windows through the ToolBox's controls and direct Board access. It covers drawing and
 * erasing with the mouse, two-click stepping, random fill and reset, resizing, neighbourhood
 * options, save/load and the immortal settings. Live writes Conway cells in state 1 straight into
 * the board. Draw renders the main window's client area to a bitmap so its pixels can be checked.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    /// <summary>The jobs of the two windows, driven through the ToolBox's own controls.</summary>
    public class ToolBoxTests
    {
        static void Live(TestGame game, params Point[] cells)
        {
            foreach (Point p in cells)
                game.Board.Data[p.X, p.Y] = new Cell(CellTypes.Conway, 1);
        }

        static Bitmap Draw(TestGame game)
        {
            Bitmap b = new Bitmap(game.ClientSize.Width, game.ClientSize.Height);
            game.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
            return b;
        }

        [Fact]
        public void StartOpensBothWindowsOnAnEmptyTenByTenBoard()
        {
            using (TestGame game = new TestGame())
            {
                Assert.Equal("The Game Of Life", game.Text);
                Assert.True(game.Tools.Visible);
                Assert.Equal("ToolBox", game.Tools.Text);
                Assert.Equal(10, game.Board.Size);
                // State -1 marks an empty cell, so the new board starts empty.
                Assert.All(game.Board.Data.Cast<Cell>(), c => Assert.Equal(-1, c.GetState()));
            }
        }

        [Fact]
        public void ClicksDrawAndEraseTheChosenTypeAndShape()
        {
            using (TestGame game = new TestGame())
            {
                game.Control<RadioButton>("rbRock").Checked = true;
                game.Tools.tsbTripleDot.PerformClick();
                // With 10-pixel cells, (55,55) hits cell (5,5). The triple dot covers the 3x3
                // block from (4,4) to (6,6).
                game.Mouse(MouseButtons.Left, 55, 55);
                for (int i = 4; i <= 6; i++)
                    for (int j = 4; j <= 6; j++)
                        Assert.Equal(CellTypes.Rock, game.Board.GetCell(i, j).Type);

                game.Tools.tsbSingleDot.PerformClick();
                // A right click with the single dot erases only (5,5), leaving an empty Conway
                // cell. (4,4) stays Rock.
                game.Mouse(MouseButtons.Right, 55, 55);
                Assert.Equal(CellTypes.Conway, game.Board.GetCell(5, 5).Type);
                Assert.Equal(-1, game.Board.GetCell(5, 5).GetState());
                Assert.Equal(CellTypes.Rock, game.Board.GetCell(4, 4).Type);

                game.Control<RadioButton>("rbConway").Checked = true;
                game.Tools.cbImmortal.Checked = true;
                game.Tools.tsbDoubleDot.PerformClick();
                // (15,85) is cell (1,8). The double dot, with Immortal checked, fills (1,8),
                // (2,8), (1,9) and (2,9) in state 3.
                game.Mouse(MouseButtons.Left, 15, 85, drag: true);
                // A drag at x = -15 lies off the board, so (0,8) stays empty.
                game.Mouse(MouseButtons.Left, -15, 85, drag: true);
                foreach (Point p in new[] { new Point(1, 8), new Point(2, 8), new Point(1, 9), new Point(2, 9) })
                    Assert.Equal(3, game.Board.GetCell(p.X, p.Y).GetState());
                Assert.Equal(-1, game.Board.GetCell(0, 8).GetState());
            }
        }

        [Fact]
        public void TwoStepClicksMakeOneGeneration()
        {
            using (TestGame game = new TestGame())
            {
                // Sets up a horizontal blinker in row 5.
                Live(game, new Point(4, 5), new Point(5, 5), new Point(6, 5));
                game.Tools.btStep.PerformClick();
                // The first Step click only marks changes: the ends get state 0 (dying), (5,4)
                // gets state 2 (being born), and the generation stays 0.
                Assert.Equal(0, game.Board.GetCell(4, 5).GetState());
                Assert.Equal(2, game.Board.GetCell(5, 4).GetState());
                Assert.Equal("0", game.Tools.tbGen.Text);

                // The second click applies the marks: the generation becomes 1 and the blinker
                // turns vertical.
                game.Tools.btStep.PerformClick();
                Assert.Equal("1", game.Tools.tbGen.Text);
                Assert.Equal(-1, game.Board.GetCell(4, 5).GetState());
                Assert.Equal(1, game.Board.GetCell(5, 4).GetState());
                Assert.Equal(1, game.Board.GetCell(5, 5).GetState());
                Assert.Equal(1, game.Board.GetCell(5, 6).GetState());
            }
        }

        [Fact]
        public void RandomizeFillsTheBoardAndResetEmptiesIt()
        {
            using (TestGame game = new TestGame())
            {
                game.Tools.btRandom.PerformClick();
                Assert.Contains(game.Board.Data.Cast<Cell>(), c => c.GetState() == 1);
                // Two Step clicks make one generation.
                game.Tools.btStep.PerformClick();
                game.Tools.btStep.PerformClick();
                Assert.Equal("1", game.Tools.tbGen.Text);

                game.Tools.btReset.PerformClick();
                Assert.All(game.Board.Data.Cast<Cell>(), c => Assert.Equal(-1, c.GetState()));
                Assert.Equal("0", game.Tools.tbGen.Text);
            }
        }

        [Fact]
        public void BoardSizeAndCellSizeResizeAndRedraw()
        {
            using (TestGame game = new TestGame())
            {
                game.Tools.nudSize.Value = 20;
                Assert.Equal(20, game.Board.Size);
                // The window size follows the board: 20 × 10 + 18 = 218 wide and 20 × 10 + 40 =
                // 240 tall. A 10-cell board gives 118 by 140.
                Assert.Equal(new Size(218, 240), game.Size);

                Live(game, new Point(3, 2));
                // Color.Green is (0,128,0).
                Color green = Color.FromArgb(0, 128, 0);
                game.Tools.nudCellS.Value = 4;
                // With 4-pixel cells, pixel (14,10) lies in cell (14/4, 10/4) = (3,2).
                Assert.Equal(green.ToArgb(), Draw(game).GetPixel(14, 10).ToArgb());
                game.Tools.nudCellS.Value = 1;
                // With 1-pixel cells, pixel (3,2) is the cell itself.
                Assert.Equal(green.ToArgb(), Draw(game).GetPixel(3, 2).ToArgb());
            }
        }

        [Fact]
        public void NeighbourhoodOptionsCountAcrossTheEdgesAndShowNumbersDrawsThem()
        {
            using (TestGame game = new TestGame())
            {
                Live(game, new Point(0, 0));
                // The default neighbourhood wraps: (0,0) is a neighbour of (9,9) but not of (8,8).
                Assert.Equal(1, game.Board.Neighbors(9, 9));
                Assert.Equal(0, game.Board.Neighbors(8, 8));
                game.Tools.rbGrid5.Checked = true;
                // The 5x5 neighbourhood reaches two cells across the edge, so (8,8) counts (0,0)
                // but (7,7) does not.
                Assert.Equal(1, game.Board.Neighbors(8, 8));
                Assert.Equal(0, game.Board.Neighbors(7, 7));

                // Looks for any yellowish pixel in the top-left 100x100 area: high red and green
                // with low blue. Such pixels appear only once Show numbers is on.
                System.Func<Bitmap, bool> yellow = b => Enumerable.Range(0, 100 * 100).Select(i => b.GetPixel(i % 100, i / 100))
                    .Any(c => c.R > 96 && c.G > 96 && c.B < 64);
                Assert.False(yellow(Draw(game)));
                game.Control<CheckBox>("cbShowN").Checked = true;
                Assert.True(yellow(Draw(game)));

                // A new Board Size keeps the 5x5 neighbourhood.
                game.Tools.nudSize.Value = 12;
                Live(game, new Point(0, 0));
                // On a 12-cell board, (10,10) is two cells from (0,0) across both edges.
                Assert.Equal(1, game.Board.Neighbors(10, 10));
            }
        }

        [Fact]
        public void SaveAndLoadRoundTripTheBoardAndItsImmortals()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (TestGame game = new TestGame())
                {
                    Live(game, new Point(1, 2));
                    // State 3 is an immortal cell, and it must survive the round trip.
                    game.Board.Data[3, 4] = new Cell(CellTypes.Conway, 3);
                    game.SaveBoard(path);
                    // The resize comes before loading, so loading must bring back size 10 and the
                    // matching window size.
                    game.Tools.nudSize.Value = 20;

                    game.LoadBoard(path);
                    Assert.Equal(10, game.Board.Size);
                    Assert.Equal(new Size(118, 140), game.Size);
                    Assert.Equal(1, game.Board.GetCell(1, 2).GetState());
                    Assert.Equal(3, game.Board.GetCell(3, 4).GetState());
                    // Exactly the two saved cells are live after loading.
                    Assert.Equal(2, game.Board.Data.Cast<Cell>().Count(c => c.GetState() != -1));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MaxImmortalsResetsTheBoardAndEnableImmortalsTogglesIt()
        {
            using (TestGame game = new TestGame())
            {
                Live(game, new Point(1, 1));
                TextBox max = game.Control<TextBox>("mtbMaxImmortals");
                // Setting the text updates MaxImmortals and empties the board.
                max.Text = "5";
                Assert.Equal(5, game.MaxImmortals);
                Assert.Equal(-1, game.Board.GetCell(1, 1).GetState());

                CheckBox enable = game.Control<CheckBox>("cbEnableI");
                // Unchecking Enable immortals disables the max box, and checking it again
                // re-enables it.
                enable.Checked = false;
                Assert.False(max.Enabled);
                enable.Checked = true;
                Assert.True(max.Enabled);
            }
        }

        [Fact]
        public void ClosingTheToolBoxClosesTheProgram()
        {
            using (TestGame game = new TestGame())
            {
                // Closing the ToolBox also disposes the main window.
                game.Tools.Close();
                Assert.True(game.IsDisposed);
            }
        }
    }
}
