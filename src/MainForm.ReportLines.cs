/*
 * Builds fixed-width, pipe-separated text rows for a report table. CreateStringItog makes a
 * balance row of two 19-character cells, then one 12-character cell for each checked report
 * checkbox (checkReports1 to checkReports6, in that order). CreateString appends columnCount
 * 12-character cells to a given prefix and puts one value in the chosen cell, leaving the rest
 * blank. Rows line up only when columnCount matches the number of value cells in the other rows.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace ShoeStore
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private string CreateStringItog(int P0, int P1, int P2, int P3, int P4, int P5, int P6)
        {
            // P0 goes into the labelled first cell. For P0 = 5 the text is "Остаток: 5" (10
            // characters), which the next line right-aligns to 19. PadLeft never truncates, so a
            // longer label widens the cell and shifts every later "|".
            string Otv = "Остаток: " + Convert.ToString(P0)  ;
            // The second 19-character cell is left blank, so only the first cell holds text in
            // this row.
            Otv = Otv.PadLeft(19, ' ') + "|" + "".PadLeft(19 , ' ') + "|";
            // Each Pn is tied to checkReportsn. When a box is unchecked, its value is skipped with
            // no empty cell, so later values move left one cell.
            if (this.checkReports1.Checked) Otv=Otv + Convert.ToString(P1).PadLeft(12,' ') + "|";
            if (this.checkReports2.Checked) Otv=Otv + Convert.ToString(P2).PadLeft(12,' ')  + "|";
            if (this.checkReports3.Checked) Otv=Otv + Convert.ToString(P3).PadLeft(12,' ')  + "|";
            if (this.checkReports4.Checked) Otv=Otv + Convert.ToString(P4).PadLeft(12,' ')  + "|";
            if (this.checkReports5.Checked) Otv=Otv + Convert.ToString(P5).PadLeft(12,' ')  + "|";
            if (this.checkReports6.Checked) Otv=Otv + Convert.ToString(P6).PadLeft(12,' ')  + "|";
            return Otv;
        }

        /// <summary>
        /// The result is First followed by columnCount cells of 12 characters each. Zn is
        /// right-aligned in cell number col. For example, columnCount 2, col 2 and Zn "7" give
        /// First + 12 spaces + "|" + 11 spaces + "7|".
        /// </summary>
        private static string CreateString(string First,int columnCount,int col,string Zn)
        {
            // Each case spells out every col position by hand, so changing the cell width or the
            // maximum column count means editing every branch.
            switch (columnCount)
            {
                case 1:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|";
                    break;
                case 2:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==2) return First+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|";
                    break;
                case 3:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==2) return First+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==3) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|";
                    break;
                case 4:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==2) return First+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==3) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==4) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|";
                    break;
                case 5:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==2) return First+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==3) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==4) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==5) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|";
                    break;
                case 6:
                    if (col==1) return First+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==2) return First+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==3) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==4) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==5) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|";
                    if (col==6) return First+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+"".PadLeft(12,' ')+"|"+Zn.PadLeft(12,' ')+"|";
                    break;
            }
            // This is reached when columnCount is not 1 to 6, or when col is outside
            // 1..columnCount. The row then has no value cells at all.
            return First;
        }
    }
}
