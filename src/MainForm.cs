/*
 * Main window of a store management program, switching between pages of a tab control whose tab
 * headers are hidden. After the form is shown it runs an ActivateForm dialog, closes if UserNot is
 * still true, and then loads print and report settings from settings.ini in the program folder.
 * Menu handlers reload a list from the SQLite database (user groups and users, products, objects)
 * and then switch to the matching page. Each database method opens its own connection with
 * connectionString and shows a message box on SQLiteException. The print handler draws text read
 * from myReader and can lay it out as a receipt with a font and offset for each line.
 */
namespace ShoeStore
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data.SQLite;
	using System.Drawing.Printing;
	using System.Linq;
	using System.Windows.Forms;
	using System;
	public partial class MainForm : System.Windows.Forms.Form
	{
		public bool ispays = false;
		public double bonus = 0;
		public double max_sale = 0;
		public double min_sale = 0;
		
		/// <summary>
		/// Guard for listViewAccess_ItemChecked. listViewUserGroup_SelectedIndexChanged sets it to
		/// false while it sets Checked on the rows it rebuilds, so that filling the list does not
		/// write each flag back to the database.
		/// </summary>
		private bool UG = true;		
		/// <summary>
		/// Starts true. MainForm_Shown closes the form if this is still true after the ActivateForm
		/// dialog returns, so the form stays open only if something sets it to false while that
		/// dialog is shown.
		/// </summary>
		public bool UserNot = true;
		public string ActivUser = "";
		
		public bool utovar = true;
		
		private int invoiceInTab = 0;
		
		private System.ComponentModel.IContainer components = null;
		
		public MainForm()
		{
			InitializeComponent();			
		}
		/// <summary>
		/// Builds SQLite text datetime form year-month-day hour:minute:second by adding a leading
		/// zero to each part below 10. For example, month 3 becomes "03" and minute 5 becomes "05".
		/// The year is not padded. Because of this fixed width, plain string comparison of such
		/// values sorts them by time.
		/// </summary>
		public string DateTimeSQLite(DateTime datetime)
		{
			const string format = "{0}-{1}-{2} {3}:{4}:{5}";
			return string.Format(format, 
			                     datetime.Year,
			                     datetime.Month < 10 ? "0" + Convert.ToString(datetime.Month) : Convert.ToString(datetime.Month),
			                     datetime.Day < 10 ? "0" + Convert.ToString(datetime.Day) : Convert.ToString(datetime.Day),
			                     datetime.Hour < 10 ? "0" + Convert.ToString(datetime.Hour) : Convert.ToString(datetime.Hour),
			                     datetime.Minute < 10 ? "0" + Convert.ToString(datetime.Minute) : Convert.ToString(datetime.Minute),
			                     datetime.Second < 10 ? "0" + Convert.ToString(datetime.Second) : Convert.ToString(datetime.Second));
		}
		/// <summary>
		/// Same date part with the time fixed at 00:00:00, giving the first second of that day.
		/// </summary>
		private string DateTimeSQLiteStart(DateTime datetime)
		{
			const string format = "{0}-{1}-{2} 00:00:00";
			return string.Format(format, 
			                     datetime.Year,
			                     datetime.Month < 10 ? "0" + Convert.ToString(datetime.Month) : Convert.ToString(datetime.Month),
			                     datetime.Day < 10 ? "0" + Convert.ToString(datetime.Day) : Convert.ToString(datetime.Day));
		}
		/// <summary>
		/// Same date part with the time fixed at 23:59:59, giving the last whole second of that
		/// day.
		/// </summary>
		private string DateTimeSQLiteFinish(DateTime datetime)
		{
			const string format = "{0}-{1}-{2} 23:59:59";
			return string.Format(format,
			                     datetime.Year,
			                     datetime.Month < 10 ? "0" + Convert.ToString(datetime.Month) : Convert.ToString(datetime.Month),
			                     datetime.Day < 10 ? "0" + Convert.ToString(datetime.Day) : Convert.ToString(datetime.Day));
		}
		/// <summary>
		/// PrintDocument calls this once per page. It draws at most linesPerPage lines from
		/// myReader. The reader keeps its position between calls, so the next page goes on from the
		/// first line not yet drawn.
		/// </summary>
		protected void ThePrintDocument_PrintPage (System.Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPos = 0;
			int count = 0;
			float leftMargin = 0;
			float topMargin = 0;
			string line = null;
			
			Font printFont = richTextBox1.Font;
			SolidBrush myBrush = new SolidBrush(Color.Black);
			
			// Computed once from richTextBox1's font, even though receipt lines below switch to
			// other fonts.
			linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
			
			// Print each line of the file.
			while(count < linesPerPage && ((line = myReader.ReadLine()) != null))
			{
				// Chooses one of three layouts. With fp and printcheck set, each line index gets
				// its own font and offsets. With fp alone, every line uses Courier New at the
				// numericUpDown1 size. With neither set, lines use richTextBox1's font at offset
				// 0.
				if (fp)
				{
					if (printcheck)
					{
						// Only some line indexes set values. Any index with no branch, such as 4,
						// keeps the font and margins of the line before it, so the line order in
						// the text decides the layout. count restarts at 0 on each page, so this
						// layout is applied from the first line of every page.
						if (count == 0)
						{
							//left margin for the shop name
							leftMargin = 30;
							printFont = new Font("Century Schoolbook", 18);
						}
						
						if (count == 1)
						{
							leftMargin = 27;
							topMargin = 8;
							printFont = new Font("Century Schoolbook", 6, FontStyle.Bold);
						}
						
						if (count == 2)
						{
							leftMargin = 35;
							topMargin = 6;
							printFont = new Font("Century Schoolbook", 6, FontStyle.Bold);
						}
						
						//left margin for "ТОВАЧНЫЙ ЧЕК"
						if (count == 3)
						{
							leftMargin = 20;
							topMargin = -10; //difference between header and body
							// Font sizes come from the NumericUpDown controls that LoadSettings
							// fills from settings.ini, converted to short.
							printFont = new Font("Times New Roman", System.Convert.ToInt16(numericUpDown2.Value), FontStyle.Bold);
						}
						
						//letf margin for tovars
						if (count == 5)
						{
							leftMargin = 0;
							topMargin = 15;
							printFont = new Font("Times New Roman", System.Convert.ToInt16(numericUpDown3.Value));
						}
						
						// From here on, topMargin grows by 5 for most lines. This adds an extra 5
						// units of gap on top of each line height.
						if (count == 6)
							//shift the margin from itog
							topMargin = 20;
						
						if (count == 7)
							topMargin = 25;
						
						if (count == 8)
						{
							//letf margin for tovars
							leftMargin = 0;
							topMargin = 5;
							printFont = new Font("Times New Roman", System.Convert.ToInt16(numericUpDown4.Value));
						}
						
						//change the statement "ИТОГО" + "СУММА" do делать строки меньше
						if (count == 9)
							topMargin = 10; 
						if (count == 10)
							topMargin = 15;
						if (count == 11)
							topMargin = 20;
						if (count == 12)
							topMargin = 25;
						if (count == 13)
							topMargin = 30;
						if (count == 14)
							topMargin = 35;
						
						if (count == 15)
						{
							//left margin for phone / address
							leftMargin = 0;
							topMargin = 40;
							printFont = new Font("Times New Roman", System.Convert.ToInt16(numericUpDown2.Value), FontStyle.Bold);
						}
						if (count == 16)
							topMargin = 45;
						if (count == 17)
							topMargin = 50;
						if (count == 18)
							topMargin = 55;

						
						yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
						 
						ev.Graphics.DrawString(line, printFont, myBrush, leftMargin, yPos, new StringFormat());
						count++;
					}
					else
					{
						printFont = new Font("Courier New", System.Convert.ToInt16(numericUpDown1.Value));
						yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
						ev.Graphics.DrawString(line,printFont,myBrush, leftMargin, yPos, new StringFormat());
						count++;	
					}
				}
				else
				{
					yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
					ev.Graphics.DrawString(line,printFont,myBrush, leftMargin, yPos, new StringFormat());
					count++;
				}
				
			}
			
			// When the loop stops at the line limit, the && short-circuits before ReadLine, so
			// line still holds the last drawn text and another page is requested. A text that ends
			// exactly at the limit therefore gets one further page that draws nothing.
			if (line != null)
				ev.HasMorePages = true;
			else
				ev.HasMorePages = false;
			
			myBrush.Dispose();
		}
		/// <summary>
		/// Hides the tab headers with owner drawing, a 1-pixel item height and a fixed size mode,
		/// and takes the control out of the tab order. Pages then change only when code sets
		/// SelectedTab.
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			tabControle.DrawMode = TabDrawMode.OwnerDrawFixed;
			tabControle.ItemSize = new Size(0, 1);
			tabControle.SizeMode = TabSizeMode.Fixed;
			tabControle.TabStop = false;
		}
		
		/// <summary>
		/// The dialog is modal with this form as owner. Close does not return from this method, so
		/// LoadSettings still runs after a close has been requested.
		/// </summary>
		void MainForm_Shown(object sender, EventArgs e)
		{
			tabControle.SelectedTab = PageFirst;
			var activateForm = new ActivateForm();
			activateForm.ShowDialog(this);
			if (UserNot)
			{
				Close();
			}
			LoadSettings();
		}
		/// <summary>
		/// Creates a fresh PrintDocument wired to the page handler, then reads header lines, footer
		/// lines, six font sizes, the object code and the report mode from the same ini keys that
		/// button1_Click writes. Each key has a default when it is missing. Non-numeric text makes
		/// Convert.ToInt32 throw. A value outside a NumericUpDown's Minimum and Maximum makes
		/// setting Value throw.
		/// </summary>
		private void LoadSettings()
		{
			
			ThePrintDocument = new PrintDocument();
			ThePrintDocument.PrintPage += new PrintPageEventHandler(ThePrintDocument_PrintPage);
			aejw.cIni myini= new aejw.cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
			textBox1.Text = myini.ReadValue("Settings", "str1", "");
			textBox2.Text = myini.ReadValue("Settings", "str2", "");
			textBox3.Text = myini.ReadValue("Settings", "str3", "");
			check=Convert.ToInt32(myini.ReadValue("Settings", "check", "0"));
			
			textBox6.Text = myini.ReadValue("Settings", "endstr1", "");
			textBox7.Text = myini.ReadValue("Settings", "endstr2", "");
			textBox8.Text = myini.ReadValue("Settings", "endstr3", "");
			textBox4.Text = myini.ReadValue("Settings", "endstr4", "");
			numericUpDown1.Value = Convert.ToInt32(myini.ReadValue("Settings", "font1", "1"));
			numericUpDown2.Value = Convert.ToInt32(myini.ReadValue("Settings", "font2", "3"));
			numericUpDown3.Value = Convert.ToInt32(myini.ReadValue("Settings", "font3", "2"));
			numericUpDown4.Value = Convert.ToInt32(myini.ReadValue("Settings", "font4", "3"));
			numericUpDown5.Value = Convert.ToInt32(myini.ReadValue("Settings", "font5", "2"));
			numericUpDown6.Value = Convert.ToInt32(myini.ReadValue("Settings", "font4end", "2"));
			KodObjects.Value = Convert.ToInt32(myini.ReadValue("Settings", "CodeObjects", "0"));
			// "0" shows the period panel and unchecks ReportsDay. Any other stored text hides the
			// panel and checks the box.
			if (myini.ReadValue("Settings", "ReportsDay", "0") == "0")
			{
				this.panelPeriod.Visible = true;
				this.ReportsDay.Checked = false;
			}
			else
			{
				this.panelPeriod.Visible = false;
				this.ReportsDay.Checked = true;
			}
		}
		
		/// <summary>
		/// Enter moves focus to the next control, except inside richTextBox1, where Enter must
		/// still break the line.
		/// </summary>
		void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (!richTextBox1.Focused)
				SetFocusOnNextControlKeyDown(this, this.ActiveControl, e);
		}

		/// <summary>
		/// Walks the tab order recursively and skips controls of other types and controls that are
		/// hidden, disabled or not tab stops. When GetNextControl returns null, it starts again
		/// from null, which wraps to the first control. Enter is always suppressed so that no beep
		/// or newline reaches the control.
		/// </summary>
		private void SetFocusOnNextControlKeyDown(Control container, Control activeControl, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					Control nextControl = container.GetNextControl(activeControl, true);
					if (nextControl != null)
					{
						if (nextControl is Button || nextControl is TextBox || nextControl is ComboBox || nextControl is MaskedTextBox ||
						    nextControl is CheckBox || nextControl is RadioButton || nextControl is ListBox || nextControl is DateTimePicker)
						{
							if (nextControl.Visible && nextControl.Enabled && nextControl.TabStop)
							{
								nextControl.Focus();
								e.Handled = true;
								return; // выходим из метода так что бы сработал e.SuppressKeyPress = true;
							}
							SetFocusOnNextControlKeyDown(container, nextControl, e);
						}
						else
						{   // если элемент не подходящий, неактивный или скрытый перемещаем фокус дальше по цепочке контролов
							SetFocusOnNextControlKeyDown(container, nextControl, e);
						}
					}
					else
					{
						SetFocusOnNextControlKeyDown(container, null, e);
					}
					e.SuppressKeyPress = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				if (e.KeyCode == Keys.Return)
					e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Writes every setting to the keys LoadSettings reads. It also shows or hides panelPeriod
		/// at once, so the change applies without a restart.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			aejw.cIni myini= new aejw.cIni(AppDomain.CurrentDomain.BaseDirectory + "settings.ini");
			myini.WriteValue("Settings", "str1", textBox1.Text);
			myini.WriteValue("Settings", "str2", textBox2.Text);
			myini.WriteValue("Settings", "str3", textBox3.Text);
			
			myini.WriteValue("Settings", "endstr1", textBox6.Text);
			myini.WriteValue("Settings", "endstr2", textBox7.Text);
			myini.WriteValue("Settings", "endstr3", textBox8.Text);
			myini.WriteValue("Settings", "endstr4", textBox4.Text);
			
			myini.WriteValue("Settings", "font1", Convert.ToString(numericUpDown1.Value));
			myini.WriteValue("Settings", "font2", Convert.ToString(numericUpDown2.Value));
			myini.WriteValue("Settings", "font3", Convert.ToString(numericUpDown3.Value));
			myini.WriteValue("Settings", "font4", Convert.ToString(numericUpDown4.Value));
			myini.WriteValue("Settings", "font5", Convert.ToString(numericUpDown5.Value));
			myini.WriteValue("Settings", "font4end", Convert.ToString(numericUpDown6.Value));
			myini.WriteValue("Settings", "CodeObjects", Convert.ToString(KodObjects.Value));
			
			if (this.ReportsDay.Checked)
			{
				myini.WriteValue("Settings", "ReportsDay", "1");
				this.panelPeriod.Visible = false;
			}
			else
			{
				myini.WriteValue("Settings", "ReportsDay", "0");
				this.panelPeriod.Visible = true;
			}
		}
		void пользователиToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserSelect();			    	
			this.Text = "Управление магазином - Редактор пользовтелей";			
			tabControle.SelectedTab = PageUsers;
		}
		
		// Вывод списка пользователей из БД 
		public void UserSelect()
		{
			// listViewAccess is cleared as well, because it only shows the flags of the selected
			// group and is refilled when a group gets selected.
			listViewUserGroup.Items.Clear();
			listViewAccess.Items.Clear();
			listViewUser.Items.Clear();	
			
			// Новое подключение к базе			
			var sqlt = new SQLiteConnection(connectionString);
			// Если подключиться не удалось, выводим ошибку
			try
			{
				sqlt.Open();					
				// Выполняемый запрос
				int index;
				var cmd = sqlt.CreateCommand();	
				// Запрос на выборку данных
				cmd.CommandText = "SELECT * FROM USER_GROUP;";				
				var reader = cmd.ExecuteReader();	
				// Заполняем список данными из бд
				while (reader.Read())
				{							
					// Group row layout: item text is the name, SubItems[1] is the ID, and
					// SubItems[2] through SubItems[31] hold D1 to D30. Clearing SubItems and then
					// setting Text leaves only subitem 0, so the adds land at those indexes. Other
					// methods depend on this mapping.
					index = listViewUserGroup.Items.Add("").Index;
					listViewUserGroup.Items[index].SubItems.Clear();
					listViewUserGroup.Items[index].Text = Convert.ToString(reader["Name"]);						
					listViewUserGroup.Items[index].SubItems.Add(Convert.ToString(reader["ID"]));
					for (int i = 1; i < 31; i ++)
						listViewUserGroup.Items[index].SubItems.Add(Convert.ToString(Convert.ToInt16(reader["D" + Convert.ToString(i)]))); 						
				}				
				reader.Close();
			    
			    cmd = sqlt.CreateCommand();	
				// Запрос на выборку данных
				cmd.CommandText = "SELECT USERS.NAME,USER_GROUP.NAME AS GROUP_NAME,USERS.ID,USER_GROUP.ID AS GROUP_ID FROM USERS,USER_GROUP WHERE USERS.ID_GROUP=USER_GROUP.ID AND USERS.ENABLED = 1;";				
				reader = cmd.ExecuteReader();	
				// Заполняем список данными из бд
				while (reader.Read())
				{					
					// User row layout: name, then group name [1], user ID [2], group ID [3] and an
					// empty [4]. EditUsers_Click reads [2], [3] and [4] by these positions.
					index = listViewUser.Items.Add("").Index;
					listViewUser.Items[index].SubItems.Clear();
					listViewUser.Items[index].Text = Convert.ToString(reader["NAME"]);
					listViewUser.Items[index].SubItems.Add(Convert.ToString(reader["GROUP_NAME"]));
					listViewUser.Items[index].SubItems.Add(Convert.ToString(reader["ID"]));
					listViewUser.Items[index].SubItems.Add(Convert.ToString(reader["GROUP_ID"]));
					listViewUser.Items[index].SubItems.Add(""); // пароль не показывается: в базе только его хэш
				}				
				reader.Close();	
				// Закрываем подключение
				sqlt.Close();
				// Задвиг первого элемента в фокус
				if (listViewUserGroup.Items.Count > 0)
				{
					// Selecting the first group raises the selection change event, which fills
					// listViewAccess for it.
					listViewUserGroup.Items[0].Selected = true;
					listViewUserGroup.Items[0].EnsureVisible();
				};
				if (listViewUser.Items.Count > 0)
				{
					listViewUser.Items[0].Selected = true;
					listViewUser.Items[0].EnsureVisible();
				};
			}	
			// Выводим сообщение о проблеме подключения к базе
			catch (SQLiteException)
			{
				MessageBox.Show("Ошибка подключения к базе данных");
			}
		}
		
		/// <summary>
		/// Rebuilds the 30 access checkboxes from the selected group's row. The label array must
		/// keep the order of columns D1 to D30. When the selection is cleared, the list stays empty
		/// and both buttons stay disabled.
		/// </summary>
		void listViewUserGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			UG = false;
			listViewAccess.Items.Clear();		    
			string[] access=new string[30] {"Настройки", "Настройки - Пользователи", "Настройки - Редактор товаров", "Настройки - Редактор объектов",
				"Настройки - Локальные настройки", "Настройки - Дополнительные опции", "Касса", "Касса - Продажи", "Касса - Возврат", "Касса - Обмен",
				"Касса - Архив", "Отчеты", "Отчеты - Отчет оператора", "Отчеты -Отчет движение товара", "Отчеты - Отчет остатки", "Управление товаром",
				"Синхронизация БД", "Операции магазинов", "Поступления", "Карты", "Карты - Карты клиентов", "Карты - Настройки", "Перемещение",
				"Отчеты - Руководителя","Операция - Продажа","Операция - Возврат","Операция - Обмен","Накладная - Поступление","Накладная - Перемещение","Накладная - Списание"};
			// Заполняем список галочек выбранного аккаунта
			EditUserGoup.Enabled=false;
			DeleteUserGoup.Enabled=false;
			if (listViewUserGroup.SelectedItems.Count>0)
			{
				// i runs from 2 to 31. Label access[i-2] gets its state from SubItems[i]. For
				// example, i = 2 is D1 and the first label, and i = 31 is D30.
				for (int i=2; i<32; i++)
				{
					int index = listViewAccess.Items.Add("").Index;
					listViewAccess.Items[index].SubItems.Clear();
					listViewAccess.Items[index].Text = access[i-2];
					// Selection must be a group whose flag text was written by UserSelect. Other
					// text makes Convert.ToInt16 throw.
					listViewAccess.Items[index].Checked = Convert.ToBoolean(Convert.ToInt16(listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].SubItems[i].Text));
				}
				// A group with this exact name can never be edited or deleted from this page.
				if (listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].Text != "Администраторы")
				{
					EditUserGoup.Enabled=true;
					DeleteUserGoup.Enabled=true;
				}
			}
			
			UG = true;
		}

		
		// Если произошло выделение галочки изменяем доступ группы пользователей
		void listViewAccess_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Writes the new state of one checkbox to column D(row index + 1) of the selected
			// group. For example, row 0 updates D1 and row 6 updates D7. The new value is then
			// copied into SubItems[index + 2], so selecting the group again shows it without a
			// reload.
			if (UG)
			{				
				// Новое подключение к базе			
				var sqlt = new SQLiteConnection(connectionString);
				// Если подключиться не удалось, выводим ошибку
				try
				{
					sqlt.Open();					
					// Выполняемый запрос
					var cmd = sqlt.CreateCommand();	
					// Запрос на выборку данных
					cmd.CommandText = "UPDATE USER_GROUP SET D"+Convert.ToString(e.Item.Index+1) + " = " +Convert.ToString(Convert.ToInt16(e.Item.Checked)) + " WHERE ID = @ID;";
					cmd.Parameters.AddWithValue("ID", Convert.ToInt32(listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].SubItems[1].Text));
					cmd.ExecuteNonQuery();
					// Закрываем подключение
					sqlt.Close();
					listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].SubItems[e.Item.Index+2].Text = Convert.ToString(Convert.ToInt16(e.Item.Checked));
				}	
				// Выводим сообщение о проблеме подключения к базе
				catch (SQLiteException)
				{
					MessageBox.Show("Ошибка подключения к базе данных");
				}				
			};			
		}		
		void AddUserGoup_Click(object sender, EventArgs e)
		{
			var frm = new UserGroup();
			frm.Text = "Добавление группы пользователей";
			frm.Edit = false;
			frm.ShowDialog(this);			
		}
		
		/// <summary>
		/// Passes the group's name and its ID text from SubItems[1] to the dialog.
		/// </summary>
		void EditUserGoup_Click(object sender, EventArgs e)
		{
			if (listViewUserGroup.SelectedItems.Count > 0)
			{
				var frm = new UserGroup();
				frm.Text = "Изменение группы пользователей";
				frm.Edit = true;
				frm.BoxName.Text = listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].Text;
				frm.GroupID = listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].SubItems[1].Text;
				frm.ShowDialog(this);
			}			
		}
		
		/// <summary>
		/// One command removes the group and every user in it, enabled or not. The lists are
		/// reloaded afterwards even when the command failed.
		/// </summary>
		void DeleteUserGoup_Click(object sender, EventArgs e)
		{
			if (listViewUserGroup.SelectedItems.Count > 0)
			{
				DialogResult answer=MessageBox.Show("Удалить группу пользователей " + listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].Text + "?\n(Удалятся все пользователи этой группы)","Внимание",MessageBoxButtons.YesNo);
				if(answer==DialogResult.Yes)
				{
					var sqlt = new SQLiteConnection(connectionString);
					try
					{
						sqlt.Open();												
						var cmd = sqlt.CreateCommand();	
						cmd.CommandText = "DELETE FROM USER_GROUP WHERE ID = @ID; DELETE FROM USERS WHERE ID_GROUP = @ID; ";
						cmd.Parameters.AddWithValue("ID", listViewUserGroup.Items[listViewUserGroup.SelectedIndices[0]].SubItems[1].Text);
						cmd.ExecuteNonQuery();
						
						// Закрываем подключение
						sqlt.Close();
					}
					// Выводим сообщение о проблеме подключения к базе
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка подключения к базе данных");
					}
					UserSelect();
				}
			}
		}
		
		/// <summary>
		/// Group names are added in listViewUserGroup order, so a combo index equals a group's row
		/// index there. SelectedIndex = 0 needs at least one group.
		/// </summary>
		void AddUser_Click(object sender, EventArgs e)
		{
			var frm = new UserForm();
			frm.Text = "Добавление пользователя";
			
			for (int i=0; i<listViewUserGroup.Items.Count; i++)
				frm.BoxAccess.Items.Add(listViewUserGroup.Items[i].Text);
			frm.BoxAccess.SelectedIndex = 0;
			
			frm.edit = false;
			frm.ShowDialog(this);
			UserSelect();
		}
		/// <summary>
		/// Preselects the combo entry whose group ID (SubItems[1]) matches the user's group ID
		/// (SubItems[3]). The password box receives SubItems[4], which UserSelect always fills with
		/// an empty string.
		/// </summary>
		void EditUsers_Click(object sender, EventArgs e)
		{
			if (listViewUser.SelectedItems.Count > 0)
			{
				var frm = new UserForm();
				frm.Text = "Изменение пользователя";
				for (int i=0; i<listViewUserGroup.Items.Count; i++)
				{
					frm.BoxAccess.Items.Add(listViewUserGroup.Items[i].Text);
					if (listViewUserGroup.Items[i].SubItems[1].Text == listViewUser.Items[listViewUser.SelectedIndices[0]].SubItems[3].Text)
						frm.BoxAccess.SelectedIndex = i;
				}
				
				frm.edit = true;
				frm.BoxUserName.Text = listViewUser.Items[listViewUser.SelectedIndices[0]].Text;
				frm.BoxPassword.Text = listViewUser.Items[listViewUser.SelectedIndices[0]].SubItems[4].Text;
				frm.UserID = listViewUser.Items[listViewUser.SelectedIndices[0]].SubItems[2].Text;
				frm.ShowDialog(this);
				UserSelect();
			}
		}
		
		/// <summary>
		/// Removal only sets ENABLED to 0, so the user row stays in the USERS table but drops out
		/// of the reloaded list.
		/// </summary>
		void DeleteUsers_Click(object sender, EventArgs e)
		{
			if (listViewUser.SelectedItems.Count > 0)
			{
				DialogResult answer=MessageBox.Show("Удалить пользователя " + listViewUser.Items[listViewUser.SelectedIndices[0]].Text + "?","Внимание",MessageBoxButtons.YesNo);
				if(answer == DialogResult.Yes)
				{
					var sqlt = new SQLiteConnection(connectionString);
					try
					{
						sqlt.Open();												
						var cmd = sqlt.CreateCommand();	
						cmd.CommandText = "UPDATE Users SET ENABLED =0 WHERE ID = @ID;";
						cmd.Parameters.AddWithValue("ID", listViewUser.Items[listViewUser.SelectedIndices[0]].SubItems[2].Text);
						cmd.ExecuteNonQuery();
						
						// Закрываем подключение
						sqlt.Close();
					}
					// Выводим сообщение о проблеме подключения к базе
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка подключения к базе данных");
					}
					UserSelect();
				}
			}
		}
		void listViewUser_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewUser.SelectedItems.Count > 0)
			{
				EditUsers.Enabled=true;
				DeleteUsers.Enabled=true;
			}
			else
			{
				EditUsers.Enabled=false;
				DeleteUsers.Enabled=false;
			}
		}
		
		void товарыToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TovarSelect();
			
			this.Text = "Управление магазином - Редактор товаров";
			tabControle.SelectedTab = PageTovar;
		}
		// Вывод списка товаров из БД 
		public void TovarSelect()
		{
			// Each row gets the product ID as item text and the name as SubItems[1].
			// AddTovar_Click and EditTovar_Click read the ID from this text.
			listViewTovar.Items.Clear();			
						
			// Новое подключение к базе			
			var sqlt = new SQLiteConnection(connectionString);
			// Если подключиться не удалось, выводим ошибку
			try
			{
				sqlt.Open();					
				// Выполняемый запрос
				int index;
				var cmd = sqlt.CreateCommand();	
				// Запрос на выборку данных
				cmd.CommandText = "SELECT P.ID, P.NAME FROM PRODUKT P  ORDER by P.ID ASC;";				
				var reader = cmd.ExecuteReader();	
				// Заполняем список данными из бд
				while (reader.Read())
				{					
					index = listViewTovar.Items.Add("").Index;
					listViewTovar.Items[index].SubItems.Clear();
					listViewTovar.Items[index].Text = Convert.ToString(reader["ID"]);
					listViewTovar.Items[index].SubItems.Add(Convert.ToString(reader["NAME"]));
					
				}				
				reader.Close();
				// Закрываем подключение
				sqlt.Close();
			}	
			// Выводим сообщение о проблеме подключения к базе
			catch (SQLiteException)
			{
				MessageBox.Show("Ошибка подключения к базе данных");
			}
			
		}
		
		void listViewTovar_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewTovar.SelectedItems.Count > 0)
			{
				EditTovar.Enabled=true;
				DeleteTovar.Enabled=true;
			}
			else
			{
				EditTovar.Enabled=false;
				DeleteTovar.Enabled=false;
			}
			
		}
		
		/// <summary>
		/// Suggests the largest ID in the list plus one as the new code. For example, IDs 3, 7 and
		/// 5 give 8, and an empty list gives 1. IDs are parsed with Convert.ToInt32.
		/// </summary>
		void AddTovar_Click(object sender, EventArgs e)
		{
			var frm = new ProduktForm();
			frm.Text = "Добавление товара";
			
			int kod=0;
			for (int i=0; i<listViewTovar.Items.Count; i++)
				if (System.Convert.ToInt32(listViewTovar.Items[i].Text) > kod)
					kod = System.Convert.ToInt32(listViewTovar.Items[i].Text);
			
			frm.BoxCode.Value = kod +1;

			frm.edit = false;
			frm.ShowDialog(this);			
		}
		
		void EditTovar_Click(object sender, EventArgs e)
		{
			if (listViewTovar.SelectedItems.Count > 0)
			{
				var frm = new ProduktForm();
				frm.Text = "Изменение товара";		
				frm.edit = true;
				frm.TovarID = listViewTovar.Items[listViewTovar.SelectedIndices[0]].Text;
				// Every ID in the list must parse as an integer for this line and for
				// AddTovar_Click to work.
				frm.BoxCode.Value = System.Convert.ToInt32(listViewTovar.Items[listViewTovar.SelectedIndices[0]].Text);
				frm.BoxName.Text = listViewTovar.Items[listViewTovar.SelectedIndices[0]].SubItems[1].Text;
				frm.ShowDialog(this);
			}
		}
		
		/// <summary>
		/// The selected index is remembered before the removal so that a neighbour can be selected
		/// afterwards. Deleting row 3 selects row 2, and deleting row 0 selects the new first row.
		/// </summary>
		void DeleteTovar_Click(object sender, EventArgs e)
		{
			if (listViewTovar.SelectedItems.Count > 0)
			{
				int Index = listViewTovar.SelectedIndices[0];
				
				DialogResult answer=MessageBox.Show("Удалить товар " + listViewTovar.Items[listViewTovar.SelectedIndices[0]].SubItems[1].Text + "?", "Внимание", MessageBoxButtons.YesNo);
				if(answer == DialogResult.Yes)
				{
					var sqlt = new SQLiteConnection(connectionString);
					try
					{
						sqlt.Open();
						var cmd = sqlt.CreateCommand();
						cmd.CommandText = "DELETE FROM PRODUKT WHERE ID = @ID;";
						cmd.Parameters.AddWithValue("ID", listViewTovar.Items[listViewTovar.SelectedIndices[0]].Text);
						cmd.ExecuteNonQuery();                       

						// Закрываем подключение
						sqlt.Close();

						//	Удаляем выбранный элемент из списка
						listViewTovar.Items[listViewTovar.SelectedIndices[0]].Remove();
					}

					// Выводим сообщение о проблеме подключения к базе
					catch (SQLiteException)
					{
						MessageBox.Show("Ошибка подключения к базе данных");
					}
					// Задвиг соседнего элемента в фокус
					if (listViewTovar.Items.Count > 0)
					{
						listViewTovar.Focus();       //  Переводим фокус на listViewTovar
						if (Index == 0)
							listViewTovar.Items[Index].Selected = true;
						else
							listViewTovar.Items[Index - 1].Selected = true;
					}
				}
			}
		}
		
		void редакторОбъектовToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ObjectsSelect();
			
			this.Text = "Управление магазином - Редактор объектов";
			tabControle.SelectedTab = PageObjects;
		}
		// Вывод списка объектов из БД 
		public void ObjectsSelect()
		{
			// Each row holds ID, name and address. AddObjects_Click reads the ID text to suggest
			// the next code.
			listViewObjects.Items.Clear();
			
			// Новое подключение к базе			
			var sqlt = new SQLiteConnection(connectionString);
			// Если подключиться не удалось, выводим ошибку
			try
			{
				sqlt.Open();					
				// Выполняемый запрос
				int index;
				var cmd = sqlt.CreateCommand();	
				// Запрос на выборку данных
				cmd.CommandText = "SELECT * FROM OBJECTS ORDER by ID;";				
				var reader = cmd.ExecuteReader();	
				// Заполняем список данными из бд
				while (reader.Read())
				{					
					index = listViewObjects.Items.Add("").Index;
					listViewObjects.Items[index].SubItems.Clear();
					listViewObjects.Items[index].Text = Convert.ToString(reader["ID"]);	
					listViewObjects.Items[index].SubItems.Add(Convert.ToString(reader["NAME"]));
					listViewObjects.Items[index].SubItems.Add(Convert.ToString(reader["ADDRESS"]));
					
				}				
				reader.Close();
				// Закрываем подключение
				sqlt.Close();
			}	
			// Выводим сообщение о проблеме подключения к базе
			catch (SQLiteException)
			{
				MessageBox.Show("Ошибка подключения к базе данных");
			}
		}
				
		void listViewObjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewObjects.SelectedItems.Count > 0)
			{
				EditObjects.Enabled=true;
				DeleteObjects.Enabled=true;
			}
			else
			{
				EditObjects.Enabled=false;
				DeleteObjects.Enabled=false;
			}
		}
		
		/// <summary>
		/// Same next-code rule as for products: the largest object ID plus one, or 1 when the list
		/// is empty.
		/// </summary>
		void AddObjects_Click(object sender, EventArgs e)
		{
			var frm = new ObjectsForm();
			frm.Text = "Добавление объекта";
			
			int kod=0;
			for (int i=0; i<listViewObjects.Items.Count; i++)
				if (System.Convert.ToInt32(listViewObjects.Items[i].Text) > kod)
					kod = System.Convert.ToInt32(listViewObjects.Items[i].Text);
			
			frm.BoxCode.Value = kod +1;
			
			frm.edit = false;
			frm.ShowDialog(this);			
		}
	}
}
