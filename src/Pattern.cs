/*
 * Reads a list of number pairs, one "a b" per line with '#' lines as comments, from either a file
 * or a text box, and measures how wide a square they span. Each loading constructor first counts
 * the non-comment lines to size the list and set Size, then calls the matching Load. Load clears
 * the list and parses the pairs. GetArea then gives the side of a square covering the spread of
 * both numbers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace WindowsFormsApplication2
{

    class Pattern
    {
        #region Fields
        /// <summary>
        /// Parsed pairs; Load clears the list first, so each load replaces it.
        /// </summary>
        internal readonly List<Pair> TempData;
        /// <summary>
        /// Count of non-'#' lines found by a loading constructor, or 10 from the empty one; Load
        /// does not update it.
        /// </summary>
        internal int Size;
        #endregion
        #region Constructors

        internal Pattern()
        {
            TempData = new List<Pair>(10);
            Size = 10;
        }
        internal Pattern(string p)
        {
            string pom;
            int loaded=0;
            int lines=0;
            StreamReader SR = new StreamReader(p);
            try
            {
                // First pass over the file counts all lines and the '#' lines, so Size becomes the
                // non-comment count; blank lines count too.
                while (!SR.EndOfStream)
                {
                    pom = SR.ReadLine();
                    if (pom.StartsWith("#"))
                    {
                        loaded++;
                    }
                    lines++;
                }
            }
            finally
            {
                SR.Close();
            }
            TempData = new List<Pair>(lines - loaded);
            Size = lines - loaded;
            Load(p);
        }
        internal Pattern(TextBox t)
        {
            string pom;
            int loaded=0;
            // The last line of the box is left out of this count.
            int lines = t.Lines.Length-1;
            try
            {
                for(int i=0; i<lines; i++)
                {
                    pom = t.Lines[i];
                    if (pom.StartsWith("#"))
                    {
                        loaded++;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Error");
            }
            TempData = new List<Pair>(lines - loaded);
            Size = lines - loaded;
            Load(t);
        }
        #endregion
        #region Methods

        //Loading
        private void Load(string s)
        {
            int line=0;
            int index;
            StreamReader SR = new StreamReader(s);
            // Starting with "#" makes the skip loop read at least one line.
            string read="#";
            TempData.Clear();
            try
            {
                while(read.StartsWith("#"))
                    {
                        read = SR.ReadLine();
                        line++;
                    }
                        do
                        {
                            if (!read.StartsWith("#"))
                            {
                                index = read.IndexOf(" ");
                                int pom1 = int.Parse(read.Substring(0, index));
                                // The second number keeps its leading space, which int.Parse
                                // accepts. Pairs parsed before a failing line stay in TempData.
                                int pom2 = int.Parse(read.Substring(index, read.Length - index));
                                TempData.Add(new Pair(pom1, pom2));
                            }
                            read = SR.ReadLine();
                            line++;
                        }
                        while (!SR.EndOfStream);
                        // The do-while stops as soon as the stream is at its end, so the last line
                        // read is parsed here. Without this step the final pair would be lost. With a
                        // single data line the do-while has parsed it already and read is null.
                        if (read != null && !read.StartsWith("#"))
                        {
                            index = read.IndexOf(" ");
                            int pom1 = int.Parse(read.Substring(0, index));
                            int pom2 = int.Parse(read.Substring(index, read.Length - index));
                            TempData.Add(new Pair(pom1, pom2));
                        }
                        line++;
            }
            catch (Exception)
            {
                MessageBox.Show("Error in line "+line.ToString(),"Invalid File format");
            }
            finally
            {
                if (SR != null)
                {
                    SR.Close();
                }
            }
        }
        private void Load(TextBox t)
        {
            int line=0;
            int index;
            TempData.Clear();
            // A box ending in a newline has an empty last line, which holds no pair.
            int end = t.Lines[t.Lines.Length - 1] == "" ? t.Lines.Length - 1 : t.Lines.Length;
            string pom;
            pom = t.Lines[0];
            // Skips leading '#' lines by index, leaving line at the first data line.
            while (pom.StartsWith("#"))
            {
                pom = t.Lines[++line];
            }
            // Parse errors are not caught in this method or around its call, so they reach whoever
            // constructed the Pattern.
            do
            {
                pom = t.Lines[line++];
                if (!pom.StartsWith("#"))
                {
                    index = pom.IndexOf(" ");
                    int pom1 = int.Parse(pom.Substring(0, index));
                    int pom2 = int.Parse(pom.Substring(index, pom.Length - index));
                    TempData.Add(new Pair(pom1, pom2));
                }
            }
            while (line < end);
        }

        //properties
        internal int GetArea()
        {
            // Needs at least one pair. The result is the larger of the x spread and the y spread,
            // plus one; for example, pairs (0,0), (2,1), (1,4) spread 2 and 4, which gives 5.
            int minx = TempData[0].x;
            int maxx = TempData[0].x;
            int miny = TempData[0].y;
            int maxy = TempData[0].y;
            int wynik;
            for (int i = 1; i < TempData.Count; i++)
            {
                if (minx > TempData[i].x)
                {
                    minx = TempData[i].x;
                }
                if (maxx < TempData[i].x)
                {
                    maxx = TempData[i].x;
                }
                if (miny > TempData[i].y)
                {
                    miny = TempData[i].y;
                }
                if (maxy < TempData[i].y)
                {
                    maxy = TempData[i].y;
                }
            }
            if (Math.Abs(maxx - minx) >= Math.Abs(maxy - miny))
            {
                wynik = Math.Abs(maxx - minx) + 1;
            }
            else
            {
                wynik = Math.Abs(maxy - miny) + 1;
            }
            return wynik;
        }
        #endregion
    }
}
