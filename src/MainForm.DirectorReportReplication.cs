/*
 * Handles a shoe store form's manager-report, database-copy and price and checkout events. The
 * report button queries SQLite for product stock balances and writes them into a new Excel
 * workbook. Each product gets a block of merged rows, and can also get a grid of balances per size
 * and object, plus its picture. The copy button replaces every PROD_DET row in one SQLite file
 * with the rows read in pages of 100 from another file. The text-changed handlers recompute price
 * differences and the sale total from the discount, within the min_sale and max_sale bounds and
 * the bonus balance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using MSO.Excel;

namespace ShoeStore
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the manager report: one main query gives one row per product and code, and for
        /// each row that passes the stock check it writes a block of n_row_endexcel + 2 rows. If
        /// the detail box is checked, a second query per product fills a size grid from column K to
        /// the right before the block is merged and filled.
        /// </summary>
        private void btnRepDir_Click(object sender, EventArgs e)
        {
            // Checked season items map to the values index + 1, so checking items 0 and 2 gives
            // "1,3". Only integers go into this string, which is why it can be inlined into the IN
            // clause below.
            string where_sizon = "";
            for (int i = 0; i < cLSizon.Items.Count; i++)
            {
                if (cLSizon.GetItemChecked(i))
                {
                    where_sizon += (where_sizon != "" ? "," : "")+Convert.ToString(i+1);
                }
            }
            // Row 1 holds the headers, so the first product block starts at row 2; n always points
            // at the first row of the next block.
            int n = 2;//excel литера по строкам всегда А

            MSO.Excel.Excel excel = new MSO.Excel.Excel();
            excel.NewDocument();
            excel.SetPaperSize(MSO.Excel.Excel.xlPaperSize.xlPaperA4);
            excel.SetOrientation(MSO.Excel.Excel.XlPageOrientation.xlLandscape);

            excel.SetColumnWidth("C1", 30);

            Font font_H = new Font("Times New Roman", 12);

            excel.SetValue("A1", "");
            excel.SetValue("B1", "Артикул");
            excel.SetValue("C1","Наименование");
            excel.SetValue("D1", "Код");
            excel.SetValue("E1", "Живой код");
            excel.SetValue("F1", "Год");
            excel.SetValue("G1", "Приход");
            excel.SetValue("H1", "Остаток на " + restDate.Value.ToString("dd.MM.yyyy"));
            excel.SetValue("I1", "Остаток");

            excel.SetColumnWidth("A1",35);

            excel.SetHorisontalAlignment("A1:I1", 3);

            SQLiteConnection sql_con = new SQLiteConnection(connectionString);
            // A second open connection runs the per-product size query while the main reader on
            // sql_con is still open.
            SQLiteConnection sql_con2 = new SQLiteConnection(connectionString); //счетчик для таблиц размеров
            sql_con.Open();
            sql_con2.Open();

                    //коллекция
                    SQLiteCommand sql_cmd = sql_con.CreateCommand();

                    // Convert.ToChar(73) is 'I', so this styles the header cells A1:I1.
                    excel.SetFont("A1:" + Convert.ToChar(73) + "1", font_H, true, false);

                    // The inner union lists every product id, name and code that occurs in COMING
                    // or EXPENSE, and the outer GROUP BY removes duplicates. The subqueries then
                    // sum all incoming and outgoing counts, the TYPE 4 incoming and TYPE 6
                    // outgoing counts, and both sums restricted to dates before @RDATE. Any of
                    // these sums is NULL when no row matches.
                    sql_cmd.CommandText = @"SELECT P.ID,P.NAME,P.CODE,PD.YEARDATE,PD.IMG,PD.ARTICUL,
                                    (SELECT SUM(C.COUNT) FROM COMING C WHERE C.ARTICUL = P.ID AND C.CODE = P.CODE AND C.TYPE = 4) AS INPR,
                                    (SELECT SUM(C.COUNT) FROM COMING C WHERE C.ARTICUL = P.ID AND C.CODE = P.CODE) AS INCOU,
                                    (SELECT SUM(E.COUNT) FROM EXPENSE E WHERE E.ARTICUL = P.ID AND E.CODE = P.CODE) AS OUTCOU,
                                    (SELECT SUM(E.COUNT) FROM EXPENSE E WHERE E.ARTICUL = P.ID AND E.CODE = P.CODE AND E.TYPE = 6) AS SPIS,
                                    (SELECT SUM(C.COUNT) FROM COMING C WHERE C.ARTICUL = P.ID AND C.CODE = P.CODE AND C.DATE < @RDATE) AS DINCOU,
                                    (SELECT SUM(E.COUNT) FROM EXPENSE E WHERE E.ARTICUL = P.ID AND E.CODE = P.CODE AND E.DATE < @RDATE) AS DOUTCOU
                                     FROM 
                                    (SELECT * FROM
                                          (SELECT PS.ID,PS.NAME,CS.CODE 
                                              FROM PRODUKT PS 
                                              LEFT JOIN COMING CS ON CS.ARTICUL = PS.ID
                                              GROUP BY PS.ID, PS.NAME, CS.CODE
                                              UNION ALL
                                              SELECT PS.ID,PS.NAME,ES.CODE 
                                              FROM PRODUKT PS 
                                              LEFT JOIN EXPENSE ES ON ES.ARTICUL = PS.ID
                                              GROUP BY PS.ID,PS.NAME,ES.CODE
                                          ) PF 
                                    GROUP BY PF.ID,PF.NAME,PF.CODE
                                     )P
                                    LEFT JOIN PROD_DET PD ON PD.PID = P.ID AND P.CODE = PD.CODE
                                    WHERE 1 = 1 ";
                    sql_cmd.Parameters.AddWithValue("RDATE", DateTimeSQLiteStart(restDate.Value));
                    // A numeric box left at 0 means no filter on that field.
                    if (BoxCodeRep.Value != 0)
                    {
                        sql_cmd.CommandText += " AND P.ID = @ID ";
                        sql_cmd.Parameters.AddWithValue("ID", BoxCodeRep.Value);
                    }
                    if (BoxKodRep.Value != 0)
                    {
                        sql_cmd.CommandText += " AND P.CODE = @CODE ";
                        sql_cmd.Parameters.AddWithValue("CODE", BoxKodRep.Value);
                    }
                    // List index 0 is stored as POL 1. This filter and the ones on PD below
                    // compare against the left-joined PROD_DET, so products without a matching
                    // PROD_DET row drop out whenever one of them is active.
                    if (BoxPolRep.SelectedIndex != -1)//если пол выбран
                    {
                        sql_cmd.CommandText += " AND PD.POL = @POL ";
                        sql_cmd.Parameters.AddWithValue("POL", BoxPolRep.SelectedIndex+1);//кроме нуля
                    }
                    if (where_sizon != "")
                    {
                        sql_cmd.CommandText += " AND PD.SIZON IN (" + where_sizon + ")";
                    }
                    if (BoxYearRep.Value != 0)//если год выбран с
                    {
                        sql_cmd.CommandText += " AND PD.YEARDATE >= @YEARDATE ";
                        sql_cmd.Parameters.AddWithValue("YEARDATE", BoxYearRep.Value);
                    }
                    if (BoxYearPoRep.Value != 0)//если год выбран по
                    {
                        sql_cmd.CommandText += " AND PD.YEARDATE <= @YEARDATEPO ";
                        sql_cmd.Parameters.AddWithValue("YEARDATEPO", BoxYearPoRep.Value);
                    }
                    // Ordering by id and code fixes the vertical order of the blocks in the sheet.
                    sql_cmd.CommandText += " ORDER BY P.ID,P.CODE";
                    IDataReader reader = sql_cmd.ExecuteReader();

                    //Локальные переменные для хранения значений

                    Int32 INCOU = 0;
                    Int32 OUTCOU = 0;
                    Int32 DINCOU = 0;
                    Int32 DOUTCOU = 0;

                    // Character codes: 74 is 'J', the column for object names and the "ИТОГО"
                    // label, and the first size column becomes 75, 'K'. After 'Z' (90) the code
                    // wraps to 65 and a prefix "A" is added, giving AA, AB and so on.
                    int n_col_letter = 74;//для подстановки столбцов становится букво J,  каждая следующая строчка значения из таблицы должны начинатся с этого символа
                    string n_col_letter_upcher = "";// каждая следующая строчка значения из таблицы должны начинатся с этого символа и увеличивать эти значения

                    // n_size is the size now being written; 0 means no size yet. col_size counts
                    // the object rows under that size. n_row_endexcel is the largest such count,
                    // which sets the block height.
                    int n_size = 0;
                    int col_size = 1;
                    int n_row_endexcel = 0;
                    //счетчик
                    Int32 SUM_EXCEL = 0;

                    while (reader.Read())
                    {
                        // A NULL sum (no movements) is treated as 0 so the balance arithmetic
                        // below always works.
                        INCOU = reader["INCOU"] != DBNull.Value ? Convert.ToInt32(reader["INCOU"]) : 0;
                        OUTCOU = reader["OUTCOU"] != DBNull.Value ? Convert.ToInt32(reader["OUTCOU"]) : 0;
                        DINCOU = reader["DINCOU"] != DBNull.Value ? Convert.ToInt32(reader["DINCOU"]) : 0;
                        DOUTCOU = reader["DOUTCOU"] != DBNull.Value ? Convert.ToInt32(reader["DOUTCOU"]) : 0;

                        // Only products with a positive current balance are written, unless the
                        // "all" box is checked.
                        if ((INCOU - OUTCOU > 0) || cbAllBoss.Checked)
                        {
                            //важно первые от которых будут отталкиватся
                            n_col_letter = 74;//колонка
                            n_col_letter_upcher = "";

                            n_size = 0;
                            col_size = 1;
                            n_row_endexcel = 0;
                            SUM_EXCEL = 0;

                            if (cbAllBossDetail.Checked)
                            {
                                SQLiteCommand sql_cmd2 = sql_con2.CreateCommand();
                                // Every OBJECTS row is joined with every size that occurs in
                                // COMING or EXPENSE for this id and code. Each pair gets incoming
                                // minus outgoing, with IFNULL turning missing sums into 0. The
                                // order by size, then object id, puts all objects of one size
                                // together, which the column logic below relies on.
                                sql_cmd2.CommandText = @"SELECT ((SELECT IFNULL(SUM(C.COUNT),0) FROM COMING C WHERE C.ARTICUL = sz.ID AND 
                             sz.CODE = C.CODE AND ob.ID = C.ID_OBJECTS AND sz.SIZE = C.SIZE)- 
                         (SELECT IFNULL(SUM(E.COUNT),0) FROM EXPENSE E WHERE E.ARTICUL = sz.ID AND 
                              sz.CODE = E.CODE AND ob.ID = E.ID_OBJECTS AND sz.SIZE = E.SIZE)) AS OUTCOU,
                              ob.NAME, ob.ID AS ID_OBJECT, SIZE 
                            FROM OBJECTS ob
                            LEFT JOIN 
                            (SELECT PS.ID,PS.NAME,CS.CODE, CS.SIZE FROM COMING CS 
                             LEFT JOIN PRODUKT PS ON CS.ARTICUL = PS.ID
                              WHERE CS.ARTICUL = @ID AND CS.CODE = @CODE
                             UNION
                             SELECT PS.ID,PS.NAME,ES.CODE, ES.SIZE FROM EXPENSE ES 
                             LEFT JOIN PRODUKT PS ON ES.ARTICUL = PS.ID
                             WHERE ES.ARTICUL = @ID AND ES.CODE = @CODE    
                             ) sz ON 1 = 1
                             WHERE sz.SIZE IS NOT NULL AND ob.ID IS NOT NULL 
                             ORDER BY sz.SIZE, sz.ID, ob.ID";

                                sql_cmd2.Parameters.AddWithValue("ID", Convert.ToInt32(reader["ID"]));
                                sql_cmd2.Parameters.AddWithValue("CODE", Convert.ToInt32(reader["CODE"]));
                                IDataReader reader2 = sql_cmd2.ExecuteReader();
                                while (reader2.Read())
                                {
                                    //size
                                    if (n_size != Convert.ToInt32(reader2["SIZE"]))
                                    {
                                        // The size header goes in the column after the current
                                        // one, on the product's first row; the increment below
                                        // then moves n_col_letter onto it.
                                        excel.SetValue(n_col_letter_upcher + Convert.ToChar(n_col_letter + 1) + n.ToString(), Convert.ToString(reader2["SIZE"]));
                                        //предыдущий размер
                                        //сщуммы размера
                                        if (n_size != 0)
                                        {
                                            if ((n_col_letter == 75) && (n_col_letter_upcher == ""))//итого только если Z+1
                                            {
                                                excel.SetValue(n_col_letter_upcher + Convert.ToChar(74) + (n + col_size + 1).ToString(), "ИТОГО");
                                            }
                                            if (n_col_letter != 74) excel.SetValue(n_col_letter_upcher + Convert.ToChar(n_col_letter) + (n + col_size + 1).ToString(), Convert.ToString(SUM_EXCEL));
                                        }

                                        n_col_letter++;
                                        if (n_col_letter == 91)
                                        {
                                            n_col_letter = 65;
                                            n_col_letter_upcher += "A";
                                        }
                                        col_size = 1;
                                        SUM_EXCEL = 0;
                                    }
                                    else
                                    {
                                        // Same size as the previous row: the next object goes one
                                        // row lower in the same column.
                                        col_size++;
                                    }
                                    //поставляем наименование в первую ячейку и столбец если вышли за предел
                                    if (n_col_letter == 75)
                                    {
                                        excel.SetValue(n_col_letter_upcher + Convert.ToChar(74) + (n + col_size).ToString(), Convert.ToString(reader2["NAME"]));
                                    }
                                    excel.SetValue(n_col_letter_upcher + Convert.ToChar(n_col_letter) + (n + col_size).ToString(), Convert.ToString(reader2["OUTCOU"]));
                                    // SUM_EXCEL adds up the balances of the current size column
                                    // for its total cell.
                                    SUM_EXCEL += Convert.ToInt32(reader2["OUTCOU"]);
                                    if (col_size > n_row_endexcel)
                                    {
                                        n_row_endexcel = col_size;
                                    }
                                    n_size = Convert.ToInt32(reader2["SIZE"]);
                                }
                                //предыдущий размер
                                if (n_row_endexcel != 0)
                                {
                                    if ((n_col_letter == 75) && (n_col_letter_upcher == ""))//итого только если Z+1
                                    {
                                        excel.SetValue(n_col_letter_upcher + Convert.ToChar(74) + (n + col_size + 1).ToString(), "ИТОГО");
                                    }
                                    //сумма итого в последнюю ячейку
                                    excel.SetValue(n_col_letter_upcher + Convert.ToChar(n_col_letter) + (n + col_size + 1).ToString(), Convert.ToString(SUM_EXCEL));
                                }

                                // Borders the size grid from J on the product's first row to the
                                // last column's total row.
                                excel.SetBorderStyle("J" + n.ToString()+":"+ n_col_letter_upcher + Convert.ToChar(n_col_letter) + (n + col_size +1 ).ToString(), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);

                                reader2.Close();
                            }//если не объединить чуть ниже норам +2 была бы записана в обычном выводе в ячейке если бы n_col_letter < 75, но тогда бы нельзя было бы сделать групировку снизу чтобы высота увечится , но эта уже будет в ином столбце

                            excel.SetMerge("A" + n.ToString() + ":A" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("B" + n.ToString() + ":B" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("C" + n.ToString() + ":C" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("D" + n.ToString() + ":D" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("E" + n.ToString() + ":E" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("F" + n.ToString() + ":F" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("G" + n.ToString() + ":G" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("H" + n.ToString() + ":H" + (n + n_row_endexcel + 1).ToString(), true);
                            excel.SetMerge("I" + n.ToString() + ":I" + (n + n_row_endexcel + 1).ToString(), true);
                            // Column E shows the PROD_DET ARTICUL and column B the product id.
                            excel.SetValue("B" + n.ToString(), Convert.ToString(reader["ID"]));
                            excel.SetValue("C" + n.ToString(), Convert.ToString(reader["NAME"]));
                            excel.SetValue("D" + n.ToString(), Convert.ToString(reader["CODE"]));
                            excel.SetValue("E" + n.ToString(), reader["ARTICUL"] != DBNull.Value ? Convert.ToString(reader["ARTICUL"]) : "");
                            excel.SetValue("F" + n.ToString(), reader["YEARDATE"] != DBNull.Value ? Convert.ToString(reader["YEARDATE"]) : "");
                            // Column G is the TYPE 4 incoming sum minus the TYPE 6 outgoing sum,
                            // with missing SPIS counted as 0. It is "0" when there is no TYPE 4
                            // incoming at all.
                            excel.SetValue("G" + n.ToString(), reader["INPR"] != DBNull.Value ? Convert.ToString(Convert.ToInt32(reader["INPR"]) - (reader["SPIS"] != DBNull.Value ? Convert.ToInt32(reader["SPIS"]) : 0)) : "0");
                            excel.SetValue("H" + n.ToString(), Convert.ToString(DINCOU - DOUTCOU));
                            excel.SetValue("I" + n.ToString(), Convert.ToString(INCOU - OUTCOU));

                            // Rows are treated as 15 points each. A block shorter than 125 points
                            // gets its last row stretched so the whole block is 125. Example: with
                            // no detail, 2*15 = 30 < 125, so the last row is set to 125 - 15 = 110
                            // and height becomes 125. With 7 objects, 9*15 = 135 and nothing
                            // changes.
                            double height = (n_row_endexcel + 2) * 15;
                            if ((n_row_endexcel + 2) * 15 < 125)
                            {
                                excel.SetRowHeight("A" + (n + n_row_endexcel + 1).ToString(), 125 - ((n_row_endexcel + 1) * 15));
                                height = ((n_row_endexcel + 1) * 15) + (125 - ((n_row_endexcel + 1) * 15));
                            }
                            //выравнивание изображения
                            if (!(DBNull.Value == reader["IMG"]))
                            {
                                // Column index 4 is PD.IMG in the main SELECT. The image is
                                // written to temp.png in the program folder, overwriting the
                                // previous product's file, because AddPicture takes a file path.
                                Image img = ByteToImage((byte[])reader[4]); //поставляем картинку
                                img.Save(AppDomain.CurrentDomain.BaseDirectory + "temp.png");
                                // The vertical offset uses the integer division n /
                                // (n_row_endexcel + 2) times the block height. It subtracts 124.5
                                // when the detail grid is off.
                                excel.AddPicture("D" + (n + 2).ToString(), AppDomain.CurrentDomain.BaseDirectory + "temp.png",0,Convert.ToInt32(Math.Truncate((n / (n_row_endexcel +2))*(height-0.5)-(cbAllBossDetail.Checked ? 0 : 124.5)+17)));
                            }
                            //next string excel
                            n = n + n_row_endexcel + 2;
                        }
                    }

                    // n - 1 is the last row written, so borders and centring cover the header and
                    // every product block in A to I.
                    excel.SetBorderStyle("A1:"+ Convert.ToChar(73) + Convert.ToString(n - 1), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);
                    excel.SetHorisontalAlignment("B1:" + Convert.ToChar(73) + Convert.ToString(n - 1), 3);
                    //final
                    
                    reader.Close();
                    sql_con.Close();
            // The workbook is shown only after all rows are written.
            excel.Visible = true;
        }
        private void D24_Click(object sender, EventArgs e)
        {
            this.Text = "Отчет Руководителя";
            tabControle.SelectedTab = PageRedDir;

            restDate.Value = DateTime.Now;
        }
        /// <summary>
        /// The button's Tag selects the direction: "1" copies PROD_DET from the working database
        /// into the chosen file, and any other number copies it from the chosen file into the
        /// working database. The Tag must parse as an unsigned 16-bit number.
        /// </summary>
        private void button34_Click_1(object sender, EventArgs e)
        {
            int direction = Convert.ToUInt16(((Button)sender).Tag.ToString());
            string dbFile = "";

            labelState.Text = "";
            labelextend.Text = "";
            labelComing.Text = "";

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "sqlite files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "shoestore.sqlite3";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dbFile = openFileDialog1.FileName;
            }
            
            // dbFile stays empty when the dialog is cancelled, and then nothing is touched.
            if (dbFile != "")
            {
                string connectionString2 = "Data Source=" + openFileDialog1.FileName + ";Version=3;";
                //backup
                SQLiteConnection sql_con;
                SQLiteConnection sql_con1;
                SQLiteCommand backup_cmd;
                SQLiteCommand sql_cmd;
                // sql_con is always the source and sql_con1 the target, whichever direction was
                // chosen.
                if (direction == 1)
                {
                    sql_con = new SQLiteConnection(connectionString);
                    sql_con1 = new SQLiteConnection(connectionString2);
                }
                else
                {
                    sql_con1 = new SQLiteConnection(connectionString);
                    sql_con = new SQLiteConnection(connectionString2);
                }
                sql_con1.Open();
                sql_con.Open();
                //count
                int rows = 0;
                //труцируем                   
                labelState2.Text = "Синхронизации справочника цены";
                backup_cmd = sql_con1.CreateCommand();
                // Every PROD_DET row in the target is deleted before copying, so the target ends
                // with exactly the source's rows, IDs included.
                backup_cmd.CommandText = @"DELETE FROM PROD_DET";
                backup_cmd.ExecuteNonQuery();
                // Rows are read in pages of iter rows with LIMIT/OFFSET. Each page is closed
                // before the next page is queried.
                int iter = 100;
                int offset = 0;
                bool moreRows = true;
                while (moreRows)
                {
                    int count_rows = 0;
                    sql_cmd = sql_con.CreateCommand();
                    sql_cmd.CommandText = @"SELECT ID,PID,CODE,POL,SIZON,YEARDATE,IMG,F_IMG,ARTICUL FROM PROD_DET LIMIT " + Convert.ToString(iter) + " OFFSET " + Convert.ToString(offset) + ";";
                    IDataReader reader = sql_cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        count_rows++;
                        backup_cmd = sql_con1.CreateCommand();
                        // When IMG is NULL the insert leaves that column out, so the target's
                        // column default applies. Otherwise the bytes are bound below as a binary
                        // parameter.
                        if (!(DBNull.Value == reader["IMG"]))
                        {
                            backup_cmd.CommandText = @"INSERT INTO PROD_DET(ID,PID,CODE,POL,SIZON,YEARDATE,IMG,F_IMG,ARTICUL)
                                                      VALUES(@ID,@PID,@CODE,@POL,@SIZON,@YEARDATE,@IMG,@F_IMG,@ARTICUL);";
                        }
                        else
                        {
                            backup_cmd.CommandText = @"INSERT INTO PROD_DET(ID,PID,CODE,POL,SIZON,YEARDATE,F_IMG,ARTICUL)
                                                      VALUES(@ID,@PID,@CODE,@POL,@SIZON,@YEARDATE,@F_IMG,@ARTICUL);";
                        }
                        
                        // ID is bound as text; the other integer columns are bound as Int64, and
                        // NULLs are passed through as DBNull.
                        backup_cmd.Parameters.AddWithValue("ID", Convert.ToString(reader["ID"]));
                        backup_cmd.Parameters.AddWithValue("PID", Convert.ToInt64(reader["PID"]));
                        backup_cmd.Parameters.AddWithValue("CODE", Convert.ToInt64(reader["CODE"]));
                        if (!(DBNull.Value == reader["POL"]))
                        {
                            backup_cmd.Parameters.AddWithValue("POL", Convert.ToInt64(reader["POL"]));
                        }
                        else
                        {
                            backup_cmd.Parameters.AddWithValue("POL", DBNull.Value);
                        }
                        if (!(DBNull.Value == reader["SIZON"]))
                        {
                            backup_cmd.Parameters.AddWithValue("SIZON", Convert.ToInt64(reader["SIZON"]));
                        }
                        else
                        {
                            backup_cmd.Parameters.AddWithValue("SIZON", DBNull.Value);
                        }
                        if (!(DBNull.Value == reader["YEARDATE"]))
                        {
                            backup_cmd.Parameters.AddWithValue("YEARDATE", Convert.ToInt64(reader["YEARDATE"]));
                        }
                        else
                        {
                            backup_cmd.Parameters.AddWithValue("YEARDATE", DBNull.Value);
                        }
                        if (!(DBNull.Value == reader["F_IMG"]))
                        {
                            backup_cmd.Parameters.AddWithValue("F_IMG", Convert.ToInt64(reader["F_IMG"]));
                        }
                        else
                        {
                            backup_cmd.Parameters.AddWithValue("F_IMG", DBNull.Value);
                        }
                        if (!(DBNull.Value == reader["ARTICUL"]))
                        {
                            backup_cmd.Parameters.AddWithValue("ARTICUL", Convert.ToString(reader["ARTICUL"]));
                        }
                        else
                        {
                            backup_cmd.Parameters.AddWithValue("ARTICUL", DBNull.Value);
                        }

                        if (!(DBNull.Value == reader["IMG"]))
                        {
                            // Index 6 is IMG in this SELECT's column list.
                            byte[] Image_byte = (byte[])reader[6];
                            SQLiteParameter Image_param = new SQLiteParameter("@IMG", System.Data.DbType.Binary);

                            Image_param.Value = Image_byte;
                            backup_cmd.Parameters.Add(Image_param);
                        }

                        backup_cmd.ExecuteNonQuery();
                        rows++;
                    }
                    reader.Close();
                    //если максимум строк меньше итераций значит заканчиваем цикл
                    if (count_rows < iter) { moreRows = false; }
                    offset += iter;
                }
                //ЗАКРЫЛИ ДВа ПОДКЛЮЧЕНИЯ                   
                sql_con.Close();
                sql_con1.Close();
                // rows counts every inserted row over all pages.
                labelTovar.Text = "Синхронизации справочника товаров с кодом завершена :" + Convert.ToString(rows);
            }
        }
        private void label122_Click(object sender, EventArgs e)
        {
        }

        private void exchangeallcost_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Shows the first price minus the second, rounded up: 100.2 and 50 give 51. Either box
        /// empty clears the label. Text that does not parse as a number throws, which the empty
        /// catch swallows, so the label keeps its last value.
        /// </summary>
        private void exchangeallcost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (exchangeallcost.Text != "" & exchangeallcost1.Text != "")
                {
                    double exchcost = Convert.ToDouble(exchangeallcost.Text);
                    double exchcost1 = Convert.ToDouble(exchangeallcost1.Text);
                    labelRazn.Text = Convert.ToString(Math.Ceiling(exchcost - exchcost1));
                }
                else
                {
                    labelRazn.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same calculation as the exchange pair, for the Magallcost boxes and labelRazn1.
        /// </summary>
        private void Magallcost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Magallcost.Text != "" & Magallcost1.Text != "")
                {
                    double exchcost = Convert.ToDouble(Magallcost.Text);
                    double exchcost1 = Convert.ToDouble(Magallcost1.Text);
                    labelRazn1.Text = Convert.ToString(Math.Ceiling(exchcost - exchcost1));
                }
                else
                {
                    labelRazn1.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }
        private void findPrice_Click(object sender, EventArgs e)
        {
            PiceSelect();//выборка цены

        }
        /// <summary>
        /// Both code filters are set to 0 before the price list is reloaded.
        /// </summary>
        private void clearFindPrice_Click(object sender, EventArgs e)
        {
            BoxCodePrice.Value = 0;
            BoxKodPrice.Value = 0;
            PiceSelect();//выборка цены

        }
        //продаем
        private void payssale_TextChanged(object sender, EventArgs e)
        {
            // Nothing is recalculated while cost or discount is empty or while cbpayssale is
            // checked.
            if (payscost.Text != "" & payssale.Text != "" & !cbpayssale.Checked)
            {
                DialogResult dr;

                // Bounds apply only when they are above 0. Answering No puts the bound into the
                // box, and that new text raises TextChanged again, so the total is then computed
                // from the bound.
                if (max_sale > 0) if (Convert.ToDouble(payssale.Text) > max_sale) {
                        dr = MessageBox.Show("Максимально допустимая скидка " + max_sale.ToString()+" % Продолжить?", "Внимание", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            payssale.Text = max_sale.ToString();
                        }
                }
                if (min_sale > 0) if (Convert.ToDouble(payssale.Text) < min_sale)
                {
                        dr = MessageBox.Show("Минимально допустимая скидка " + min_sale.ToString() + " % Продолжить?", "Внимание", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.No)
                        {
                            payssale.Text = min_sale.ToString();
                        }
                }
                // With a card number entered and the label in points mode, the discount is an
                // amount of bonus points, not a percent. It is capped at the balance from
                // left_bonus(), and the total is cost minus that amount.
                if (payscadr.Text != "" & lbpayssale.Text == "Скидка баллов")
                {
                    double nedbal = left_bonus();
                    if (nedbal - Convert.ToDouble(payssale.Text) < 0)
                    {
                        MessageBox.Show("Не достаточно бонусов.Остаток бонусов " + nedbal);
                        payssale.Text = nedbal.ToString();
                    }
                    paysallcost.Text = (Convert.ToDouble(payscost.Text) - Convert.ToDouble(payssale.Text)).ToString();
                }
                else
                {
                    double cost = Convert.ToDouble(payscost.Text);
                    double sale = Convert.ToDouble(payssale.Text);
                    // Percent discount rounded up: cost 1999 with 15 gives 1999 - 299.85 =
                    // 1699.15, shown as 1700.
                    paysallcost.Text = Convert.ToString(Math.Ceiling(cost - (cost * sale) / 100));
                }
            }
        }

        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only on an
        /// explicit dispose, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
