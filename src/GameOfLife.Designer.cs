using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;

namespace WindowsFormsApplication2
{
    public class GameOfLife : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //szálak,forok,egyebek és kezdőértékek
        private int CellSize = 20;
        private Thread Render;
        private bool Stepper = true;
        
        
        //saját belső ablakok.
        private Board gameEngine;
        private DebugWindow Debugger;
        internal Browser BrowserWindow;
        internal System.Windows.Forms.Timer theTimer;

        #region Emulate private members
        //Mezők
        internal int Shape;
        internal int MaxImmortals;
        internal CellTypes CellT;
        internal int BoardSize;
        private int generation;
        internal bool patternPaste;
        internal bool TurboMode;
        internal Pattern insertPattern;
        internal bool ShowN;
        #endregion

        public GameOfLife()
        {
            InitializeComponent();
            Debugger = new DebugWindow(this);
            BrowserWindow = new Browser(this);
            
            //Default cell type
            CellT = CellTypes.Conway;
            //Graphics eventek hozzárendelése.
            Paint += new PaintEventHandler(vaszon_Paint);
            FormClosed += new FormClosedEventHandler(GameOfLife_FormClosed);
        }
        //Lépés esemény.
        private void Step()
        {
            gameEngine.Step();
            Invalidate();
        }
        //A boardra meghívjuk a Step függvényt amely lényegében egy lépést jelent.
        private void Step(bool _a)
        {
            gameEngine.Step(_a);
            Invalidate();
        }

