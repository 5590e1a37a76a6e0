/*
 * Holds one grid cell: its rule type, a numeric state, its previous state, an age count and the
 * brush used to draw it. The state setters and the constructors pick the brush from the type or
 * from the state, and AgeIt switches to an age colour for cells that stay live. Board drives these
 * through SetState, SetLastState and AgeIt during its two-pass step.
 */
using System;
using System.Drawing;

namespace WindowsFormsApplication2
{
    public enum CellTypes { Conway, Rock, Paper, Scissors };
    public class Cell
    {
        /// <summary>
        /// Age colours read by AgeIt. Age is raised before the lookup and capped at 4, so only
        /// indexes 1 to 4 are read.
        /// </summary>
        public System.Drawing.Brush[] Colorlist = { Brushes.Green, Brushes.GreenYellow, Brushes.Cyan, Brushes.Crimson, Brushes.Goldenrod };
        /// <summary>
        /// Values Board uses: -1 dead, 0 marked to die, 1 live, 2 born or converted, and 3 counted
        /// as live and left alone by the Conway passes.
        /// </summary>
        int State;
        int Laststate;
        /// <summary>
        /// Number of consecutive steps alive, from 0 to 4.
        /// </summary>
        int Age;
        public Rectangle Image;
        public Brush Color;
        public CellTypes Type;


        public override string ToString()
        {
            return State.ToString();
        }
        public void SetState(int x)
        {
            // Only Conway cells get a state colour; other types keep their type colour while State
            // changes.
            if (Type == CellTypes.Conway)
            {
                switch (x)
                {
                    case -1:
                        {
                            Color = Brushes.Black;
                            break;
                        }
                    case 0:
                        {
                            Color = Brushes.Gray;
                            break;
                        }
                    case 1:
                        {
                            Color = Brushes.Green;
                            break;
                        }
                    case 2:
                        {
                            Color = Brushes.LimeGreen;
                            break;
                        }
                    case 3:
                        {
                            Color = Brushes.DeepSkyBlue;
                            break;
                        }
                    case 4:
                        {
                            Color = Brushes.DarkCyan;
                            break;
                        }
                    case 5:
                        {
                            Color = Brushes.DarkMagenta;
                            break;
                        }
                    default:
                        {
                            Color = Brushes.Red;
                            break;
                        }
                }
            }
            State = x;
        }
        public void SetLastState(int x)
        {
            Laststate = x;
        }
        public void SetState(CellTypes t, int x)
        {
            // The type test runs before Type is replaced, so this overload can never turn a Conway
            // cell into another type. State 2 here gives the LimeGreen conversion colour.
            if (Type == CellTypes.Conway)
            {
                throw new ObjectDisposedException("Dont use setstate2 on conway cells");
            }
            switch (x)
            {
                case -1:
                    {
                        Color = Brushes.Black;
                        break;
                    }
                case 0:
                    {
                        Color = Brushes.Gray;
                        break;
                    }
                case 1:
                    {
                        Color = Brushes.Green;
                        break;
                    }
                case 2:
                    {
                        Color = Brushes.LimeGreen;
                        break;
                    }
                default:
                    {
                        Color = Brushes.Red;
                        break;
                    }
            }
            Type = t;
            State = x;
        }

        //constructors

        public Cell()
        {
            // A dead Conway cell; every Board grid is filled with these.
            State = -1;
            Laststate = -1;
            Age = 0;
            Type = CellTypes.Conway;
            Color = Brushes.Black;
            Image = new Rectangle();

        }
        public Cell(CellTypes t)
        {
            // Starts dead, with a colour chosen by type: Paper red, Rock blue, Scissors white,
            // Conway black.
            State = -1;
            Laststate = -1;
            Age = 0;
            Type = t;
            switch(t)
            {
                case CellTypes.Paper:
                    {
                        Color = Brushes.Red;
                        break;
                    }
                case CellTypes.Rock:
                    {
                        Color = Brushes.Blue;
                        break;
                    }
                case CellTypes.Scissors:
                    {
                        Color = Brushes.White;
                        break;
                    }
                default:
                    {
                        Color = Brushes.Black;
                        break;
                    }
            }
            Image = new Rectangle();
        }
        public Cell(CellTypes t,int state)
        {
            State = state;
            Laststate = -1;
            Age = 0;
            // Type is set before the switch, so for Conway the SetState call takes its Conway
            // branch and picks the state colour.
            Type = t;
            switch (t)
            {
                case CellTypes.Paper:
                    {
                        Color = Brushes.Red;
                        break;
                    }
                case CellTypes.Rock:
                    {
                        Color = Brushes.Blue;
                        break;
                    }
                case CellTypes.Scissors:
                    {
                        Color = Brushes.White;
                        break;
                    }
                default:
                    {
                        SetState(state);
                        break;
                    }
            }
            Image = new Rectangle();
        }

        //metody
        public int GetState()
        {
            return State;
        }
        
        public void AgeIt()
        {
            // Age counts only while the cell is live now and was live before; for example, six
            // surviving steps give Age 1, 2, 3, 4, 4, 4. Any other case resets Age but leaves
            // Color as the setters chose it.
            if (State == 1 && Laststate == 1)
            {
                if (Age < 4)
                {
                    Age++;
                }
                Color = Colorlist[Age];
            }
            else
            {
                Age = 0;
            }
        }
    }
}
