/*
 * Handles the discounts, loyalty cards and prices screens of the main form, plus two Excel reports
 * and a price-table copy between databases. Each list is rebuilt by a select method that opens its
 * own SQLite connection, reads rows into a ListView and shows one generic message if the query
 * fails. Add and edit handlers open a modal editor form, seeded from the selected row's sub-items,
 * and reload the list after the dialog closes. Delete handlers ask for confirmation and then use
 * the key held in the list row. GetPrice fills the sale fields from the PRICE row matching the
 * typed article and code.
 */
namespace ShoeStore
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class MainForm : Form
	{
		/// <summary>
		/// Rebuilds the discount list from SALE, sorted by the BSUM column. Each row keeps BSUM as
		/// its text and ESUM, SALE and ID as sub-items 1 to 3; the edit and delete handlers read
		/// those sub-items by position, so the column order here must stay in step with theirs.
		/// </summary>
		public void SaleSelect()
		{
			// The list is cleared before the connection opens, so a failed query leaves it empty
			// rather than stale.
			listViewSale.Items.Clear();
			System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				myConnection.Open();
				int itm;
				System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
				myCommand.CommandText = "SELECT * FROM SALE order by bsum;";
				System.Data.IDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					// Adding an empty item and then clearing its sub-items leaves a bare row whose
					// Text and sub-items are filled in the order the other handlers expect.
					itm = listViewSale.Items.Add("").Index;
					listViewSale.Items[itm].SubItems.Clear();
					listViewSale.Items[itm].Text = System.Convert.ToString(myReader["BSUM"]);
					listViewSale.Items[itm].SubItems.Add(System.Convert.ToString(myReader["ESUM"]));
					listViewSale.Items[itm].SubItems.Add(System.Convert.ToString(myReader["SALE"]));
					listViewSale.Items[itm].SubItems.Add(System.Convert.ToString(myReader["ID"]));
				}
				myReader.Close();
				myConnection.Close();
				// The first row, which has the smallest BSUM, is selected and scrolled into view
				// after every reload; on an empty table nothing is selected.
				if (listViewSale.Items.Count > 0)
				{
					listViewSale.Items[0].Selected = true;
					listViewSale.Items[0].EnsureVisible();
				}
			}
			catch (System.Data.SQLite.SQLiteException ex)
			{
				System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
			}
		}

		/// <summary>
		/// Edit and delete are enabled only while a row is selected, so their handlers normally see
		/// a selection; they still check it themselves.
		/// </summary>
		private void listViewSale_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewSale.SelectedItems.Count > 0)
			{
				this.EditSale.Enabled = true;
				this.DeleteSale.Enabled = true;
			}
			else
			{
				this.EditSale.Enabled = false;
				this.DeleteSale.Enabled = false;
			}
		}

		/// <summary>
		/// The dialog is modal, so the reload runs only after the editor closes, and it runs
		/// whether or not anything was saved.
		/// </summary>
		private void AddSale_Click(System.Object sender, System.EventArgs e)
		{
			SaleForm Preg = new SaleForm();
			Preg.Text = "Добавление скидки";
			Preg.Edit = false;
			Preg.ShowDialog(this);
			this.SaleSelect();
		}

		/// <summary>
		/// Copies the selected row into the editor. Values go back through Convert.ToDecimal from
		/// the text that SaleSelect produced with Convert.ToString, so both conversions use the
		/// same current culture. The hidden ID from sub-item 3 tells the editor which record to
		/// update.
		/// </summary>
		private void EditSale_Click(System.Object sender, System.EventArgs e)
		{
			if (listViewSale.SelectedItems.Count > 0)
			{
				SaleForm Preg = new SaleForm();
				Preg.Text = "Изменение скидки";
				Preg.Edit = true;
				Preg.bsum.Value = System.Convert.ToDecimal(listViewSale.Items[listViewSale.SelectedIndices[0]].Text);
				Preg.esum.Value = System.Convert.ToDecimal(listViewSale.Items[listViewSale.SelectedIndices[0]].SubItems[1].Text);
				Preg.sale.Value = System.Convert.ToDecimal(listViewSale.Items[listViewSale.SelectedIndices[0]].SubItems[2].Text);
				Preg.SaleID = listViewSale.Items[listViewSale.SelectedIndices[0]].SubItems[3].Text;
				Preg.ShowDialog(this);
				this.SaleSelect();
			}
		}

		/// <summary>
		/// Deletes by the ID held in sub-item 3 and then reloads. The reload runs even when the
		/// delete fails, so the list always shows what the table holds.
		/// </summary>
		private void DeleteSale_Click(System.Object sender, System.EventArgs e)
		{
			if (listViewSale.SelectedItems.Count > 0)
			{
				DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Удалить скидку ?", "Внимание", System.Windows.Forms.MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
					try
					{
						myConnection.Open();
						System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
						myCommand.CommandText = "DELETE FROM SALE WHERE ID = @ID; ";
						myCommand.Parameters.AddWithValue("ID", listViewSale.Items[listViewSale.SelectedIndices[0]].SubItems[3].Text);
						myCommand.ExecuteNonQuery();
						myConnection.Close();
					}
					catch (System.Data.SQLite.SQLiteException ex)
					{
						System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
					}
					this.SaleSelect();
				}
			}
		}

		/// <summary>
		/// Totals loyalty points per card from CLIENTS_OPER. sumall adds only operations of TYPE 1
		/// or 4, while COUNT_BAL adds every operation, so it is the net balance. The filter adds a
		/// leading wildcard only, so typing 123 matches every card number that ends in 123, such as
		/// 000123.
		/// </summary>
		private void btViewCard_Click(System.Object sender, System.EventArgs e)
		{
			listViewCard.Items.Clear();
			System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				myConnection.Open();
				int itm;
				System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
				myCommand.CommandText = " SELECT sum(case when TYPE in (1,4) then COUNT_BAL end) as sumall,  SUM(COUNT_BAL) as COUNT_BAL, CLIENT  FROM CLIENTS_OPER ";
				// An empty filter box leaves out the WHERE clause, so every card is listed.
				if (tbCard.Text != "")
				{
					myCommand.CommandText = myCommand.CommandText + " where CLIENT LIKE @CARD";
					myCommand.Parameters.AddWithValue("CARD", "%" + tbCard.Text);
				}
				// GROUP BY is appended last so that it follows the optional WHERE clause.
				myCommand.CommandText += " group by CLIENT ";
				System.Data.IDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					itm = listViewCard.Items.Add("").Index;
					listViewCard.Items[itm].SubItems.Clear();
					listViewCard.Items[itm].Text = System.Convert.ToString(myReader["CLIENT"]);
					listViewCard.Items[itm].SubItems.Add(System.Convert.ToString(myReader["sumall"]));
					listViewCard.Items[itm].SubItems.Add(System.Convert.ToString(myReader["COUNT_BAL"]));
				}
				myReader.Close();
				myConnection.Close();
			}
			catch (System.Data.SQLite.SQLiteException ex)
			{
				System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
			}
		}

		/// <summary>
		/// Exports the same per-card totals to a new Excel sheet, with headers in row 1 and data
		/// from row 2. Here sumall adds every positive COUNT_BAL rather than filtering by TYPE, so
		/// its accrued column can differ from the one in the on-screen list.
		/// </summary>
		private void btExcelCard_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// n is the next free sheet row. After the loop n minus 1 is the last filled row;
				// with three cards, rows 2 to 4 are filled and n ends at 5.
				int n = 2;
				MSO.Excel.Excel excel = new MSO.Excel.Excel();
				excel.NewDocument();
				excel.SetColumnWidth("A1:C1", 30);
				excel.SetValue("A1", "№ карты");
				excel.SetValue("B1", "Начислено баллов");
				excel.SetValue("C1", "Остаток баллов");
				System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				myConnection.Open();
				System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
				myCommand.CommandText = " SELECT sum(case when COUNT_BAL > 0 then COUNT_BAL end) as sumall,  SUM(COUNT_BAL) as COUNT_BAL, CLIENT  FROM CLIENTS_OPER ";
				if (tbCard.Text != "")
				{
					myCommand.CommandText = myCommand.CommandText + " where CLIENT LIKE @CARD";
					myCommand.Parameters.AddWithValue("CARD", "%" + tbCard.Text);
				}
				myCommand.CommandText += " group by CLIENT ";
				System.Data.IDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					excel.SetValue("A" + n.ToString(), System.Convert.ToString(myReader["CLIENT"]));
					excel.SetValue("B" + n.ToString(), System.Convert.ToString(myReader["sumall"]));
					excel.SetValue("C" + n.ToString(), System.Convert.ToString(myReader["COUNT_BAL"]));
					n++;
				}
				myReader.Close();
				myConnection.Close();

				excel.SetFont("A1:C1", new Font("Times New Roman", 12, FontStyle.Italic), true, false);
				// The border covers the header and every data row, from A1 to column C of row n
				// minus 1.
				excel.SetBorderStyle("A1:C" + System.Convert.ToString(n - 1), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);
				excel.SetFont("A2:C" + System.Convert.ToString(n - 1), new Font("Times New Roman", 12), false, false);
				excel.Visible = true;
			}
			catch (System.Data.SQLite.SQLiteException ex)
			{
				System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
			}
		}

		/// <summary>
		/// Opens the card details only when exactly one row is selected. The card number,
		/// connection string, user and current object code are passed in, and reload is called
		/// before ShowDialog so the form opens with its data already loaded.
		/// </summary>
		private void listViewCard_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (listViewCard.SelectedItems.Count == 1)
			{
				CardForm Preg = new CardForm();
				Preg.Text = "Данные карты " + listViewCard.Items[listViewCard.SelectedIndices[0]].Text;
				Preg.Card = listViewCard.Items[listViewCard.SelectedIndices[0]].Text;
				Preg.connectionString = this.connectionString;
				Preg.ActivUser = this.ActivUser;
				Preg.KodObjects = this.KodObjects.Value;
				Preg.reload();
				Preg.ShowDialog(this);
			}
		}

		/// <summary>
		/// Builds an Excel stock movement report grouped by article, code and name. Row 1 holds the
		/// period title and row 2 the object title, both merged across A to J. Row 3 holds the
		/// column headers, and data starts at row 4.
		/// </summary>
		private void button33_Click(System.Object sender, System.EventArgs e)
		{
			MSO.Excel.Excel excel = new MSO.Excel.Excel();
			excel.NewDocument();
			Font fo = new Font("Times New Roman", 12);
			excel.SetMerge("A1:J1", true);
			excel.SetFont("A1", fo, true, false);
			excel.SetValue("A1", "Движение товара за преиод с " + this.Sdate2.Value.ToString("dd.MM.yy") + " по " + this.Podate2.Value.ToString("dd.MM.yy"));

			excel.SetMerge("A2:J2", true);
			excel.SetFont("A2", fo, true, false);
			excel.SetColumnWidth("A1", 20);
			excel.SetColumnWidth("B1", 30);
			if (BoxObject2.Text != "Все")
				excel.SetValue("A2", "По объекту : " + BoxObject2.Text);
			else
				excel.SetValue("A2", "По всем объектам");
			// The filters are built twice, once for the COMING half and once for the EXPENSE half
			// of the UNION. Both halves share the same parameter names, so each parameter is added
			// only once.
			int n = 3;
			System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			myConnection.Open();
			System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
			string comingFilter = "";
			string expenseFilter = "";
			// With checkBox1 cleared, no date bounds are applied and all dates count.
			if (checkBox1.Checked)
			{
				comingFilter = " AND COMING.DATE >= @DATES AND COMING.DATE <= @DATEPO ";
				expenseFilter = " AND EXPENSE.DATE >= @DATES AND EXPENSE.DATE <= @DATEPO ";


			}
			if (BoxObject2.Text != "Все")
			{
				comingFilter = comingFilter + " AND COMING.ID_OBJECTS=@ID_OBJECTS";
				expenseFilter = expenseFilter + " AND EXPENSE.ID_OBJECTS=@ID_OBJECTS";
				// The combo box index is used to look up the object ID in ObjectsIDList, so the
				// combo items and that list must line up by position.
				myCommand.Parameters.AddWithValue("ID_OBJECTS", this.ObjectsIDList[BoxObject2.SelectedIndex]);
			}

			if (TailArt2.Text != "")
			{
				comingFilter = comingFilter + " AND COMING.ARTICUL=@ARTICUL";
				expenseFilter = expenseFilter + " AND EXPENSE.ARTICUL=@ARTICUL";
				myCommand.Parameters.AddWithValue("ARTICUL", TailArt2.Text);
			}
			if (TailKod2.Text != "")
			{
				comingFilter = comingFilter + " AND COMING.CODE=@CODE";
				expenseFilter = expenseFilter + " AND EXPENSE.CODE=@CODE";
				myCommand.Parameters.AddWithValue("CODE", TailKod2.Text);
			}


			// TB marks the source table, 1 for COMING and 2 for EXPENSE, and each column p1 to p6
			// sums COUNT for certain TB and TYPE pairs. p7 is the numerator pairs times 100
			// divided by the denominator pairs, and it falls back to 1 when no denominator row
			// exists. For example, a coming row of TYPE 4 with COUNT 10 and an expense row of TYPE
			// 1 with COUNT 3 give p1 = 10, p4 = 3 and p7 = 3*100/10 = 30.
			myCommand.CommandText = " select COALESCE(sum(case when (TB=1 AND TYPE in (4)) OR (TB=2 AND TYPE in (4)) then uni.COUNT end),0) as p1, " + "    COALESCE(sum(case when (TB=1 AND TYPE in (5)) then uni.COUNT end),0) as p2, " + "    COALESCE(sum(case when (TB=1 AND TYPE in (2,3)) OR (TB=2 AND TYPE in (2)) then uni.COUNT end),0) as p3, " + "    COALESCE(sum(case when (TB=1 AND TYPE in (1)) OR (TB=2 AND TYPE in (1,3)) then uni.COUNT end),0) as p4, " + "    COALESCE(sum(case when (TB=2 AND TYPE in (5)) then uni.COUNT end),0) as p5, " + "    COALESCE(sum(case when (TB=1 AND TYPE in (6)) OR (TB=2 AND TYPE in (6)) then uni.COUNT end),0) as p6, " + "    COALESCE(sum(case when (TB=1 AND TYPE in (1,6)) OR (TB=2 AND TYPE in (1,3,5,6)) then uni.COUNT end),0)*100/COALESCE(sum(case when (TB=1 AND TYPE in (2,3,4,5)) OR (TB=2 AND TYPE in (4,2)) then uni.COUNT end),1) as p7, " + "    uni.ARTICUL, uni.CODE,uni.NAME " + "    from ( " + "    SELECT 1 as TB, COMING.DATE,OBJECTS.NAME AS OBJECTS_NAME,COMING.TYPE,COMING.ARTICUL,COMING.NAME,COMING.CODE,COMING.COUNT FROM COMING,OBJECTS WHERE COMING.ID_OBJECTS=OBJECTS.ID " + comingFilter + " UNION all " + "    SELECT 2 as TB,EXPENSE.DATE,OBJECTS.NAME AS OBJECTS_NAME,EXPENSE.TYPE,EXPENSE.ARTICUL,EXPENSE.NAME,EXPENSE.CODE,EXPENSE.COUNT FROM EXPENSE,OBJECTS WHERE EXPENSE.ID_OBJECTS=OBJECTS.ID " + expenseFilter + " " + "      ) uni " + "    GROUP BY uni.ARTICUL, uni.CODE,uni.NAME ";
			// The date parameters are added only when the date filter text was added above.
			if (checkBox1.Checked)
			{
				myCommand.Parameters.AddWithValue("DATES", DateTimeSQLiteStart(this.Sdate2.Value));
				myCommand.Parameters.AddWithValue("DATEPO", DateTimeSQLiteFinish(this.Podate2.Value));
			}
			// radioButton1 sorts by the p7 percentage and otherwise the report sorts by p4,
			// highest first.
			if (radioButton1.Checked)
				myCommand.CommandText = myCommand.CommandText + " ORDER BY p7 desc";
			else
				myCommand.CommandText = myCommand.CommandText + " ORDER BY p4 desc";
			System.Data.IDataReader myReader = myCommand.ExecuteReader();
			// The column headers go in row 3. The data columns that follow put p7 in D and p1 to
			// p6 in E to J, which is a different order from the SELECT list.
			excel.SetValue("A" + System.Convert.ToString(n), "Артикул");
			excel.SetValue("B" + System.Convert.ToString(n), "Наименование");
			excel.SetValue("C" + System.Convert.ToString(n), "Код");
			excel.SetValue("D" + System.Convert.ToString(n), "% продажи");
			excel.SetValue("E" + System.Convert.ToString(n), "Приход");
			excel.SetValue("F" + System.Convert.ToString(n), "Перем.Приход");
			excel.SetValue("G" + System.Convert.ToString(n), "Возврат");
			excel.SetValue("H" + System.Convert.ToString(n), "Продажа");
			excel.SetValue("I" + System.Convert.ToString(n), "Перем.Расход");
			excel.SetValue("J" + System.Convert.ToString(n), "Списание");
			n++;
			while (myReader.Read())
			{
				excel.SetValue("A" + System.Convert.ToString(n), System.Convert.ToString(myReader["ARTICUL"]));
				excel.SetValue("B" + System.Convert.ToString(n), System.Convert.ToString(myReader["NAME"]));
				excel.SetValue("C" + System.Convert.ToString(n), System.Convert.ToString(myReader["CODE"]));
				excel.SetValue("D" + System.Convert.ToString(n), System.Convert.ToString(myReader["P7"]));
				excel.SetValue("E" + System.Convert.ToString(n), System.Convert.ToString(myReader["P1"]));
				excel.SetValue("F" + System.Convert.ToString(n), System.Convert.ToString(myReader["P2"]));
				excel.SetValue("G" + System.Convert.ToString(n), System.Convert.ToString(myReader["P3"]));
				excel.SetValue("H" + System.Convert.ToString(n), System.Convert.ToString(myReader["P4"]));
				excel.SetValue("I" + System.Convert.ToString(n), System.Convert.ToString(myReader["P5"]));
				excel.SetValue("J" + System.Convert.ToString(n), System.Convert.ToString(myReader["P6"]));
				n++;
			}
			myReader.Close();
			myConnection.Close();
			excel.SetFont("A1:J1", new Font("Times New Roman", 12, FontStyle.Italic), true, false);
			// The border runs from the title row to the last data row, n minus 1.
			excel.SetBorderStyle("A1:J" + System.Convert.ToString(n - 1), 1, MSO.Excel.Excel.XlBorderWeight.xlThin);
			excel.SetFont("A2:J" + System.Convert.ToString(n - 1), new Font("Times New Roman", 12), false, false);
			excel.Visible = true;
		}
		/// <summary>
		/// The price list is reloaded before its tab is shown, so the page never opens with old
		/// rows.
		/// </summary>
		private void D300_Click(object sender, EventArgs e)
		{
			this.PiceSelect();
			this.Text = "Управление магазином - Редактор цен";
			tabControle.SelectedTab = this.PagePrice;

		}
		/// <summary>
		/// Rebuilds the price list from PRICE, joined to PRODUKT for the name. The left join keeps
		/// prices with no matching product, and their name is empty. A value of 0 in the article or
		/// code box means that filter is not applied. WHERE 1=1 lets each filter be appended with
		/// AND whether or not the other one is present.
		/// </summary>
		public void PiceSelect()
		{
			listViewPrice.Items.Clear();
			System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
			try
			{
				myConnection.Open();
				int itm;
				System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
				// Missing MIN_SALE and MAX_SALE come back as 0, so the edit handlers can always
				// convert them to decimals.
				myCommand.CommandText = "SELECT pr.ART, pro.name, pr.CODE,pr.COST, pr.SALE,IFNULL(pr.MIN_SALE,0) MIN_SALE, IFNULL(pr.MAX_SALE,0) MAX_SALE" +
							 "                                          FROM PRICE pr" +
							 "                                         left join PRODUKT pro on (pro.id = pr.art) " +
							 "                                         WHERE 1=1 ";
				if (this.BoxCodePrice.Value != 0)
				{
					myCommand.CommandText += " AND pr.ART = @ART ";
					myCommand.Parameters.AddWithValue("ART", BoxCodePrice.Value);
				}
				if (this.BoxKodPrice.Value != 0)
				{
					myCommand.CommandText += " AND pr.CODE = @CODE ";
					myCommand.Parameters.AddWithValue("CODE", BoxKodPrice.Value);
				}
				myCommand.CommandText += " ORDER by pr.ART, pr.CODE ";
				System.Data.IDataReader myReader = myCommand.ExecuteReader();
				while (myReader.Read())
				{
					// The sub-items are ART as text, then name, code, cost, sale, min and max as
					// sub-items 1 to 6; the edit and delete handlers read them by these positions.
					itm = listViewPrice.Items.Add("").Index;
					listViewPrice.Items[itm].SubItems.Clear();
					listViewPrice.Items[itm].Text = System.Convert.ToString(myReader["ART"]);
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["NAME"]));
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["CODE"]));
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["COST"]));
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["SALE"]));
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["MIN_SALE"]));
					listViewPrice.Items[itm].SubItems.Add(System.Convert.ToString(myReader["MAX_SALE"]));
				}
				myReader.Close();
				myConnection.Close();
			}
			catch (System.Data.SQLite.SQLiteException ex)
			{
				System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
			}
		}

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			PriceForm Preg = new PriceForm();
			Preg.Text = "Добавление цены";
			Preg.edit = false;
			Preg.ShowDialog(this);
			this.PiceSelect();
		}

		/// <summary>
		/// Copies the selected price row into the editor. The article and code boxes are locked
		/// because that pair is the key used to find the row, as the delete handler's WHERE clause
		/// shows.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			if (listViewPrice.SelectedItems.Count > 0)
			{
				PriceForm Preg = new PriceForm();
				Preg.Text = "Изменение цены";
				Preg.edit = true;
				Preg.BoxArt.Value = System.Convert.ToInt32(listViewPrice.Items[listViewPrice.SelectedIndices[0]].Text);
				Preg.BoxName.Text = listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[1].Text;
				Preg.BoxCode.Value = System.Convert.ToInt32(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[2].Text);
				Preg.BoxCost.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[3].Text);
				Preg.BoxSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[4].Text);
				Preg.BoxMinSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[5].Text);
				Preg.BoxMaxSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[6].Text);

				Preg.BoxArt.Enabled = false;
				Preg.BoxCode.Enabled = false;

				Preg.ShowDialog(this);
				this.PiceSelect();
			}
		}

		/// <summary>
		/// i holds the selected index before removal, so selection can move to a nearby row
		/// afterwards.
		/// </summary>
		private void toolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			if (listViewPrice.SelectedItems.Count > 0)
			{
				int i = listViewPrice.SelectedIndices[0];
				DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Удалить цену товар " + listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[1].Text + " Код " + listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[2].Text + "?", "Внимание", System.Windows.Forms.MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.Yes)
				{
					System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
					try
					{
						myConnection.Open();
						System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
						// A price row is identified by its ART and CODE pair.
						myCommand.CommandText = "DELETE FROM PRICE WHERE ART = @ART AND CODE = @CODE;";
						myCommand.Parameters.AddWithValue("ART", listViewPrice.Items[listViewPrice.SelectedIndices[0]].Text);
						myCommand.Parameters.AddWithValue("CODE", listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[2].Text);
						myCommand.ExecuteNonQuery();
						myConnection.Close();
						// On success, the row is removed from the list directly instead of
						// reloading the whole list.
						listViewPrice.Items[listViewPrice.SelectedIndices[0]].Remove();
					}
					catch (System.Data.SQLite.SQLiteException ex)
					{
						System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
					}
					// Selection moves to the row above the deleted one, or to the new first row
					// when the first was deleted. Deleting index 2 selects index 1, and deleting
					// index 0 selects the row that moved up into index 0.
					if (listViewPrice.Items.Count > 0)
					{
						listViewPrice.Focus();
						if (i == 0)
							listViewPrice.Items[i].Selected = true;
						else
							listViewPrice.Items[i - 1].Selected = true;
					}
				}
			}
		}

		private void listViewPrice_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewPrice.SelectedItems.Count > 0)
			{
				this.EditPrice.Enabled = true;
				this.DeletePrice.Enabled = true;
			}
			else
			{
				this.EditPrice.Enabled = false;
				this.DeletePrice.Enabled = false;
			}
		}

		/// <summary>
		/// Double-click does the same as the edit menu item: the row is copied into the editor with
		/// article and code locked, and the list is reloaded after the dialog.
		/// </summary>
		private void listViewPrice_DoubleClick(object sender, System.EventArgs e)
		{
			if (listViewPrice.SelectedItems.Count > 0)
			{
				PriceForm Preg = new PriceForm();
				Preg.Text = "Изменение цены";
				Preg.edit = true;
				Preg.BoxArt.Value = System.Convert.ToInt32(listViewPrice.Items[listViewPrice.SelectedIndices[0]].Text);
				Preg.BoxName.Text = listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[1].Text;
				Preg.BoxCode.Value = System.Convert.ToInt32(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[2].Text);
				Preg.BoxCost.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[3].Text);
				Preg.BoxSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[4].Text);
				Preg.BoxMinSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[5].Text);
				Preg.BoxMaxSale.Value = System.Convert.ToDecimal(listViewPrice.Items[listViewPrice.SelectedIndices[0]].SubItems[6].Text);
				Preg.BoxArt.Enabled = false;
				Preg.BoxCode.Enabled = false;

				Preg.ShowDialog(this);
				this.PiceSelect();
			}


		}

		/// <summary>
		/// Copies the whole PRICE table between the current database and a file the user picks. The
		/// button's Tag sets the direction. With 1, myConnection, which is the one written to,
		/// points at the picked file and the current database is the source; any other value
		/// reverses this.
		/// </summary>
		private void button34_Click(System.Object sender, System.EventArgs e)
		{
			var direction = System.Convert.ToUInt16(((System.Windows.Forms.Button)sender).Tag.ToString());
			var fileName = "";
			this.labelState.Text = "";
			this.labelextend.Text = "";
			this.labelComing.Text = "";

			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "sqllite files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.FileName = "shoestore.sqlite3";

			// Cancelling the dialog leaves fileName empty, so nothing happens.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog1.FileName;
			}
			if (fileName != "")
			{
				try
				{
					var vconString = "Data Source="+openFileDialog1.FileName+";Version=3;";
					System.Data.SQLite.SQLiteConnection myConnection;
					System.Data.SQLite.SQLiteConnection myConnection2;
					if (direction == 1)
					{
						myConnection2 = new System.Data.SQLite.SQLiteConnection(connectionString);
						myConnection = new System.Data.SQLite.SQLiteConnection(vconString);
					}
					else
					{
						myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
						myConnection2 = new System.Data.SQLite.SQLiteConnection(vconString);
					}
					myConnection.Open();
					myConnection2.Open();
					// цены заменяются целиком или, при ошибке, остаются прежними
					var transaction = myConnection.BeginTransaction();
					System.Data.SQLite.SQLiteDataReader myReader = null;

					try
					{

						int copiedCount = 0;

						labelState2.Text = "Синхронизации справочника цены";
						// Every row of the target PRICE table is deleted first, inside the
						// transaction, and then each source row is inserted. The target ends up as
						// an exact copy of the source.
						var myCommand2 = myConnection.CreateCommand();
						myCommand2.CommandText = "DELETE FROM PRICE;";
						myCommand2.ExecuteNonQuery();

						var myCommand = myConnection2.CreateCommand();
						myCommand.CommandText = "SELECT * FROM PRICE;";

						myReader = myCommand.ExecuteReader();
						while (myReader.Read())
						{
							myCommand2 = myConnection.CreateCommand();
							myCommand2.CommandText = "INSERT INTO PRICE(ART,CODE,COST,SALE,MIN_SALE,MAX_SALE) VALUES(@ART,@CODE,@COST,@SALE,@MIN_SALE,@MAX_SALE);";
							// ART and CODE are converted directly, while NULL cost, sale, min and
							// max values are stored as 0.
							myCommand2.Parameters.AddWithValue("ART", Convert.ToInt64(myReader["ART"]));
							myCommand2.Parameters.AddWithValue("CODE", Convert.ToInt32(myReader["CODE"]));
							myCommand2.Parameters.AddWithValue("COST", DBNull.Value == myReader["COST"] ? 0 : Convert.ToDecimal(myReader["COST"]));
							myCommand2.Parameters.AddWithValue("SALE", DBNull.Value == myReader["SALE"] ? 0 : Convert.ToDecimal(myReader["SALE"]));
							myCommand2.Parameters.AddWithValue("MIN_SALE", DBNull.Value == myReader["MIN_SALE"] ? 0 : Convert.ToDecimal(myReader["MIN_SALE"]));
							myCommand2.Parameters.AddWithValue("MAX_SALE", DBNull.Value == myReader["MAX_SALE"] ? 0 : Convert.ToDecimal(myReader["MAX_SALE"]));
							myCommand2.ExecuteNonQuery();
							copiedCount++;
						}
						myReader.Close();
						transaction.Commit();
						myConnection2.Close();
						myConnection.Close();
						labelTovar.Text = "Синхронизации справочника цены товаров завершена :" + Convert.ToString(copiedCount);

					}
					catch (Exception)
					{
						// Any failure while copying rolls back the transaction, both connections
						// are closed, and copiedCount is not reported.
						if (myReader != null) myReader.Close();
						transaction.Rollback();
						myConnection2.Close();
						myConnection.Close();
						System.Windows.Forms.MessageBox.Show("Ошибка синхронизации справочника товаров");
					}
				}
				catch (System.Data.SQLite.SQLiteException ex)
				{
					System.Windows.Forms.MessageBox.Show("Ошибка подключения к базе данных");
				}
			}
		}
		/// <summary>
		/// Looks up the PRICE row for the article and code typed on the sale screen. It runs only
		/// when both boxes are filled; because &amp; is used, both conditions are always evaluated.
		/// </summary>
		private void GetPrice()
		{
			if ((paysart.Text != "") & (payskod.Text != "")) {
				System.Data.SQLite.SQLiteConnection myConnection = new System.Data.SQLite.SQLiteConnection(connectionString);
				myConnection.Open();
				System.Data.SQLite.SQLiteCommand myCommand = myConnection.CreateCommand();
				myCommand.CommandText = "SELECT COALESCE(COST,0) as COST, COALESCE(SALE,0) as SALE, COALESCE(MIN_SALE,0) as MIN_SALE, COALESCE(MAX_SALE,0) as MAX_SALE FROM PRICE WHERE ART= @ART AND CODE= @CODE;";
				myCommand.Parameters.AddWithValue("ART", paysart.Text);
				myCommand.Parameters.AddWithValue("CODE", payskod.Text);
				System.Data.IDataReader myReader = myCommand.ExecuteReader();
				if (myReader.Read()) {
					// A positive SALE in the price row sets a fixed percentage discount and sets
					// the bonus count to 0. Otherwise changeCard is called.
					if (Convert.ToDouble(myReader["SALE"]) > 0) {
						lbpayssale.Text = "Скидка %";
						lbBonusCount.Text = "0";
						payssale.Text = Convert.ToString(myReader["SALE"]);
					} else {
						changeCard();
					}
					// COST replaces the shown cost only when it is above 0, so a zero price keeps
					// whatever is already typed.
					if (Convert.ToDouble(myReader["COST"]) > 0) {
						payscost.Text = Convert.ToString(myReader["COST"]);
					}
					// max_sale and min_sale keep this item's limits for later use. They are reset
					// to 0 when no price row exists.
					max_sale = Convert.ToDouble(myReader["MAX_SALE"]);
					min_sale = Convert.ToDouble(myReader["MIN_SALE"]);
					if ((payscost.Text != "") & (payssale.Text != "")) {
						double vcost = Convert.ToDouble(payscost.Text);
						double vsale = Convert.ToDouble(payssale.Text);
						// The total is rounded up to a whole number. For example, cost 1999 with
						// sale 15 gives 1999 minus 299.85, which is 1699.15, and that becomes
						// 1700.
						paysallcost.Text = Convert.ToString(Math.Ceiling(vcost - (vcost * vsale / 100)));
					}
				} else {
					max_sale = 0;
					min_sale = 0;
					changeCard();
				}
				myReader.Close();
				myConnection.Close();
			}
		}

		/// <summary>
		/// The price lookup runs whenever the code box is validated. It never sets e.Cancel, so
		/// focus is always allowed to leave the box.
		/// </summary>
		private void payskod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GetPrice();
		}
	}
}