        //Itt rajzolgatunk.
        private void vaszon_Paint(object sender, PaintEventArgs e)
        {
            //Ha nem 1 akkor rajzoljunk!
            if (Debugger.nudCellS.Value != 1)
            {
                Pen p = new Pen(Color.Black);
                Font f = new Font("Arial", 5f);
                //virtuális vászon
                Bitmap bitmap = new Bitmap(BoardSize * CellSize, BoardSize * CellSize);
                Graphics g = Graphics.FromImage(bitmap);//rajzoláshoz készíteni kell egy grafikai felületet, amit virtuális tollnal csinálunk
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.Black, 0, 0, BoardSize * CellSize, BoardSize * CellSize);
                for (int i = 0; i < BoardSize; i++)
                {
                    for (int j = 0; j < BoardSize; j++)
                    {
                        g.FillRectangle(gameEngine.GetCell(i, j).Color, i * CellSize + 1, j * CellSize + 1, CellSize - 1, CellSize - 1);
                        if (ShowN)
                        {
                            int n = gameEngine.Neighbors(i,j);
                            if (n == 3)
                                g.DrawString(gameEngine.Neighbors(i, j).ToString(), f, Brushes.Red, new RectangleF(i * CellSize, j * CellSize, CellSize, CellSize));
                            else
                                g.DrawString(gameEngine.Neighbors(i, j).ToString(), f, Brushes.Yellow, new RectangleF(i * CellSize, j * CellSize, CellSize, CellSize));
                                          
                        }
                    }
                }
                g.Dispose();
                p.Dispose();
                f.Dispose();
                e.Graphics.DrawImageUnscaled(bitmap,0, 0);
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                bitmap.Dispose();
            }
            //Ha 1 akkor cellánként egy pixelt rajzolunk keret nélkül.
            else
            {
                Pen p = new Pen(Color.Black);
                Font f = new Font("Arial", 5f);
                //virtuális vászon
                Bitmap bitmap = new Bitmap(BoardSize * CellSize, BoardSize * CellSize);
                Graphics g = Graphics.FromImage(bitmap);//rajzoláshoz készíteni kell egy grafikai felületet, amit virtuális tollnal csinálunk
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.Black, 0, 0, BoardSize * CellSize, BoardSize * CellSize);
                for (int i = 0; i < BoardSize; i++)
                {
                    for (int j = 0; j < BoardSize; j++)
                    {
                        g.FillRectangle(gameEngine.GetCell(i, j).Color, i, j, 1, 1);
                        if (ShowN)
                        {
                            int n = gameEngine.Neighbors(i, j);
                            if (n == 3)
                                g.DrawString(gameEngine.Neighbors(i, j).ToString(), f, Brushes.Red, new RectangleF(i * CellSize, j * CellSize, CellSize, CellSize));
                            else
                                g.DrawString(gameEngine.Neighbors(i, j).ToString(), f, Brushes.Yellow, new RectangleF(i * CellSize, j * CellSize, CellSize, CellSize));

                        }
                    }
                }
                g.Dispose();
                p.Dispose();
                f.Dispose();
                e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                bitmap.Dispose();
            }
        }

        //A starttal elindítunk egy szálat és egy számlálót, a
        //szálban pedig a gameengine léptetése fut és minden lépésnél rajzolunk.
        protected internal void btStart_Click(object sender, EventArgs e)
        {
            //Ha nem létezik a boardunk mert nem adtunk meg egyet akkor alapból csinálunk egyet
            if (gameEngine == null)
            {
                gameEngine = new Board(BoardSize, MaxImmortals);
            }
            if (Render == null)
            {
                Render = new Thread(RenderThread);
            }
            //Ha fut a szál akkor leállítjuk a szálat és a számlálót.
            if (Render.IsAlive)
            {
                Render.Abort();
                theTimer.Stop();
                Debugger.btStart.Text = "&Start";
            }
            //Ha nem fut akkor új szálat indítunk és elindul a számláló.
            else
            {
                Render = new Thread(RenderThread);
                Render.Start();
                theTimer.Start();
                Debugger.btStart.Text = "&Pause";
            }

        }

        //Háttérszál: lép egyet, újrarajzol, majd vár.
        private void RenderThread()
        {
            while (true)
            {
                //Elvileg meghívjuk a gamenegine stepjét de asszem paintezzük is ki.
                ++generation;
                Invoke(new MethodInvoker(Step));
                if (!TurboMode)
                    Thread.Sleep(theTimer.Interval);
            }
        }
        //A számláló kiírja a generációk számát és a halhatatlanok számát.
        internal void theTimer_Tick(object sender, EventArgs e)
        {
            Debugger.tbGen.Text = generation.ToString();
            Debugger.tbCountImmortals.Text= gameEngine.HowManyImmortals().ToString();
        }
        //Kezdőbeállítások
        protected internal void GameOfLife_Load(object sender, EventArgs e)
        {
            BoardSize = int.Parse(Debugger.nudSize.Value.ToString());
            CellSize = int.Parse(Debugger.nudCellS.Value.ToString());
            gameEngine = new Board(BoardSize);
            Debugger.Show();
        }
        //Lépegetéshez kell.
        protected internal void btStep_Click(object sender, EventArgs e)
        {
            //Minden második hívásnál nő a generáció és frissítjük a kiírást.
            if (!Stepper)
            {
                ++generation;
                Debugger.tbGen.Text = generation.ToString();
                Debugger.tbCountImmortals.Text = gameEngine.HowManyImmortals().ToString();
            }
            //Meghívjuk a board stepjét a Stepper értékével, majd váltjuk.
            Step(Stepper);
            Stepper = !Stepper;

        }
        //Ezzel rajzolok új cellákat a megfelelő helyre a táblán.
        private void GameOfLife_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.X / CellSize; int y = e.Y / CellSize;
            //Az új cellák kora.
            int Age = 1;
            #region Patternbeillesztés bal gombbal
            if (patternPaste && e.Button == MouseButtons.Left)
            {
                try
                {
                    //belerajzoljuk a mintát, a táblán kívül eső cellái kimaradnak
                    for (int i = 0; i < insertPattern.TempData.Count; i++)
                    {
                        int px = x + insertPattern.TempData[i].x, py = y + insertPattern.TempData[i].y;
                        if (px >= 0 && BoardSize > px && py >= 0 && BoardSize > py)
                            gameEngine.Data[px, py] = new Cell(CellT, Age);
                    }
                }
                finally
                {
                    //beillesztés kikapcsolása és rajzolás
                    patternPaste = false;
                    Invalidate();
                }
            }
            #endregion
            else
            {
                #region Unpasteables
                if (e.Button == MouseButtons.Left)
                {
                    //Halhatatlan gének létrehozása
                    if (CellT == CellTypes.Conway && Debugger.cbImmortal.Checked)
                    {
                        Age = 3;
                    }
                    if (x >= 0 && y >= 0 && x < BoardSize && y < BoardSize)
                    {
                        //A Shape szerint: egy cella, 2x2-es vagy 3x3-as négyzet.
                        switch (Shape)
                        {
                            case 0:
                                gameEngine.Data[x, y] = new Cell(CellT, Age);
                                break;

                            case 1:
                                gameEngine.Data[x, y] = new Cell(CellT, Age);
                                if (x + 1 < BoardSize)
                                    gameEngine.Data[x + 1, y] = new Cell(CellT, Age);
                                if (y + 1 < BoardSize)
                                    gameEngine.Data[x, y + 1] = new Cell(CellT, Age);
                                if (x + 1 < BoardSize && y + 1 < BoardSize)
                                    gameEngine.Data[x + 1, y + 1] = new Cell(CellT, Age);
                                break;

                            case 2:
                                for (int i = x - 1; i <= x + 1; i++)
                                {
                                    for (int j = y - 1; j <= y + 1; j++)
                                    {
                                        if (i >= 0 && BoardSize > i && j >= 0 && BoardSize > j)
                                            gameEngine.Data[i, j] = new Cell(CellT, Age);
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    Invalidate();
                }
                
                // Holt sejtek létrehozása
                if (e.Button == MouseButtons.Right)
                {
                    if (x >= 0 && y >= 0 && x < BoardSize && y < BoardSize)
                    {
                        //Ugyanazok az alakzatok, halott cellákkal.
                        switch (Shape)
                        {
                            case 0:
                                gameEngine.Data[x, y] = new Cell(CellTypes.Conway, -1);
                                break;

                            case 1:
                                gameEngine.Data[x, y] = new Cell(CellTypes.Conway, -1);
                                if (x + 1 < BoardSize)
                                    gameEngine.Data[x + 1, y] = new Cell(CellTypes.Conway, -1);
                                if (y + 1 < BoardSize)
                                    gameEngine.Data[x, y + 1] = new Cell(CellTypes.Conway, -1);
                                if (x + 1 < BoardSize && y + 1 < BoardSize)
                                    gameEngine.Data[x + 1, y + 1] = new Cell(CellTypes.Conway, -1);
                                break;

                            case 2:
                                for (int i = x - 1; i <= x + 1; i++)
                                {
                                    for (int j = y - 1; j <= y + 1; j++)
                                    {
                                        if (i >= 0 && BoardSize > i && j >= 0 && BoardSize > j)
                                            gameEngine.Data[i, j] = new Cell(CellTypes.Conway, -1);
                                    }
                                }
                                break;
                            default:
                                break;
                        }

                    }
                    Invalidate();
                }
                #endregion
            }
        }

        //Egérgomb felengedésekor újrarajzoljuk a boardot.
        private void GameOfLife_MouseUp(object sender, MouseEventArgs e)
        {
            Invalidate();
        }

        //Bezáráskor a futó szálat is leállítjuk.
        private void GameOfLife_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Render != null)
                Render.Abort();
        }

        //Reset gomb: új board.
        protected internal void btReset_Click(object sender, EventArgs e)
        {
            //Ha az rbGrid5 be van jelölve akkor a harmadik paraméterrel hozzuk létre.
            if (Debugger.rbGrid5.Checked)
                gameEngine = new Board(BoardSize, MaxImmortals,2);
            else
                gameEngine = new Board(BoardSize, MaxImmortals);
            //Generáció nullázása.
            generation = 0;
            Invalidate();
        }

        protected internal void btRandom_Click(object sender, EventArgs e)
        {
            gameEngine.Start(true);
            Invalidate();
        }

        protected internal void nudCellS_ValueChanged(object sender, EventArgs e)
        {
            CellSize = int.Parse(Debugger.nudCellS.Value.ToString());
            Invalidate();
            //Az ablak méretét a board méretéhez igazítjuk, plusz keret.
            int size = CellSize * BoardSize;
            Size = new Size(size + 18, size + 40);

        }
        protected internal void nudSize_ValueChanged(object sender, EventArgs e)
        {
            BoardSize = int.Parse(Debugger.nudSize.Value.ToString());
            gameEngine = new Board(BoardSize, MaxImmortals, Debugger.rbGrid5.Checked ? 2 : 1);
            int size = CellSize * BoardSize;
            Debugger.Mommy.Size = new System.Drawing.Size(size + 18, size + 40);
            Invalidate();
        }

        //Minta a tábla közepére.
        protected internal void BoxToMid()
        {
            int mid = BoardSize / 2;
            for (int i = mid - 1; i < mid + 2; i++)
            {
                for (int j = mid - 1; j < mid + 2; j++)
                {
                   if (!(i==mid && j==mid))
                        gameEngine.Data[i, j] = new Cell(CellT, 1);
                }
            }
            Invalidate();
        }

        protected internal void StewieToMid()
        {
            int X = BoardSize / 2;

            gameEngine.Data[X, X - 5] = new Cell(CellT, 3); gameEngine.Data[X - 1, X - 5] = new Cell(CellT,3); gameEngine.Data[X + 1, X - 5] =new Cell(CellT, 3);

            gameEngine.Data[X - 3, X - 4] = new Cell(CellT, 3); gameEngine.Data[X - 2, X - 4] = new Cell(CellT, 3);
            gameEngine.Data[X + 3, X - 4] = new Cell(CellT, 3); gameEngine.Data[X + 2, X - 4] = new Cell(CellT, 3);

            gameEngine.Data[X - 5, X - 3] = new Cell(CellT, 3); gameEngine.Data[X - 4, X - 3] = new Cell(CellT, 3);
            gameEngine.Data[X + 4, X - 3] = new Cell(CellT, 3); gameEngine.Data[X + 5, X - 3] = new Cell(CellT, 3);

            gameEngine.Data[X - 6, X - 2] = new Cell(CellT, 3);
            gameEngine.Data[X + 6, X - 2] = new Cell(CellT, 3);

            gameEngine.Data[X - 6, X - 1] = new Cell(CellT, 3);
            gameEngine.Data[X + 6, X - 1] = new Cell(CellT, 3);

            gameEngine.Data[X - 7, X] = new Cell(CellT, 3);
            gameEngine.Data[X + 7, X] = new Cell(CellT, 3);

            gameEngine.Data[X - 7, X + 1] = new Cell(CellT, 3);
            gameEngine.Data[X + 7, X + 1] = new Cell(CellT, 3);

            gameEngine.Data[X - 6, X + 2] = new Cell(CellT, 3);
            gameEngine.Data[X + 6, X + 2] = new Cell(CellT, 3);

            gameEngine.Data[X - 5, X + 3] = new Cell(CellT, 3);
            gameEngine.Data[X + 5, X + 3] = new Cell(CellT, 3);

            gameEngine.Data[X - 4, X + 4] = new Cell(CellT, 3);
            gameEngine.Data[X + 4, X + 4] = new Cell(CellT, 3);

            gameEngine.Data[X - 3, X + 4] = new Cell(CellT, 3);
            gameEngine.Data[X + 3, X + 4] = new Cell(CellT, 3);

            gameEngine.Data[X - 2, X + 5] = new Cell(CellT, 3);
            gameEngine.Data[X + 2, X + 5] = new Cell(CellT, 3);

            gameEngine.Data[X - 1, X + 5] = new Cell(CellT, 3);
            gameEngine.Data[X + 1, X + 5] = new Cell(CellT, 3);

            gameEngine.Data[X , X + 6] = new Cell(CellT, 3);
            Invalidate();
            
        }
        //Lookup tartomány módosítása
        protected internal void ModífyLookup(int n)
        {
            try
            {
                gameEngine.SetLookUpRange(n);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        //Board betöltése fájlból és az ablakméret igazítása.
        protected internal void LoadBoard(string path)
        {
            gameEngine.Load(path);
            BoardSize = gameEngine.Size;
            int size = CellSize * BoardSize;
            Size = new System.Drawing.Size(size + 18, size + 40);
        }
        //Board mentése fájlba.
        protected internal void SaveBoard(string path)
        {
            gameEngine.Save(path);
        }
        #region Windows Form Designer generated code

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.theTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // theTimer
            // 
            this.theTimer.Interval = 10;
            this.theTimer.Tick += new System.EventHandler(this.theTimer_Tick);
            // 
            // GameOfLife
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(202, 202);
            this.DoubleBuffered = true;
            this.Name = "GameOfLife";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The Game Of Life";
            this.Load += new System.EventHandler(this.GameOfLife_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GameOfLife_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GameOfLife_MouseClick);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GameOfLife_MouseUp);
            this.ResumeLayout(false);

        }


        #endregion


    }
}
