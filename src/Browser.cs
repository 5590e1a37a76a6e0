using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    //Forma ahol beolvashatunk mintákat.
    public partial class Browser : Form
    {
        //szülő
        private GameOfLife Mommy;
        //cellák mérete, az aktuális board mérete.
        private int CellSize;
        /// <summary>
        /// Side length of the preview grid in cells, not of the main board.
        /// </summary>
        private int BoardSize;
        //fájlból beolvasott pattern(amennyiben beolvastunk)
        private Pattern pat;
        
        /// <summary>
        /// The default is a 30x30 preview, so a 300 pixel panel gives 10 pixel cells.
        /// </summary>
        public Browser(GameOfLife g)
        {
            //komponensek hozzácsatolása.
            InitializeComponent();
            // The parent receives the pattern and the paste flag when Paste is pressed.
            Mommy = g;

            //mindig 30x30as minták jelennek meg a sample-ben.
            BoardSize = 30;
            //a sample jelenlegi méretéből és a kívánt boardból számolok egy jó cellaméretet
            CellSize = Sample.Width / BoardSize;

            //beolvasott pattern properties inicializálása.
            pat = null;
        }

        //sample panel paint event-je.
        private void Sample_Paint(object sender, PaintEventArgs e)
        {
            Pen cellborders = new Pen(Color.Red);
            //Screen közepét számolom ki.
            int X = Sample.Width / 2;
            // The panel centre is the origin, so pattern coordinates are offsets from it and may
            // be negative.
            int Y = Sample.Height / 2;

            //Háttér kitöltése fekete színnel.
            e.Graphics.FillRectangle(Brushes.Black, 0, 0, Sample.Width, Sample.Height);

            //ha van beolvasva pattern akkor kirakjuk ha nincs akkor fekete marad.
            if (pat != null)
            {
                //a minták zöld színnel lesznek.
                Brush cell = Brushes.Green;
                // Each cell is inset by one pixel, leaving a one-pixel black gap between
                // neighbours.
                for (int i = 0; i < pat.TempData.Count; i++)
                {
                    //egymás utáni téglalapok kirakása a megfelelő pozícióba.
                    e.Graphics.FillRectangle(cell, X + (pat.TempData[i].x * CellSize) + 1, Y + (pat.TempData[i].y * CellSize) + 1, CellSize - 1, CellSize - 1);
                }
            }
            //Ha nincs beolvasott pattern akkor a board területét feketére festjük.
            else
                e.Graphics.FillRectangle(Brushes.Black, 0, 0, BoardSize * CellSize, BoardSize * CellSize);
            cellborders.Dispose();
        }

        //Load fájl event.
        private void btLoad_Click(object sender, EventArgs e)
        {
            //open dialóg a Hashlife 1.06 fájlokra szűrve.
            using (OpenFileDialog fileDialog = new OpenFileDialog() {Filter="Hashlife 1.06 save|*.lif"})
            {
                //open dialóg indítása.
                DialogResult res = fileDialog.ShowDialog();

                //ha van fájl kiválasztva akkor jöhet a patternnel valami.
                if (res == DialogResult.OK)
                {
                    //patternt olvasunk ki a fileból
                    pat = new Pattern(fileDialog.FileName);
                    //ha egy párt sem tudtunk kiolvasni (a hibát már kiírtuk), a minta törlődik, mint a hibás szövegnél.
                    if (pat.TempData.Count == 0)
                    {
                        pat = null;
                        tbDim.Clear();
                        Sample.Invalidate();
                        return;
                    }

                    //beolvasott pattern méretét kiszámoljuk.
                    BoardSize = pat.GetArea();
                    //és ebből kiszámoljuk egy jó cellaméretet.
                    CellSize = Sample.Width / BoardSize;
                    //ha nagyobb mint 10(szerintem kicsi mint  200x200as board)
                    //akkor 10esnek vesszük.
                    if (CellSize > 10)
                        CellSize = 10;
                    //a board méretét kiírjuk egy textboxba a felhasználónak
                    tbDim.Text = pat.GetArea().ToString() + " x " + pat.GetArea().ToString();

                    //kirajzoltatjuk a beolvasott mintát.
                    Sample.Invalidate();
                }
            }
        }

        //Paste gomb event-je.
        private void btPaste_Click(object sender, EventArgs e)
        {
            //a szülő formnál beállítjuk hogy mit(patternt) fog rajzolni a 
            //legközelebbi bal klikknél.
            Mommy.insertPattern = pat;
            //és ne felejtsük el hogy most beillesztést fogunk végezni, ha van mit.
            Mommy.patternPaste = pat != null;
            //bezárjuk ezt a formot.
            Close();
        }

        //torlo gomb event-je.
        private void btDel_Click(object sender, EventArgs e)
        {
            //torlom a patternt.
            pat = null;
            //kirajzolom a ujra a samplet.
            Sample.Invalidate();
        }

        //input textboxot törlő gomb.
        private void btClearText_Click(object sender, EventArgs e)
        {
            tbInput.Clear();
        }

        //Textbox-os betöltés
        private void btLoadText_Click(object sender, EventArgs e)
        {
            //próbálkozunk
            try
            {
                //ugyanaz mint a file-os lehetőségnél,
                //hibás szövegnél a pattern törlődik.
                pat = new Pattern(tbInput);
                // Preview grid side in cells, taken from the pattern's extent.
                BoardSize = pat.GetArea();
                // The cells are fitted to the panel width. For example, a 300 pixel panel with
                // area 50 gives 6, and area 20 gives 15, which is then capped to 10 below.
                CellSize = Sample.Width / BoardSize;
                if (CellSize > 10)
                    CellSize = 10;
                tbDim.Text = pat.GetArea().ToString() + " x " + pat.GetArea().ToString();
                Sample.Invalidate();
            }
            catch (Exception)
            {
                // A failed parse drops any earlier pattern, so a later Paste hands null to the
                // parent instead of a stale pattern.
                pat = null;
                // An empty size box tells the user that the text could not be read.
                tbDim.Clear();
            }
            // Runs on success and on failure alike, so the user always lands on the preview tab
            // and sees either the new pattern or an empty black panel.
            tabControl.SelectedTab = tabControl.TabPages[0];
        }
    }
}
