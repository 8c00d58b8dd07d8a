/*
 * Merges four tables, COMING, EXPENSE, CLIENTS and CLIENTS_OPER, in both directions between the
 * database behind connectionString and an SQLite file the user picks. For each table both sides
 * are read in the same sort order and walked together like the merge step of a merge sort. Rows
 * whose IDs match at the two cursors are skipped. Otherwise the row with the smaller sort key is
 * inserted into the database that lacks it, and once one side runs out, the rest of the other side
 * is appended to it. The tables are processed one after another on two connections that stay open
 * for the whole run, with progress counts written to form labels; rows are only ever added, never
 * updated or deleted.
 */
namespace ShoeStore {
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Windows.Forms;


    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// The whole synchronisation runs synchronously in this click handler on the UI thread. The
        /// label text set inside the loops is painted only when the message loop regains control,
        /// so the running counts may not be visible until the handler returns.
        /// </summary>
        private void button9_Click(System.Object sender, System.EventArgs e) {//Синхронизация
            // An empty string means no file was chosen. It stays empty when the dialog is
            // cancelled, and then the whole sync block below is skipped.
            string selectedFile = "";
            // The three status labels are cleared first, so text from an earlier run is not left
            // showing if this run is cancelled or stops partway.
            labelState.Text = "";
            labelextend.Text = "";
            labelComing.Text = "";
            openFileDialog1.InitialDirectory = @"c:\";
            // The *.* pattern lets the user choose any file. A file that is not an SQLite database
            // is only rejected when it is opened or first queried below, and the resulting
            // exception stops the handler.
            openFileDialog1.Filter = @"sqlite files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            // Pre-fills the file name shown in the dialog; the user can still browse to and pick
            // any other path.
            openFileDialog1.FileName = @"shoestore.sqlite3";
            // The path is copied only on an OK result. Cancel or closing the dialog leaves
            // selectedFile empty.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                selectedFile = openFileDialog1.FileName;
            }
            if (selectedFile != "") {
                // The chosen path is inserted into the connection string as it stands; FileName
                // holds the same value as selectedFile at this point. Version=3 selects the SQLite
                // 3 format used by System.Data.SQLite.
                string fileConnectionString = "Data Source=" + openFileDialog1.FileName + ";Version=3;";
                SQLiteConnection fileConnection = new SQLiteConnection(fileConnectionString);
                // The file connection is opened first. It stays open across all four table passes
                // and is closed only after the last pass, at the end of this block.
                fileConnection.Open();
                // This is the local side. Its rows are read through rdr, and rows it lacks are
                // written to it with cmd_i. In every branch below, "rdr"/"cmd_i" mean local and
                // "rdr_s"/"cmd_s" mean the chosen file.
                SQLiteConnection sqliteConn = new SQLiteConnection(connectionString);
                sqliteConn.Open();
                // cmd runs the local SELECT. cmd_s first runs the file SELECT and is then
                // reassigned to each insert into the file. cmd_i carries each insert into the
                // local database.
                SQLiteCommand cmd;
                SQLiteCommand cmd_s;
                SQLiteCommand cmd_i;
                IDataReader rdr;
                IDataReader rdr_s;
                // allcount counts merge steps per table: each copied row adds one, and each
                // matched pair adds one. Example: local IDs A,B,C and file IDs A,C give match A
                // (1), copy B (2), match C (3), so allcount ends at the number of distinct IDs the
                // walk saw.
                int allcount = 0;
                // Each flag is true while its reader is positioned on a valid row. Both start
                // true, and the priming reads below turn a flag off at once if its table is empty.
                bool openrdr = true;
                bool openrdr_s = true;
                //-------------------------------------
                // ОБРАБОТКА ПРИХОДОВ
                //-------------------------------------
                labelState.Text = "Синхронизация прихдов товара";
                // COMING pass: both commands are built on their own connection, so the two readers
                // run independently.
                cmd = sqliteConn.CreateCommand();
                cmd_s = fileConnection.CreateCommand();
                // Both sides use the same ORDER BY as the key comparison inside the loop: COUNTER,
                // then ID_COUNTER, ascending. The walk relies on this shared order to decide which
                // side is behind.
                cmd.CommandText = "SELECT * FROM " + "COMING" + " ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                cmd_s.CommandText = "SELECT * FROM " + "COMING" + " ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                //читаем
                rdr = cmd.ExecuteReader();
                // A reader is now open on each connection. It stays open while inserts are
                // executed on that same connection during the walk.
                rdr_s = cmd_s.ExecuteReader();





                // The priming reads position each reader on its first row. An empty table clears
                // its flag here; if both tables are empty the loop body never runs and allcount
                // stays 0.
                if (!rdr.Read()) openrdr = false;
                if (!rdr_s.Read()) openrdr_s = false;
                // Each pass through the loop takes exactly one step. For any pair of flag values
                // only one of the three ifs below is true, and a step clears only the flag of the
                // reader it advanced, so a later if in the same pass cannot become true. The
                // non-short-circuit | and & evaluate both operands, which makes no difference for
                // these plain booleans.
                while (openrdr | openrdr_s) { //пока не конец обоих таблиц
                    //если первый закончился а второй нет то дописываем в конец таблице
                    if (((!openrdr) & (openrdr_s))) {
                        // The local side is exhausted but the file still has rows, so the file's
                        // current row is copied into local COMING and only the file reader moves
                        // on.
                        cmd_i = sqliteConn.CreateCommand();
                        // The column list and the VALUES placeholders must name the same fields.
                        // The values are supplied by parameter name below, so the order of the
                        // AddWithValue calls does not need to follow the column order.
                        cmd_i.CommandText = " insert into COMING " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                        "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,@CLIENT);";
                        // ID is copied as text and is the only field used to recognise the same
                        // row on both sides.
                        cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                        // Convert.ToInt32 throws on DBNull and on values outside the Int32 range.
                        // Such an exception ends the handler, but inserts already executed stay in
                        // place.
                        cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr_s["ID_OBJECTS"]));
                        cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                        cmd_i.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr_s["CASHMEMO"]));
                        // Dates are read as DateTime and passed through DateTimeSQLite before
                        // binding. The stored value is therefore whatever that method returns, not
                        // the raw column value from the source.
                        cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                        cmd_i.Parameters.AddWithValue("DATE_DP", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE_DP"])));
                        cmd_i.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr_s["ARTICUL"]));
                        cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                        cmd_i.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr_s["CODE"]));
                        // SIZE and the three price fields (COST, SALE, COSTSALE) are bound as
                        // double.
                        cmd_i.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr_s["SIZE"]));
                        cmd_i.Parameters.AddWithValue("COST", Convert.ToDouble(rdr_s["COST"]));
                        cmd_i.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr_s["SALE"]));
                        cmd_i.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr_s["COSTSALE"]));
                        cmd_i.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr_s["ID_TABLE"]));
                        cmd_i.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr_s["COUNT"]));
                        cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                        cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                        // No transaction wraps the inserts, so under SQLite's default autocommit
                        // each ExecuteNonQuery is committed on its own. Rows copied before a
                        // failure remain on both sides.
                        cmd_i.ExecuteNonQuery();
                        // Only the reader whose row was just copied is advanced. When it runs out
                        // its flag turns false, and the loop ends if the other side is already
                        // finished.
                        if (!rdr_s.Read()) openrdr_s = false;
                        // Counts one copied row, file to local.
                        allcount++;
                    }
                    // Mirror of the branch above: the file is exhausted while local still has
                    // rows, so the current local row is inserted into the file's COMING table.
                    if ((openrdr) & (!openrdr_s)) {
                        // Reassigning cmd_s does not affect rdr_s, which belongs to the SELECT
                        // command object created earlier. A fresh command is built for every
                        // insert, so parameters from previous rows never pile up on it.
                        cmd_s = fileConnection.CreateCommand();
                        cmd_s.CommandText = " insert into COMING " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                        "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,@CLIENT);";
                        cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                        cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr["ID_OBJECTS"]));
                        cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                        cmd_s.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr["CASHMEMO"]));
                        cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                        cmd_s.Parameters.AddWithValue("DATE_DP", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE_DP"])));
                        cmd_s.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr["ARTICUL"]));
                        cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                        cmd_s.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr["CODE"]));
                        cmd_s.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr["SIZE"]));
                        cmd_s.Parameters.AddWithValue("COST", Convert.ToDouble(rdr["COST"]));
                        cmd_s.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr["SALE"]));
                        cmd_s.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr["COSTSALE"]));
                        cmd_s.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr["ID_TABLE"]));
                        cmd_s.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr["COUNT"]));
                        cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                        cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                        cmd_s.ExecuteNonQuery();
                        // Advances the local reader past the row just written to the file.
                        if (!rdr.Read()) openrdr = false;
                        allcount++;
                    }
                    // Both readers have a current row, so the two rows are compared to decide
                    // which side, if either, is missing one.
                    if ((openrdr) & (openrdr_s)) {
                        // Matching compares the ID text at the two cursor positions only. A row
                        // present on both sides with the same ID is counted once and left
                        // unchanged on both, even if its other columns differ.
                        if (Convert.ToString(rdr["ID"]) == Convert.ToString(rdr_s["ID"])) {
                            if (!rdr.Read()) openrdr = false;
                            if (!rdr_s.Read()) openrdr_s = false;
                            // A matched pair counts as a single step.
                            allcount++;
                        } else {
                            // Compares (COUNTER, ID_COUNTER) read as Int64, and is true when the
                            // local row sorts strictly before the file row. Example: local (5,2)
                            // vs file (5,7) has equal COUNTERs and 2 < 7, so the local row goes to
                            // the file. Local (6,1) vs file (5,9) has 6 > 5, so the file row goes
                            // to local.
                            if ((Convert.ToInt64(rdr["COUNTER"]) < Convert.ToInt64(rdr_s["COUNTER"])) ||
                            ((Convert.ToInt64(rdr["COUNTER"]) == Convert.ToInt64(rdr_s["COUNTER"])) &
                            (Convert.ToInt64(rdr["ID_COUNTER"]) < Convert.ToInt64(rdr_s["ID_COUNTER"])))) {
                                // The local row is behind, so the file does not have it. It is
                                // inserted into the file and only rdr moves on; the file's current
                                // row is kept for the next comparison.
                                cmd_s = fileConnection.CreateCommand();
                                cmd_s.CommandText = " insert into COMING " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                                "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,@CLIENT);";
                                cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                                cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr["ID_OBJECTS"]));
                                cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                                cmd_s.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr["CASHMEMO"]));
                                cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                                cmd_s.Parameters.AddWithValue("DATE_DP", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE_DP"])));
                                cmd_s.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr["ARTICUL"]));
                                cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                                cmd_s.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr["CODE"]));
                                cmd_s.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr["SIZE"]));
                                cmd_s.Parameters.AddWithValue("COST", Convert.ToDouble(rdr["COST"]));
                                cmd_s.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr["SALE"]));
                                cmd_s.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr["COSTSALE"]));
                                cmd_s.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr["ID_TABLE"]));
                                cmd_s.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr["COUNT"]));
                                cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                                cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                                cmd_s.ExecuteNonQuery();
                                // Only the local reader advances. The same file row is then
                                // compared with the next local row.
                                if (!rdr.Read()) openrdr = false;
                                allcount++;
                            } else {
                                // This branch runs when the file row sorts first, or when both
                                // keys are equal but the IDs differ. Example: local (3,4) with ID
                                // X vs file (3,4) with ID Y fails both tests above, so Y is
                                // inserted locally and rdr_s moves on, while X waits for a later
                                // step.
                                cmd_i = sqliteConn.CreateCommand();
                                cmd_i.CommandText = " insert into COMING " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,DATE_DP,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,CLIENT) " +
                                "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@DATE_DP,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,@CLIENT);";
                                cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                                cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr_s["ID_OBJECTS"]));
                                cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                                cmd_i.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr_s["CASHMEMO"]));
                                cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                                cmd_i.Parameters.AddWithValue("DATE_DP", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE_DP"])));
                                cmd_i.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr_s["ARTICUL"]));
                                cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                                cmd_i.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr_s["CODE"]));
                                cmd_i.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr_s["SIZE"]));
                                cmd_i.Parameters.AddWithValue("COST", Convert.ToDouble(rdr_s["COST"]));
                                cmd_i.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr_s["SALE"]));
                                cmd_i.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr_s["COSTSALE"]));
                                cmd_i.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr_s["ID_TABLE"]));
                                cmd_i.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr_s["COUNT"]));
                                cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                                cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                                cmd_i.ExecuteNonQuery();
                                // Advancing only the file reader keeps the local row current, so
                                // it is compared again against the file's next row.
                                if (!rdr_s.Read()) openrdr_s = false;
                                allcount++;
                            }
                        }
                    }
                    //-----------
                    labelComing.Text = Convert.ToString(allcount);
                }
                // The final COMING count replaces the running number shown in labelComing.
                labelComing.Text = "Синхронизации прихдов завершена :" + Convert.ToString(allcount);
                // Both readers are closed before the next table, so cmd, cmd_s, rdr, rdr_s and the
                // flags can be reused for the EXPENSE pass on the same two connections.
                rdr.Close();
                rdr_s.Close();
                //-------------------------------------
                // КОНЕЦ ОБРАБОТКА ПРИХОДОВ
                //-------------------------------------


                //-------------------------------------
                // ОБРАБОТКА РАСХОДОВ
                //-------------------------------------
                allcount = 0;
                // The flags are reset to true; the priming reads below set them from the EXPENSE
                // data.
                openrdr = true;
                openrdr_s = true;
                labelState.Text = "Синхронизация расходов товара";
                // EXPENSE pass: the same walk as COMING, but with a different column set.
                cmd = sqliteConn.CreateCommand();
                cmd_s = fileConnection.CreateCommand();
                // The same (COUNTER, ID_COUNTER) sort key as the comparison in the loop; both
                // sides must agree on it for the walk to pair rows correctly.
                cmd.CommandText = "SELECT * FROM " + "EXPENSE" + " ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                cmd_s.CommandText = "SELECT * FROM " + "EXPENSE" + " ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                //читаем
                rdr = cmd.ExecuteReader();
                rdr_s = cmd_s.ExecuteReader();
                // Empty-table edge case again: an empty EXPENSE side starts the loop in
                // append-only mode for the other side.
                if (!rdr.Read()) openrdr = false;
                if (!rdr_s.Read()) openrdr_s = false;
                while (openrdr | openrdr_s) {
                    // обработаем таблицу второго объекта (обновляем первый)
                    if ((!openrdr) & (openrdr_s)) {
                        // The local side is exhausted, so the file's EXPENSE row is copied into
                        // local.
                        cmd_i = sqliteConn.CreateCommand();
                        // Unlike COMING, this insert has no DATE_DP and writes a literal 0 into BU
                        // and COR instead of copying them. The receiving side therefore gets 0 in
                        // both columns, whatever the source row held.
                        cmd_i.CommandText = " insert into EXPENSE " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                        "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,0,0,@CLIENT);";
                        cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                        cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr_s["ID_OBJECTS"]));
                        cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                        cmd_i.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr_s["CASHMEMO"]));
                        // Only DATE is converted here, through DateTimeSQLite as in the COMING
                        // pass.
                        cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                        cmd_i.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr_s["ARTICUL"]));
                        cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                        cmd_i.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr_s["CODE"]));
                        cmd_i.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr_s["SIZE"]));
                        cmd_i.Parameters.AddWithValue("COST", Convert.ToDouble(rdr_s["COST"]));
                        cmd_i.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr_s["SALE"]));
                        cmd_i.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr_s["COSTSALE"]));
                        cmd_i.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr_s["ID_TABLE"]));
                        cmd_i.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr_s["COUNT"]));
                        cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                        cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                        cmd_i.ExecuteNonQuery();

                        // Moves the file reader on; the local flag is already false, so this step
                        // is the whole loop pass.
                        if (!rdr_s.Read()) openrdr_s = false;
                        allcount++;
                    }
                    //обработаем таблицу первого объекта (объновляем второй)
                    if ((openrdr) & (!openrdr_s)) {
                        // Mirror case: the file is exhausted, so the local EXPENSE row is written
                        // to the file with the same fixed zeros for BU and COR.
                        cmd_s = fileConnection.CreateCommand();
                        cmd_s.CommandText = " insert into EXPENSE " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                        "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,0,0,@CLIENT);";
                        cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                        cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr["ID_OBJECTS"]));
                        cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                        cmd_s.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr["CASHMEMO"]));
                        cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                        cmd_s.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr["ARTICUL"]));
                        cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                        cmd_s.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr["CODE"]));
                        cmd_s.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr["SIZE"]));
                        cmd_s.Parameters.AddWithValue("COST", Convert.ToDouble(rdr["COST"]));
                        cmd_s.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr["SALE"]));
                        cmd_s.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr["COSTSALE"]));
                        cmd_s.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr["ID_TABLE"]));
                        cmd_s.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr["COUNT"]));
                        cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                        cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                        cmd_s.ExecuteNonQuery();

                        // Advances local; when it also runs out, both flags are false and the loop
                        // exits.
                        if (!rdr.Read()) openrdr = false;
                        allcount++;
                    }
                    // Both sides have a current row, so the rows are compared.
                    if ((openrdr) & (openrdr_s)) {
                        // An equal ID means both sides already hold this expense row, so both
                        // readers advance and nothing is written.
                        if (Convert.ToString(rdr["ID"]) == Convert.ToString(rdr_s["ID"])) {
                            if (!rdr.Read()) openrdr = false;
                            if (!rdr_s.Read()) openrdr_s = false;
                            allcount++;
                        } else {
                            // Same ordering test as in COMING: true only when the local (COUNTER,
                            // ID_COUNTER) is strictly smaller, as a pair, than the file's.
                            if ((Convert.ToInt64(rdr["COUNTER"]) < Convert.ToInt64(rdr_s["COUNTER"])) ||
                            ((Convert.ToInt64(rdr["COUNTER"]) == Convert.ToInt64(rdr_s["COUNTER"])) &
                            (Convert.ToInt64(rdr["ID_COUNTER"]) < Convert.ToInt64(rdr_s["ID_COUNTER"])))) {
                                //если хоть один больше первого второй дозаписываем запись первого
                                cmd_s = fileConnection.CreateCommand();
                                // The local row sorts first and is missing from the file, so it is
                                // appended there, with BU and COR written as 0.
                                cmd_s.CommandText = " insert into EXPENSE " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                                "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,0,0,@CLIENT);";
                                cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                                cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr["ID_OBJECTS"]));
                                cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                                cmd_s.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr["CASHMEMO"]));
                                cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                                cmd_s.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr["ARTICUL"]));
                                cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                                cmd_s.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr["CODE"]));
                                cmd_s.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr["SIZE"]));
                                cmd_s.Parameters.AddWithValue("COST", Convert.ToDouble(rdr["COST"]));
                                cmd_s.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr["SALE"]));
                                cmd_s.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr["COSTSALE"]));
                                cmd_s.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr["ID_TABLE"]));
                                cmd_s.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr["COUNT"]));
                                cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                                cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                                cmd_s.ExecuteNonQuery();

                                // Only the local cursor moves; the file row is compared again on
                                // the next pass.
                                if (!rdr.Read()) openrdr = false;
                                allcount++;
                            } else {
                                //если хоть один больше первого второй дозаписываем запись второго
                                cmd_i = sqliteConn.CreateCommand();
                                // The file row sorts first, or has an equal key with a different
                                // ID, so it is inserted into the local EXPENSE table.
                                cmd_i.CommandText = " insert into EXPENSE " + "(ID,COUNTER,ID_COUNTER,ID_OBJECTS,TYPE,CASHMEMO,DATE,ARTICUL,NAME,CODE,SIZE,COST,SALE,COSTSALE,ID_TABLE,COUNT,ID_USERS,BU,COR,CLIENT) " +
                                "values(@ID,@COUNTER,@ID_COUNTER,@ID_OBJECTS,@TYPE,@CASHMEMO,@DATE,@ARTICUL,@NAME,@CODE,@SIZE,@COST,@SALE,@COSTSALE,@ID_TABLE,@COUNT,@ID_USERS,0,0,@CLIENT);";
                                cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                                cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(rdr_s["ID_OBJECTS"]));
                                cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                                cmd_i.Parameters.AddWithValue("CASHMEMO", Convert.ToInt32(rdr_s["CASHMEMO"]));
                                cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                                cmd_i.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(rdr_s["ARTICUL"]));
                                cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                                cmd_i.Parameters.AddWithValue("CODE", Convert.ToInt32(rdr_s["CODE"]));
                                cmd_i.Parameters.AddWithValue("SIZE", Convert.ToDouble(rdr_s["SIZE"]));
                                cmd_i.Parameters.AddWithValue("COST", Convert.ToDouble(rdr_s["COST"]));
                                cmd_i.Parameters.AddWithValue("SALE", Convert.ToDouble(rdr_s["SALE"]));
                                cmd_i.Parameters.AddWithValue("COSTSALE", Convert.ToDouble(rdr_s["COSTSALE"]));
                                cmd_i.Parameters.AddWithValue("ID_TABLE", Convert.ToString(rdr_s["ID_TABLE"]));
                                cmd_i.Parameters.AddWithValue("COUNT", Convert.ToInt32(rdr_s["COUNT"]));
                                cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                                cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                                cmd_i.ExecuteNonQuery();
                                // Only the file cursor moves; the local row stays current for the
                                // next comparison.
                                if (!rdr_s.Read()) openrdr_s = false;
                                allcount++;
                            }
                        }
                    }
                    //-----------
                    labelextend.Text = Convert.ToString(allcount);
                }
                // The EXPENSE summary goes to labelextend, which the two later passes overwrite
                // with their own counts.
                labelextend.Text = "Синхронизации расходов завершена :" + Convert.ToString(allcount);
                // Closing both readers before the next table ends their read statements on the two
                // connections.
                rdr.Close();
                rdr_s.Close();
                //-------------------------------------
                // КОНЕЦ ОБРАБОТКА РАСХОДОВ
                //-------------------------------------
                //-------------------------------------
                // ОБРАБОТКА КЛИЕНТОВ
                //-------------------------------------
                allcount = 0;
                // The flags are reset for the CLIENTS pass; allcount was zeroed just above.
                openrdr = true;
                openrdr_s = true;
                // CLIENTS pass: rows are sorted and compared by ID alone, with no COUNTER key.
                labelState.Text = "Синхронизация карт клиентов";
                cmd = sqliteConn.CreateCommand();
                cmd_s = fileConnection.CreateCommand();
                // The walk requires ORDER BY ID to produce the same order as the Int64 comparison
                // used below, which means IDs that sort numerically. Example: local IDs 3, 7 and
                // file IDs 3, 5, 7 give: match 3, copy 5 to local, match 7.
                cmd.CommandText = "SELECT * FROM " + "CLIENTS" + "  ORDER BY ID;";
                cmd_s.CommandText = "SELECT * FROM " + "CLIENTS" + "  ORDER BY ID;";
                //читаем
                rdr = cmd.ExecuteReader();
                rdr_s = cmd_s.ExecuteReader();
                // Priming reads for the CLIENTS walk. Both tables empty means zero steps.
                if (!rdr.Read()) openrdr = false;
                if (!rdr_s.Read()) openrdr_s = false;
                while (openrdr | openrdr_s) {
                    // обработаем таблицу второго объекта (обновляем первый)
                    if ((!openrdr) & (openrdr_s)) {
                        // The local side is exhausted, so the file's client row is copied into
                        // local.
                        cmd_i = sqliteConn.CreateCommand();
                        // Only ID and NAME are copied for a client record.
                        cmd_i.CommandText = " INSERT INTO CLIENTS(ID,NAME) " +
                        " VALUES (@ID,@NAME); ";
                        cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                        cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                        cmd_i.ExecuteNonQuery();
                        if (!rdr_s.Read()) openrdr_s = false;
                        allcount++;
                    }
                    //обработаем таблицу первого объекта (объновляем второй)
                    if ((openrdr) & (!openrdr_s)) {
                        // The file side is exhausted, so the local client row is appended to the
                        // file.
                        cmd_s = fileConnection.CreateCommand();
                        cmd_s.CommandText = " INSERT INTO CLIENTS(ID,NAME) " +
                        " VALUES (@ID,@NAME); ";
                        cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                        cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                        cmd_s.ExecuteNonQuery();
                        // Advances local past the client just copied.
                        if (!rdr.Read()) openrdr = false;
                        allcount++;
                    }
                    //если таблицы не пустые
                    if ((openrdr) & (openrdr_s)) {
                        // The same client ID on both sides counts once, and both cursors move on.
                        if (Convert.ToString(rdr["ID"]) == Convert.ToString(rdr_s["ID"])) {
                            if (!rdr.Read()) openrdr = false;
                            if (!rdr_s.Read()) openrdr_s = false;
                            allcount++;
                        } else {
                            // Convert.ToInt64 parses the ID, so a non-numeric text ID throws
                            // FormatException here. Example: local ID 4 vs file ID 6 gives 4 < 6,
                            // so client 4 is written to the file and only the local cursor
                            // advances.
                            if ((Convert.ToInt64(rdr["ID"]) < Convert.ToInt64(rdr_s["ID"]))) {
                                //если хоть один больше первого второй дозаписываем запись первого
                                cmd_s = fileConnection.CreateCommand();
                                // The local client ID is smaller, so the file lacks this client
                                // and it is inserted there.
                                cmd_s.CommandText = " INSERT INTO CLIENTS(ID,NAME) " +
                                " VALUES (@ID,@NAME); ";
                                cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                                cmd_s.Parameters.AddWithValue("NAME", Convert.ToString(rdr["NAME"]));
                                cmd_s.ExecuteNonQuery();
                                // Keeps the file row current for comparison with the next local
                                // client.
                                if (!rdr.Read()) openrdr = false;
                                allcount++;
                            } else {
                                //если хоть один больше первого второй дозаписываем запись второго
                                cmd_i = sqliteConn.CreateCommand();
                                // The file's client ID is smaller, so local lacks it and it is
                                // copied into local.
                                cmd_i.CommandText = " INSERT INTO CLIENTS(ID,NAME) " +
                                " VALUES (@ID,@NAME); ";
                                cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                                cmd_i.Parameters.AddWithValue("NAME", Convert.ToString(rdr_s["NAME"]));
                                cmd_i.ExecuteNonQuery();
                                // Only the file reader moves on.
                                if (!rdr_s.Read()) openrdr_s = false;
                                allcount++;
                            }
                        }
                    }
                    //-----------
                    labelextend.Text = Convert.ToString(allcount);
                }
                // The clients summary replaces the EXPENSE summary in labelextend.
                labelextend.Text = "Синхронизации клиентов завершина :" + Convert.ToString(allcount);
                // Both client readers are closed before the operations pass reuses the variables.
                rdr.Close();
                rdr_s.Close();
                //-------------------------------------
                // КОНЕЦ ОБРАБОТКА КЛИЕНТОВ
                //-------------------------------------
                //-------------------------------------
                // ОБРАБОТКА ОПЕРАЦИЙ ПО КЛИЕНТАМ
                //-------------------------------------
                allcount = 0;
                // The flags are reset for the CLIENTS_OPER walk.
                openrdr = true;
                openrdr_s = true;
                // The status text here matches the clients pass, and the progress counts again go
                // to labelextend.
                labelState.Text = "Синхронизация карт клиентов";
                cmd = sqliteConn.CreateCommand();
                cmd_s = fileConnection.CreateCommand();
                // CLIENTS_OPER is walked in (COUNTER, ID_COUNTER) order, like COMING and EXPENSE.
                cmd.CommandText = "SELECT * FROM " + "CLIENTS_OPER" + "  ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                cmd_s.CommandText = "SELECT * FROM " + "CLIENTS_OPER" + "  ORDER BY COUNTER ASC,ID_COUNTER ASC;";
                //читаем
                rdr = cmd.ExecuteReader();
                rdr_s = cmd_s.ExecuteReader();
                // Priming reads; an empty operations table on either side switches the loop
                // straight to appending the other side's rows.
                if (!rdr.Read()) openrdr = false;
                if (!rdr_s.Read()) openrdr_s = false;
                while (openrdr | openrdr_s) {
                    // обработаем таблицу второго объекта (обновляем первый)
                    if ((!openrdr) & (openrdr_s)) {
                        // The local side is exhausted, so the file's operation row is copied into
                        // local.
                        cmd_i = sqliteConn.CreateCommand();
                        // In this table the column is ID_OBJECT, not ID_OBJECTS as in COMING and
                        // EXPENSE. Each placeholder must match a parameter name added below.
                        cmd_i.CommandText = " INSERT INTO CLIENTS_OPER(ID,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,CLIENT,DATE,ID_USERS) " +
                        " VALUES (@ID,@COUNTER,@ID_COUNTER,@ID_OBJECT,@TYPE,@OPER_ID,@COUNT_BAL,@CLIENT,@DATE,@ID_USERS); ";
                        cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                        cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                        cmd_i.Parameters.AddWithValue("ID_OBJECT", Convert.ToInt32(rdr_s["ID_OBJECT"]));
                        cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                        // DATE is added out of column order. This works because values are matched
                        // to placeholders by name, and the date goes through DateTimeSQLite as in
                        // the other tables.
                        cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                        cmd_i.Parameters.AddWithValue("OPER_ID", Convert.ToString(rdr_s["OPER_ID"]));
                        // COUNT_BAL is carried as double, unlike the integer COUNT fields in the
                        // goods tables.
                        cmd_i.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(rdr_s["COUNT_BAL"]));
                        cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                        cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                        cmd_i.ExecuteNonQuery();
                        if (!rdr_s.Read()) openrdr_s = false;
                        allcount++;
                    }
                    //обработаем таблицу первого объекта (объновляем второй)
                    if ((openrdr) & (!openrdr_s)) {
                        // The file side is exhausted, so the local operation row is inserted into
                        // the file.
                        cmd_s = fileConnection.CreateCommand();
                        cmd_s.CommandText = " INSERT INTO CLIENTS_OPER(ID,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,CLIENT,DATE,ID_USERS) " +
                        " VALUES (@ID,@COUNTER,@ID_COUNTER,@ID_OBJECT,@TYPE,@OPER_ID,@COUNT_BAL,@CLIENT,@DATE,@ID_USERS); ";
                        cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                        cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                        cmd_s.Parameters.AddWithValue("ID_OBJECT", Convert.ToInt32(rdr["ID_OBJECT"]));
                        cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                        cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                        cmd_s.Parameters.AddWithValue("OPER_ID", Convert.ToString(rdr["OPER_ID"]));
                        cmd_s.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(rdr["COUNT_BAL"]));
                        cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                        cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                        cmd_s.ExecuteNonQuery();
                        // Advances local past the copied operation row.
                        if (!rdr.Read()) openrdr = false;
                        allcount++;
                    }
                    // Both sides have a current operation row, so the rows are compared.
                    if ((openrdr) & (openrdr_s)) {
                        // An equal ID means the operation already exists on both sides; both
                        // advance and nothing is written.
                        if (Convert.ToString(rdr["ID"]) == Convert.ToString(rdr_s["ID"])) {
                            if (!rdr.Read()) openrdr = false;
                            if (!rdr_s.Read()) openrdr_s = false;
                            allcount++;
                        } else {
                            // True when the local row's (COUNTER, ID_COUNTER) is strictly smaller.
                            // Example: local (8,1) vs file (8,3) gives equal COUNTERs and 1 < 3,
                            // so the local operation is written to the file.
                            if ((Convert.ToInt64(rdr["COUNTER"]) < Convert.ToInt64(rdr_s["COUNTER"])) ||
                            ((Convert.ToInt64(rdr["COUNTER"]) == Convert.ToInt64(rdr_s["COUNTER"])) &
                            (Convert.ToInt64(rdr["ID_COUNTER"]) < Convert.ToInt64(rdr_s["ID_COUNTER"])))) {
                                //если хоть один больше первого второй дозаписываем запись первого
                                cmd_s = fileConnection.CreateCommand();
                                // The local operation sorts first and is missing from the file, so
                                // it is appended there.
                                cmd_s.CommandText = " INSERT INTO CLIENTS_OPER(ID,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,CLIENT,DATE,ID_USERS) " +
                        " VALUES (@ID,@COUNTER,@ID_COUNTER,@ID_OBJECT,@TYPE,@OPER_ID,@COUNT_BAL,@CLIENT,@DATE,@ID_USERS); ";
                                cmd_s.Parameters.AddWithValue("ID", Convert.ToString(rdr["ID"]));
                                cmd_s.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr["COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr["ID_COUNTER"]));
                                cmd_s.Parameters.AddWithValue("ID_OBJECT", Convert.ToInt32(rdr["ID_OBJECT"]));
                                cmd_s.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr["TYPE"]));
                                cmd_s.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr["DATE"])));
                                cmd_s.Parameters.AddWithValue("OPER_ID", Convert.ToString(rdr["OPER_ID"]));
                                cmd_s.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(rdr["COUNT_BAL"]));
                                cmd_s.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr["ID_USERS"]));
                                cmd_s.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr["CLIENT"]));
                                cmd_s.ExecuteNonQuery();
                                // Only the local cursor moves on.
                                if (!rdr.Read()) openrdr = false;
                                allcount++;
                            } else {
                                //если хоть один больше первого второй дозаписываем запись второго
                                cmd_i = sqliteConn.CreateCommand();
                                // The file operation sorts first, or has an equal key with a
                                // different ID, so it is copied into local.
                                cmd_i.CommandText = " INSERT INTO CLIENTS_OPER(ID,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,CLIENT,DATE,ID_USERS) " +
                        " VALUES (@ID,@COUNTER,@ID_COUNTER,@ID_OBJECT,@TYPE,@OPER_ID,@COUNT_BAL,@CLIENT,@DATE,@ID_USERS); ";
                                cmd_i.Parameters.AddWithValue("ID", Convert.ToString(rdr_s["ID"]));
                                cmd_i.Parameters.AddWithValue("COUNTER", Convert.ToInt32(rdr_s["COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_COUNTER", Convert.ToInt32(rdr_s["ID_COUNTER"]));
                                cmd_i.Parameters.AddWithValue("ID_OBJECT", Convert.ToInt32(rdr_s["ID_OBJECT"]));
                                cmd_i.Parameters.AddWithValue("TYPE", Convert.ToInt32(rdr_s["TYPE"]));
                                cmd_i.Parameters.AddWithValue("DATE", this.DateTimeSQLite(Convert.ToDateTime(rdr_s["DATE"])));
                                cmd_i.Parameters.AddWithValue("OPER_ID", Convert.ToString(rdr_s["OPER_ID"]));
                                cmd_i.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(rdr_s["COUNT_BAL"]));
                                cmd_i.Parameters.AddWithValue("ID_USERS", Convert.ToString(rdr_s["ID_USERS"]));
                                cmd_i.Parameters.AddWithValue("CLIENT", Convert.ToString(rdr_s["CLIENT"]));
                                cmd_i.ExecuteNonQuery();
                                // Only the file cursor moves on; the local row waits for the next
                                // comparison.
                                if (!rdr_s.Read()) openrdr_s = false;
                                allcount++;
                            }
                        }
                    }
                    //-----------
                    labelextend.Text = Convert.ToString(allcount);
                }
                // The final operations count is the last text left in labelextend.
                labelextend.Text = "Синхронизации карт клиентов завершина :" + Convert.ToString(allcount);
                // Closes the last pair of readers before the connections themselves are closed.
                rdr.Close();
                rdr_s.Close();
                //-------------------------------------
                // КОНЕЦ ОБРАБОТКА ОПЕРАЦИЙ ПО КЛИЕНТАМ
                //-------------------------------------

                sqliteConn.Close();
                // The connections are closed only after all four passes have finished and their
                // readers are closed.
                fileConnection.Close();
            }
            // This call sits outside the if, so the message is shown even when the dialog was
            // cancelled and nothing was synchronised.
            MessageBox.Show("Синхронизация завершена!");
        }
    }
}
