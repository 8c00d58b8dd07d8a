/*
 * Synchronizes incoming invoices and their product lines between the working SQLite database and a
 * user-chosen SQLite file, and drives the discount-card panel. The sync click works in two steps.
 * First it removes, on each side, the unsaved invoices that the other side already holds as saved.
 * Then it calls mergeRows twice, invoices before products, passing insertInvoice or
 * insertInvoiceProduct as the row copier. Card lookups open their own connection from
 * connectionString, find the card in clients and sum its points in clients_oper.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;


namespace ShoeStore
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// If the dialog is cancelled, file stays empty and no sync runs, but the completion
		/// message at the end is still shown. Each stage has its own SQLiteException handler, so a
		/// stage that fails shows its message and the next stage still runs.
		/// </summary>
		void button31_Click(object sender, EventArgs e)
		{
		    string file = "";
		    labelState.Text="";
		    labelextend.Text="";
		    labelComing.Text="";
		    
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "sqlite files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "shoestore.sqlite3";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
				file = openFileDialog1.FileName;
            }			
		    if (file != "") { 
				try
				{
					SQLiteConnection connFile = new SQLiteConnection("Data Source=" + openFileDialog1.FileName + ";Version=3;");
					connFile.Open();
					SQLiteConnection connBase = new SQLiteConnection(connectionString);
					connBase.Open();
					try
					{
						// The cleanup runs in both directions before any merge. This way neither
						// side keeps an unsaved row under an ID that the merge may then insert as
						// a saved invoice.
						deleteUnsavedInvoices(connBase, connFile);
						deleteUnsavedInvoices(connFile, connBase);
					}
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка синхронизации не проведенных накладных");
					}
					try
					{
						labelState1.Text = "Синхронизации накладных";
						// Invoices are merged before their lines. Both queries sort by COUNTER
						// then ID_OBJECTS, which is the order mergeRows relies on.
						int count = mergeRows(connBase, connFile,
							"SELECT * FROM INVOICE_IN WHERE SAVE_INVOICE>0 ORDER BY COUNTER ASC,ID_OBJECTS ASC;",
							insertInvoice, labelInvoice);
						labelInvoice.Text = "Синхронизации накладных завершена :" + count.ToString();
					}
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка синхронизации накладных");
					}
					try
					{
						labelState1.Text = "Синхронизация товаров накладных";
						// The join keeps only lines whose invoice is saved on that same
						// connection, so lines of draft invoices are never copied.
						int count = mergeRows(connBase, connFile,
							"SELECT INVOICE_PRODUKT_IN.ID,INVOICE_PRODUKT_IN.COUNTER,INVOICE_PRODUKT_IN.ID_OBJECTS,INVOICE_PRODUKT_IN.ID_INVOICE,INVOICE_PRODUKT_IN.ID_OBJECTS_IN,INVOICE_PRODUKT_IN.ARTICUL,INVOICE_PRODUKT_IN.NAME,INVOICE_PRODUKT_IN.CODE,INVOICE_PRODUKT_IN.SIZE,INVOICE_PRODUKT_IN.COUNT,INVOICE_PRODUKT_IN.ID_USERS FROM INVOICE_PRODUKT_IN,INVOICE_IN WHERE INVOICE_PRODUKT_IN.ID_INVOICE=INVOICE_IN.ID AND INVOICE_IN.SAVE_INVOICE>0 ORDER BY INVOICE_PRODUKT_IN.COUNTER ASC,INVOICE_PRODUKT_IN.ID_OBJECTS ASC;",
							insertInvoiceProduct, labelInvoiceList);
						labelInvoiceList.Text = "Синхронизация товаров накладных завершена :" + count.ToString();
						// The connections are closed only here, after the last stage succeeds.
						connBase.Close();
						connFile.Close();
					}
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка синхронизации товаров накладных");
					}
				}
				catch (SQLiteException)
				{
					MessageBox.Show("Ошибка подключения к базе данных");
				}
		    }
		    MessageBox.Show("Синхронизация завершена!");
		}	
		
		/// <summary>
		/// Reads every unsaved invoice (SAVE_INVOICE=0) in target and checks other for a saved
		/// invoice with the same ID. When one exists, the local draft and its product lines are
		/// deleted from target.
		/// </summary>
		void deleteUnsavedInvoices(SQLiteConnection target, SQLiteConnection other)
		{
			SQLiteCommand cmd = target.CreateCommand();
			cmd.CommandText = "SELECT * FROM INVOICE_IN WHERE SAVE_INVOICE=0;";
			IDataReader unsaved = cmd.ExecuteReader();
			while (unsaved.Read())
			{
				string id = Convert.ToString(unsaved["ID"]);
				SQLiteCommand cmdCheck = other.CreateCommand();
				cmdCheck.CommandText = "SELECT * FROM INVOICE_IN WHERE SAVE_INVOICE>0 AND ID=@ID;";
				cmdCheck.Parameters.AddWithValue("ID", id);
				IDataReader saved = cmdCheck.ExecuteReader();
				if (saved.Read())
				{
					SQLiteCommand cmdDelete = target.CreateCommand();
					// Both deletes run in one transaction, so an invoice and its lines are removed
					// together.
					cmdDelete.CommandText = "BEGIN TRANSACTION;  DELETE FROM INVOICE_IN WHERE ID = @ID; DELETE FROM INVOICE_PRODUKT_IN WHERE ID_INVOICE = @ID; COMMIT;";
					cmdDelete.Parameters.AddWithValue("ID", id);
					cmdDelete.ExecuteNonQuery();
				}
				saved.Close();
			}
			unsaved.Close();
		}
		
		/// <summary>
		/// Merges two result sets of the same query, each sorted by COUNTER then ID_OBJECTS, using
		/// one cursor per database. It returns the number of rows visited, counting a pair matched
		/// on both sides once. Rows missing from one side are passed to insertRow on the opposite
		/// connection. Example: base keys (1,1,A),(2,1,B) and file keys (1,1,A),(3,1,C). A matches
		/// on both sides, so count is 1. B is smaller than C, so B is inserted into file and count
		/// is 2. Base is then exhausted, so C is inserted into base and count is 3.
		/// </summary>
		int mergeRows(SQLiteConnection connBase, SQLiteConnection connFile, string selectText, Action<SQLiteConnection, IDataRecord> insertRow, Label progress)
		{
			int count = 0;
			bool moreBase = true;
			bool moreFile = true;
			SQLiteCommand cmdBase = connBase.CreateCommand();
			SQLiteCommand cmdFile = connFile.CreateCommand();
			cmdBase.CommandText = selectText;
			cmdFile.CommandText = selectText;
			IDataReader readerBase = cmdBase.ExecuteReader();
			IDataReader readerFile = cmdFile.ExecuteReader();
			if (!readerBase.Read()) moreBase = false;
			if (!readerFile.Read()) moreFile = false;
			while (moreBase || moreFile)
			{
				// Once a side runs out, every remaining row of the other side is copied across one
				// per iteration. The three ifs are exclusive, because each branch only clears the
				// flag of the side it advanced.
				if (!moreBase && moreFile)
				{
					insertRow(connBase, readerFile);
					if (!readerFile.Read()) moreFile = false;
					count++;
				}
				if (moreBase && !moreFile)
				{
					insertRow(connFile, readerBase);
					if (!readerBase.Read()) moreBase = false;
					count++;
				}
				if (moreBase && moreFile)
				{
					// Rows with equal IDs exist on both sides, so both cursors advance and nothing
					// is inserted. The counter still grows.
					if (Convert.ToString(readerBase["ID"]) == Convert.ToString(readerFile["ID"]))
					{
						if (!readerBase.Read()) moreBase = false;
						if (!readerFile.Read()) moreFile = false;
						count++;
					}
					else
					{
						// When IDs differ, the row with the smaller key has no partner ahead on
						// the other side, so it is copied over. Equal COUNTER values fall back to
						// ID_OBJECTS, and a full tie copies the file row into base.
						long counterBase = Convert.ToInt64(readerBase["COUNTER"]);
						long counterFile = Convert.ToInt64(readerFile["COUNTER"]);
						if (counterBase < counterFile || counterBase == counterFile && Convert.ToInt64(readerBase["ID_OBJECTS"]) < Convert.ToInt64(readerFile["ID_OBJECTS"]))
						{
							insertRow(connFile, readerBase);
							if (!readerBase.Read()) moreBase = false;
							count++;
						}
						else
						{
							insertRow(connBase, readerFile);
							if (!readerFile.Read()) moreFile = false;
							count++;
						}
					}
				}
				// The label is refreshed each step, but nothing in the loop pumps messages while
				// it runs.
				progress.Text = count.ToString();
			}
			readerBase.Close();
			readerFile.Close();
			return count;
		}
		
		/// <summary>
		/// Copies one INVOICE_IN row into conn, converting each column to a fixed type. DATE goes
		/// through DateTimeSQLite. A NULL numeric column makes Convert.ToInt32 throw
		/// InvalidCastException, which the SQLiteException handlers do not catch. A NULL text
		/// column becomes an empty string.
		/// </summary>
		void insertInvoice(SQLiteConnection conn, IDataRecord row)
		{
			SQLiteCommand cmd = conn.CreateCommand();
			cmd.CommandText = " insert into INVOICE_IN (ID,COUNTER,ID_OBJECTS,SAVE_INVOICE,OBJECTS_LIST,DATE,ID_USERS,SIZE1,SIZE2) values(@ID,@COUNTER,@ID_OBJECTS,@SAVE_INVOICE,@OBJECTS_LIST,@DATE,@ID_USERS,@SIZE1,@SIZE2);";
			cmd.Parameters.AddWithValue("ID", Convert.ToString(row["ID"]));
			cmd.Parameters.AddWithValue("COUNTER", Convert.ToInt32(row["COUNTER"]));
			cmd.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(row["ID_OBJECTS"]));
			cmd.Parameters.AddWithValue("SAVE_INVOICE", Convert.ToInt32(row["SAVE_INVOICE"]));
			cmd.Parameters.AddWithValue("OBJECTS_LIST", Convert.ToString(row["OBJECTS_LIST"]));
			cmd.Parameters.AddWithValue("DATE", DateTimeSQLite(Convert.ToDateTime(row["DATE"])));
			cmd.Parameters.AddWithValue("ID_USERS", Convert.ToString(row["ID_USERS"]));
			cmd.Parameters.AddWithValue("SIZE1", Convert.ToInt32(row["SIZE1"]));
			cmd.Parameters.AddWithValue("SIZE2", Convert.ToInt32(row["SIZE2"]));
			cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// Copies one INVOICE_PRODUKT_IN row. ID_OBJECTS_IN has to be in the merge query's column
		/// list, because it is read by name here, and SIZE is stored as a double.
		/// </summary>
		void insertInvoiceProduct(SQLiteConnection conn, IDataRecord row)
		{
			SQLiteCommand cmd = conn.CreateCommand();
			cmd.CommandText = " insert into INVOICE_PRODUKT_IN (ID,COUNTER,ID_OBJECTS,ID_INVOICE,ARTICUL,NAME,CODE,SIZE,COUNT,ID_USERS,ID_OBJECTS_IN) values(@ID,@COUNTER,@ID_OBJECTS,@ID_INVOICE,@ARTICUL,@NAME,@CODE,@SIZE,@COUNT,@ID_USERS,@ID_OBJECTS_IN);";
			cmd.Parameters.AddWithValue("ID", Convert.ToString(row["ID"]));
			cmd.Parameters.AddWithValue("COUNTER", Convert.ToInt32(row["COUNTER"]));
			cmd.Parameters.AddWithValue("ID_OBJECTS", Convert.ToInt32(row["ID_OBJECTS"]));
			cmd.Parameters.AddWithValue("ID_INVOICE", Convert.ToString(row["ID_INVOICE"]));
			cmd.Parameters.AddWithValue("ARTICUL", Convert.ToInt32(row["ARTICUL"]));
			cmd.Parameters.AddWithValue("NAME", Convert.ToString(row["NAME"]));
			cmd.Parameters.AddWithValue("CODE", Convert.ToInt32(row["CODE"]));
			cmd.Parameters.AddWithValue("SIZE", Convert.ToDouble(row["SIZE"]));
			cmd.Parameters.AddWithValue("COUNT", Convert.ToInt32(row["COUNT"]));
			cmd.Parameters.AddWithValue("ID_USERS", Convert.ToString(row["ID_USERS"]));
			cmd.Parameters.AddWithValue("ID_OBJECTS_IN", Convert.ToInt32(row["ID_OBJECTS_IN"]));
			cmd.ExecuteNonQuery();
		}
		
		void listViewInvoiceIn_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewInvoiceIn.SelectedItems.Count>0) 
			{
			   // Deleting is allowed only when the selected row's third column is empty.
			   if (listViewInvoiceIn.Items[listViewInvoiceIn.SelectedIndices[0]].SubItems[2].Text=="") DeleteInvoiceIn.Enabled=true; else DeleteInvoiceIn.Enabled=false;
			} else {
			   DeleteInvoiceIn.Enabled=false;
			}
		}
		
		void checkBU_CheckedChanged(object sender, EventArgs e)
		{
		}
		
		void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}
		
		/// <summary>
		/// Both payment fields are unlocked in every case. A non-empty card number switches the
		/// discount label to points; an empty one switches it back to percent.
		/// </summary>
		void changeCard() {
			
			payssale.Enabled = true;
			payscost.Enabled = true;
			if (payscadr.Text != "")
			{ 	
				lbpayssale.Text="Скидка баллов";
				  
				// The else belongs to the inner selectCard test. Numbers shorter than five
				// characters are not looked up and leave bonus and the state label unchanged; for
				// example, "1234" changes only the discount label.
				if (payscadr.Text.Length >= 5) if (selectCard(payscadr.Text)) 
				{
					bonus = selectCardData(payscadr.Text);
					lbpaysstate.Text = "Бонусов :"+bonus.ToString(); 
				} else {
					lbpaysstate.Text = "Карта не найдена";
					bonus=0;
				}
				
			}else{
			    lbpayssale.Text="Скидка %";
				lbpaysstate.Text = "";
				// bonus itself is not reset here; only the shown count is zeroed.
				lbBonusCount.Text="0";
			}
		}

		void payscadr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		void payscadr_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Returns true when clients has a row whose ID equals the card number. A database error
		/// shows a message and returns false, which changeCard then reports as card not found.
		/// </summary>
		private bool selectCard(string NCard)
        {
    		try
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select * from clients where ID = @ID;";
                cmd.Parameters.AddWithValue("ID", NCard);
                IDataReader dataRead = cmd.ExecuteReader();
				bool found = dataRead.Read();
                dataRead.Close();
                conn.Close();
                return found;
    		}
			catch (SQLiteException) {
				     MessageBox.Show("Ошибка подключения к базе данных");
					return false;
				}
        	}
		private double selectCardData(string NCard)
        {
            try
            {
                double bonusSum = 0.0;
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                // COALESCE turns the SUM of an empty set into 0, so a card with no operations
                // yields 0 rather than NULL.
                cmd.CommandText = "select COALESCE(SUM(count_bal),0) suma from clients_oper where CLIENT = @ID;";
                cmd.Parameters.AddWithValue("ID", NCard);
                IDataReader dataRead = cmd.ExecuteReader();
                if (dataRead.Read())
                {
                    bonusSum = Convert.ToDouble(dataRead["SUMA"]);
                }
                dataRead.Close();
                conn.Close();
                return bonusSum;
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
                return 0.0;
            }
        }
		
		void картыКлиеновToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Text = "Карты клиентов";
			tabControle.SelectedTab = PageCards;
		}
		
		void настройкиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// SaleSelect runs before the settings tab is shown.
			SaleSelect();
			this.Text = "Настройки для скидочных карт";
			tabControle.SelectedTab = PageCardSettings;
		}
	}
}
