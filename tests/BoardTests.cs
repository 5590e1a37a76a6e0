/*
 * Checks Board.Step on a 10x10 board in three cases: rock-paper-scissors capture, the cell a
 * capture leaves behind, and Conway death next to an immortal cell. Each test writes cells
 * straight into Board.Data, calls Step once and reads the result back with GetCell.
 */
using System.Drawing;
using Xunit;

namespace WindowsFormsApplication2.Tests
{
    /// <summary>The rules of Board.Step, as a run or the Step button calls it.</summary>
    public class BoardTests
    {
        [Theory]
        [InlineData(CellTypes.Rock, CellTypes.Scissors, 1, 0)]
        [InlineData(CellTypes.Paper, CellTypes.Rock, 0, 1)]
        [InlineData(CellTypes.Scissors, CellTypes.Paper, -1, 0)]
        public void EachTypeTakesItsPreyBesideItButNotAcrossTheEdge(CellTypes taker, CellTypes prey, int dx, int dy)
        {
            Board board = new Board(10);
            board.Data[5, 5] = new Cell(taker, 1);
            // The prey sits at offset (dx, dy) from the taker at (5,5). For the first case, that
            // is Rock at (5,5) and Scissors at (6,5).
            board.Data[5 + dx, 5 + dy] = new Cell(prey, 1);
            // (0,0) and (9,9) would touch only if neighbours wrapped around the edges. The test
            // expects the prey at (9,9) to keep its type, so no capture reaches across the edge.
            board.Data[0, 0] = new Cell(taker, 1);
            board.Data[9, 9] = new Cell(prey, 1);

            board.Step();

            Assert.Equal(taker, board.GetCell(5 + dx, 5 + dy).Type);
            Assert.Equal(prey, board.GetCell(9, 9).Type);
        }

        [Fact]
        public void AConvertedCellIsANewCellOfItsTypeInState1AndTakesNothingThatStep()
        {
            Board board = new Board(10);
            board.Data[5, 5] = new Cell(CellTypes.Rock, 1);
            // (6,6) touches the rock diagonally. (7,7) touches only (6,6), so it can be taken only
            // by the cell that (6,6) becomes.
            board.Data[6, 6] = new Cell(CellTypes.Scissors, 1);
            board.Data[7, 7] = new Cell(CellTypes.Scissors, 1);

            board.Step();

            Assert.Equal(1, board.GetCell(6, 6).GetState());
            Assert.Same(Brushes.Blue, board.GetCell(6, 6).Color);
            // The scissors at (7,7) survive, so a cell converted in this step does not capture
            // anything until a later step.
            Assert.Equal(CellTypes.Scissors, board.GetCell(7, 7).Type);
        }

        [Fact]
        public void ALoneConwayCellDiesButAnImmortalOneStays()
        {
            Board board = new Board(10);
            board.Data[2, 2] = new Cell(CellTypes.Conway, 1);
            board.Data[7, 7] = new Cell(CellTypes.Conway, 3);

            board.Step();

            // State -1 is an empty cell. The immortal cell in state 3 keeps its state with no
            // neighbours.
            Assert.Equal(-1, board.GetCell(2, 2).GetState());
            Assert.Equal(3, board.GetCell(7, 7).GetState());
        }
    }
}
