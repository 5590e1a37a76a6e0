/*
 * Acts as a tool window for the GameOfLife form held in Mommy. Several control events are
 * forwarded to Mommy's own handlers with the same sender and arguments. The rest write settings
 * such as shape, cell type, neighbourhood size, timer interval and turbo mode straight into
 * Mommy's members. Handlers use Mommy without a null check, and closing this window closes Mommy
 * as well.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    public partial class DebugWindow : Form
    {
        public GameOfLife Mommy;
        public DebugWindow(GameOfLife mommy)
        {
            // InitializeComponent runs while Mommy is still null. The designer sets initial values
            // before subscribing the handlers, so none of them reach Mommy here.
            InitializeComponent();
            Mommy = mommy;
        }

        #region EventDelegator
        private void btStart_Click(object sender, EventArgs e)
        {
            Mommy.btStart_Click(sender,e);
        }

        private void nudSize_ValueChanged(object sender, EventArgs e)
        {
            Mommy.nudSize_ValueChanged(sender, e);
        }

        private void btRandom_Click(object sender, EventArgs e)
        {
            Mommy.btRandom_Click(sender, e);
        }

        private void nudCellS_ValueChanged(object sender, EventArgs e)
        {
            Mommy.nudCellS_ValueChanged(sender, e);
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            Mommy.btReset_Click(sender,e);

            // Resetting also zeroes the generation display. mtbMaxImmortals_TextChanged reuses
            // this handler, so a new limit restarts the board the same way.
            tbGen.Text = "0"; 
        }

        private void btStep_Click(object sender, EventArgs e)
        {
            Mommy.btStep_Click(sender, e);
        }
        #endregion

        private void DebugWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            Mommy.Close();
        }

        /// <summary>
        /// The three shape buttons are not grouped, so each handler unchecks the other two to keep
        /// exactly one checked. Shape becomes 0, 1 or 2 for single, double or triple.
        /// </summary>
        private void tsbSingleDot_Click(object sender, EventArgs e)
        {
            tsbSingleDot.Checked = true;
            tsbDoubleDot.Checked = false;
            tsbTripleDot.Checked = false;
            Mommy.Shape = 0;

        }

        private void tsbDoubleDot_Click(object sender, EventArgs e)
        {
            tsbSingleDot.Checked = false;
            tsbDoubleDot.Checked = true;
            tsbTripleDot.Checked = false;
            Mommy.Shape = 1;
        }

        private void tsbTripleDot_Click(object sender, EventArgs e)
        {
            tsbSingleDot.Checked = false;
            tsbDoubleDot.Checked = false;
            tsbTripleDot.Checked = true;
            Mommy.Shape = 2;
        }

        private void cbShowN_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.ShowN = cbShowN.Checked;
            // Invalidate makes the board repaint right away with the new number setting.
            Mommy.Invalidate();
        }

        private void rbConway_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.CellT = CellTypes.Conway;
            // The Immortal checkbox is enabled only for Conway cells; the Rock, Paper and Scissors
            // handlers disable it.
            cbImmortal.Enabled = true;
        }

        private void rbRPS_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.CellT = CellTypes.Rock; 
            cbImmortal.Enabled = false;
        }

        private void rbPaper_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.CellT = CellTypes.Paper;
            cbImmortal.Enabled = false;
        }

        private void rbScissors_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.CellT = CellTypes.Scissors;
            cbImmortal.Enabled = false;
        }




        private void cbEnableI_CheckedChanged(object sender, EventArgs e)
        {
            mtbMaxImmortals.Enabled = cbEnableI.Checked;
        }

        private void mtbMaxImmortals_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing 250 sets MaxImmortals to 250 and resets the board. Empty or non-numeric
                // text throws FormatException. Writing "0" then re-enters this handler, which sets
                // MaxImmortals to 0 and resets before the message box appears.
                Mommy.MaxImmortals = int.Parse(mtbMaxImmortals.Text);
                btReset_Click(this, new EventArgs());
            }
            catch (FormatException)
            {
                mtbMaxImmortals.Text = "0";
                MessageBox.Show("Bad number format", "MaxImmortals");


            }
        }

        private void btBtm_Click(object sender, EventArgs e)
        {

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Saved Cells (*.cell)|*.cell";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Cancelling returns before Invalidate, so the board repaints only after a file
                // was chosen.
                Mommy.LoadBoard(dlg.FileName);
            }
            Mommy.Invalidate();
        }

        private void rbGrid3_CheckedChanged(object sender, EventArgs e)
        {
            // Passes 1 for the 3x3 option and 2 for the 5x5 option.
            Mommy.ModífyLookup(1);
        }

        private void rbGrid5_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.ModífyLookup(2);
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Saved Cells (*.cell)|*.cell";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                Mommy.SaveBoard(dlg.FileName);
            }
        }

        private void btBrowser_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this window until the pattern browser closes.
            Mommy.BrowserWindow.ShowDialog();
        }

        private void tbSpeedlimit_Scroll(object sender, EventArgs e)
        {
            // The trackbar's value from 1 to 100 goes straight into the interval, so moving the
            // slider right lengthens the time between ticks.
            Mommy.theTimer.Interval = tbSpeedlimit.Value;
        }

        private void cbTurbo_CheckedChanged(object sender, EventArgs e)
        {
            Mommy.TurboMode = cbTurbo.Checked;
        }
    }
}
