/*
 * Keeps a square grid of cells and advances it under two rule sets: Conway's life for Conway
 * cells, and a rock, paper, scissors conversion for the other types. Step makes two passes over
 * the grid. The first pass only writes temporary marks (0 for dying, 2 for born or converted), so
 * cells scanned later still read the previous generation. The second pass turns those marks into
 * final states. Step(bool) runs the Conway passes one at a time, so the marked board can be shown
 * between them. Neighbour counts wrap at the edges, and Load and Save move live cells to and from
 * a text file.
 */
using System;
using System.IO;

using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public class Board
    {
        #region Fields
        /// <summary>
        /// Side length of the grid. Every loop runs 0..Size-1 in both directions, so it must match
        /// the dimensions of Data; Load changes it and then calls Init to reallocate.
        /// </summary>
        internal int Size;
        /// <summary>
        /// Set only from constructor arguments; the one-argument constructor leaves it at 0.
        /// </summary>
        int MaxImmortals;
        /// <summary>
        /// Indexed [i, j], with both indices in 0..Size-1; every slot holds a Cell after
        /// construction, Init or Start.
        /// </summary>
        internal Cell[,] Data;
        /// <summary>
        /// Raised by ImmortalSpawned and reset to zero by Init and by both Start overloads.
        /// </summary>
        int Immortals;
        /// <summary>
        /// Half-width of the square window that Neighbors scans; 1 gives the usual eight
        /// neighbours.
        /// </summary>
        int LookUpRange;
        #endregion
        #region Construcotrs

        /// <summary>
        /// Every cell starts as a dead Conway cell (state -1), with LookUpRange 1 and MaxImmortals
        /// 0.
        /// </summary>
        public Board(int n)
        {
            Data = new Cell[n, n];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Data[i, j] = new Cell();
                }
            }
            Size = n;
            Immortals = 0;
            MaxImmortals = 0;
            LookUpRange = 1;
        }
        /// <summary>
        /// Same grid as Board(n), with MaxImmortals set to m.
        /// </summary>
        public Board(int n, int m)
        {
            Data = new Cell[n, n];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Data[i, j] = new Cell();
                }
            }
            Size = n;
            Immortals = 0;
            MaxImmortals = m;
            LookUpRange = 1;
        }
        /// <summary>
        /// Also sets LookUpRange to l; the single-step edge wrap in Neighbors needs l to be below
        /// n.
        /// </summary>
        internal Board(int n, int m, int l)
        {
            Data = new Cell[n, n];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Data[i, j] = new Cell();
                }
            }
            Size = n;
            Immortals = 0;
            MaxImmortals = m;
            LookUpRange = l;
        }
        #endregion
        #region Methods
        //inicjalizacja planszy
        public void Init()
        {
            // Reallocates rather than clearing, so that a Size changed by Load gets an array of
            // matching size.
            Data = new Cell[Size, Size];
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    Data[i, j] = new Cell();
                }
            }
            Immortals = 0;
        }
        //tekstowa reprezentacja planszy
        public override string ToString()
        {
            string t = "";
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    // Each cell prints as "neighbours: state ,", one grid row per text line; for
                    // example, a live cell with two live neighbours gives "2: 1 ,".
                    t += Neighbors(i, j).ToString() + ": " + Data[i, j].ToString() + " ,";
                }
                t += '\n';
            }
            return t;
        }
        //start
        public void Start()
        {
            // Replaces the cells in place without reallocating, so Data must already be Size by
            // Size.
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    Data[i, j] = new Cell();
                }
            }
            Immortals = 0;
        }
        public void Start(bool _a)
        {
            Random r = new Random();
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    Data[i, j] = new Cell();
                    // Next(0, 8) returns 0 to 7 and only 5, 6 and 7 pass the test, so each fresh
                    // Conway cell starts live with probability 3/8.
                    int temp = r.Next(0, 8);
                    if (temp > 4)
                    {
                        Data[i, j].SetState(1);
                    }
                    else
                    {
                        Data[i, j].SetState(-1);
                    }
                }
            }
            Immortals = 0;
        }
        //glowny step
        public void Step()
        {
            // Conway cells mark themselves 0 or 2 here, and rock, paper and scissors cells mark
            // the neighbours they beat with state 2. Neighbors counts 0 and skips 2, so Conway
            // results do not depend on scan order, but RPS results do.
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    // A cell converted earlier in this scan is in state 2 and takes no turn until
                    // Step_RPS_final resets it.
                    if (Data[i, j].GetState() == 2)
                        continue;
                    switch (Data[i,j].Type)
                    {
                        case CellTypes.Conway:
                            {
                                Step_Conway_1(i, j);
                                break;
                            }
                        case CellTypes.Paper:
                            {
                                // Consider rock, scissors and paper in the first three cells of
                                // row 0. The rock turns the scissors into a rock in state 2, and
                                // that cell then neither acts nor can be taken by the paper in the
                                // same step.
                                Step_RPS_P(i, j);
                                break;
                            }
                        case CellTypes.Rock:
                            {
                                Step_RPS_R(i, j);
                                break;
                            }
                        case CellTypes.Scissors:
                            {
                                Step_RPS_S(i, j);
                                break;
                            }
                    }
                    
                }
            }
            // Second pass: every non-Conway cell goes to Step_RPS_final, which changes only the
            // cells in state 2.
            for (int i = 0; i < Size; i++)
            {
                for (int j = 0; j < Size; j++)
                {
                    switch (Data[i, j].Type)
                    {
                        case CellTypes.Conway:
                            {
                                Step_Conway_2(i, j);
                                break;
                            }
                        default:
                            {
                                Step_RPS_final(i, j);
                                break;
                            }
                    }
                    
                }
            }
        }
        //czesc pierwsza conwaya
        private void Step_Conway_1(int i, int j)
        {
                    // A live cell with fewer than two or more than three live neighbours is marked
                    // 0, and it still counts as live for cells scanned after it.
                    if (Data[i, j].GetState() == 1)
                    {
                        if (Neighbors(i, j) > 3 || Neighbors(i, j) < 2)
                        {
                            Data[i, j].SetState(0);
                            Data[i, j].SetLastState(1);
                        }
                    }
                    // A dead cell with exactly three live neighbours is marked 2, which Neighbors
                    // does not count, so later cells still see it as dead. Cells in state 3 match
                    // neither branch and never die here.
                    if (Data[i, j].GetState() == -1)
                    {
                        if (Neighbors(i, j) == 3 || Neighbors(i, j) == 3)
                        {
                            Data[i, j].SetState(2);
                            Data[i, j].SetLastState(-1);
                        }
                    }
        }
        //czesc druga conwaya
        private void Step_Conway_2(int i, int j)
        {
            // A dying mark becomes dead; with state -1, AgeIt resets Age to 0.
            if (Data[i, j].GetState() == 0)
            {
                Data[i, j].SetState(-1);
                Data[i, j].SetLastState(1);
                Data[i, j].AgeIt();
            }
            // Setting Laststate to 1 before AgeIt ages a survivor by one step. For example, a cell
            // born last generation gets Age 1, and its colour moves from Green to GreenYellow; Age
            // stops at 4.
            if (Data[i, j].GetState() == 1)
            {
                Data[i, j].SetLastState(1);
                Data[i, j].AgeIt();
            }
            // A birth mark becomes live with Laststate -1, so AgeIt resets Age. This test comes
            // after the state-1 test, so a newborn is not aged in the same call.
            if (Data[i, j].GetState() == 2)
            {
                Data[i, j].SetState(1);
                Data[i, j].SetLastState(-1);
                Data[i, j].AgeIt();
            }
        }
        /// <summary>
        /// Converts the matching cells among all eight neighbours, leaving out only the cell
        /// itself. Edges do not wrap here.
        /// </summary>
        private void Step_RPS_R(int x, int y)
        {
            for (int i = x - 1; i <= x + 1; i++)
            {
                for (int j = y - 1; j <= y + 1; j++)
                {
                    // Only scissors in state 1 are taken, so a cell already converted in this step
                    // (state 2) is not flipped again. The new type and LimeGreen colour hold until
                    // Step_RPS_final.
                    if (i >= 0 && j >= 0 && i < Size && j < Size && (i != x || j != y) && Data[i, j].Type == CellTypes.Scissors && Data[i, j].GetState() == 1)
                    {
                        Data[i, j].SetState(CellTypes.Rock, 2);
                    }
                }
            }
        }
        /// <summary>
        /// Same scan as Step_RPS_R: paper converts neighbouring rocks that are in state 1.
        /// </summary>
        private void Step_RPS_P(int x, int y)
        {
            for (int i = x - 1; i <= x + 1; i++)
            {
                for (int j = y - 1; j <= y + 1; j++)
                {
                    if (i >= 0 && j >= 0 && i < Size && j < Size && (i != x || j != y) && Data[i, j].Type == CellTypes.Rock && Data[i, j].GetState() == 1)
                    {
                        Data[i, j].SetState(CellTypes.Paper, 2);
                    }
                }
            }
        }
        /// <summary>
        /// Same scan as Step_RPS_R: scissors convert neighbouring paper that is in state 1.
        /// </summary>
        private void Step_RPS_S(int x, int y)
        {
            for (int i = x - 1; i <= x + 1; i++)
            {
                for (int j = y - 1; j <= y + 1; j++)
                {
                    if (i >= 0 && j >= 0 && i < Size && j < Size && (i != x || j != y) && Data[i, j].Type == CellTypes.Paper && Data[i, j].GetState() == 1)
                    {
                        Data[i, j].SetState(CellTypes.Scissors, 2);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces a cell in state 2 with a new cell of its current type in state 1, which gives
        /// it the type's colour and clears Age and Laststate.
        /// </summary>
        private void Step_RPS_final(int i, int j)
        {
            if (Data[i, j].GetState() == 2)
            {
                switch (Data[i, j].Type)
                {
                    case CellTypes.Rock:
                        {
                            Data[i, j] = new Cell(CellTypes.Rock, 1);
                            break;
                        }
                    case CellTypes.Scissors:
                        {
                            Data[i, j] = new Cell(CellTypes.Scissors, 1);
                            break;
                        }
                    case CellTypes.Paper:
                        {
                            Data[i, j] = new Cell(CellTypes.Paper, 1);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Runs one Conway pass over the whole grid: true writes the marks and false applies them.
        /// A caller alternates true and then false to make one generation, and RPS cells are left
        /// untouched.
        /// </summary>
        public void Step(bool _a)
        {
            if (_a)
            {
                for (int i = 0; i < Size; i++)
                {
                    for (int j = 0; j < Size; j++)
                    {
                        if (Data[i, j].Type == CellTypes.Conway)
                        {
                            Step_Conway_1(i, j);
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < Size; i++)
                {
                    for (int j = 0; j < Size; j++)
                    {
                        if (Data[i, j].Type == CellTypes.Conway)
                        {
                            Step_Conway_2(i, j);
                        }
                    }
                }
            }
        }
        //wyszukiwanie sasiadow
        public int Neighbors(int x, int y)
        {
            // Counts Conway cells in states 0, 1 or 3 within LookUpRange of (x, y) in each
            // direction, leaving out the cell itself. State 0 counts because a dying cell was live
            // in the previous generation; state 2 is a birth not yet applied.
            int sum = 0;
            int _x;
            int _y;
            for (int i = x - LookUpRange; i <= x + LookUpRange; i++)
            {
                for (int j = y - LookUpRange; j <= y + LookUpRange; j++)
                {
                    // Edges wrap once: with Size 10 and range 1, index -1 maps to 9 and index 10
                    // maps to 0. A single wrap stays inside the grid only while the range is below
                    // Size.
                    if (i >= 0 && i < Size)
                    {
                        _x = i;
                    }
                    else if (i < 0)
                    {
                        _x = Size + i;
                    }
                    else
                    {
                        _x = i - Size;
                    }
                    if (j >= 0 && j < Size)
                    {
                        _y = j;
                    }
                    else if (j < 0)
                    {
                        _y = Size + j;
                    }
                    else
                    {
                        _y = j - Size;
                    }
                    if (Data[_x, _y].GetState() == 0 || Data[_x, _y].GetState() == 1 || Data[_x, _y].GetState() == 3)
                    {
                        if (_x != x || _y != y)
                        {
                            // Only Conway cells are counted, so RPS cells are empty space to the
                            // Conway rules.
                            if (Data[_x, _y].Type == CellTypes.Conway)
                            {
                                sum++;
                            }
                        }
                    }
                }
            }
            return sum;
        }
        //wyszukiwanie sasiadow immortal
        public int NeighborsI(int x, int y)
        {
            // Same wrapped count, but over a fixed 5 by 5 window (up to 24 cells) that ignores
            // LookUpRange, and it also counts state 5.
            int sum = 0;
            int _x;
            int _y;
            for (int i = x - 2; i <= x + 2; i++)
            {
                for (int j = y - 2; j <= y + 2; j++)
                {
                    if (i >= 0 && i < Size)
                    {
                        _x = i;
                    }
                    else if (i < 0)
                    {
                        _x = Size + i;
                    }
                    else
                    {
                        _x = i - Size;
                    }
                    if (j >= 0 && j < Size)
                    {
                        _y = j;
                    }
                    else if (j < 0)
                    {
                        _y = Size + j;
                    }
                    else
                    {
                        _y = j - Size;
                    }
                    if (Data[_x, _y].GetState() == 3 ||
                        Data[_x, _y].GetState() == 0 ||
                        Data[_x, _y].GetState() == 1 ||
                        Data[_x, _y].GetState() == 5)
                    {
                        if (_x != x || _y != y)
                        {
                            if (Data[_x, _y].Type == CellTypes.Conway)
                            {
                                sum++;
                            }
                        }
                    }
                }
            }
            return sum;
        }
        //zwraca zawartosc (x,y)
        public Cell GetCell(int x, int y)
        {
            // Returns the board's own Cell object, so changes made through it show on the board.
            return Data[x, y];
        }
        //ile jest mutantow na planszy
        public int HowManyImmortals()
        {
            return Immortals;
        }
        //mutant sie wygenerowal
        internal void ImmortalSpawned()
        {
            Immortals++;
        }
        internal void ImmortalSpawned(int n)
        {
            Immortals += n;
        }
        //dla celow badawczych
        internal void SetLookUpRange(int n)
        {
            // Accepting only 1..Size-1 keeps the single edge wrap in Neighbors inside the grid.
            if (n > 0 && n < Size)
            {
                LookUpRange = n;
            }
            else
            {
                throw new ArgumentException("Bad Lookup range");
            }
        }

        public void Load(string path)
        {
            int line = 0;
            // The file is opened outside the try, so a file that cannot be opened throws to the
            // caller instead of showing the message.
            StreamReader sr = new StreamReader(path);
            try
            {
                // The line that ends the comment block is read by this test and then discarded;
                // Save writes an empty line there, so the size must be on the line after it.
                while (sr.ReadLine().StartsWith(";"))
                {
                    line++;
                }
                Size = int.Parse(sr.ReadLine());
                line++;
                Init();
                while (!sr.EndOfStream)
                {
                    string tmp = sr.ReadLine();
                    if (!tmp.StartsWith(";"))
                    {
                        int index = tmp.IndexOf(" ");
                        int x = int.Parse(tmp.Substring(0, index));
                        // The y part keeps its leading space, which int.Parse accepts.
                        int y = int.Parse(tmp.Substring(index, tmp.Length - index));
                        // Init made every cell a dead Conway cell, so a position listed once
                        // becomes state 1, and a second listing makes it state 3.
                        if (Data[x, y].GetState() == -1)
                        {
                            Data[x, y].SetState(1);
                        }
                        else
                        {
                            Data[x, y].SetState(3);
                        }
                    }
                    line++;
                }
            }
            catch (Exception)
            {
                // Data set before the bad line stays on the board, and the board has already been
                // resized. The message is posted so that it shows once the caller has taken the new size.
                System.Threading.SynchronizationContext.Current.Post(delegate { MessageBox.Show("Error in line " + line.ToString(), "Invalid File format"); }, null);
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }
        public void Save(string path)
        {
            // Opened outside the try, so a failure to create the file reaches the caller.
            StreamWriter sw = new StreamWriter(path);
            try
            {
                sw.WriteLine(";Saved via app");
                // The time stamp is only a ';' comment line, which Load skips.
                sw.WriteLine(";at " + DateTime.Today.ToShortDateString() + " | " + DateTime.Now.ToShortTimeString());
                sw.WriteLine("");
                sw.WriteLine(Size.ToString());
                for (int i = 0; i < Size; i++)
                {
                    for (int j = 0; j < Size; j++)
                    {
                        // Only states 1 and 3 are written, and cell type is not stored. Marks left
                        // by Step(true) are lost, and RPS cells in state 1 reload as live Conway
                        // cells.
                        if (Data[i, j].GetState() == 1)
                        {
                            sw.WriteLine(i.ToString() + " " + j.ToString());
                        }
                        if (Data[i, j].GetState() == 3)
                        {
                            // Writing the position twice makes Load give the cell state 3 again.
                            sw.WriteLine(i.ToString() + " " + j.ToString());
                            sw.WriteLine(i.ToString() + " " + j.ToString());
                        }
                    }
                }
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }
        #endregion
    }
}
