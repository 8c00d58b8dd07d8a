using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace ShoeStore
{
    public partial class CardForm : Form
    {
        public CardForm()
        {
            InitializeComponent();
        }

        public string Card;
        public string connectionString;
        public string ActivUser;
        public decimal KodObjects;

        /// <summary>
        /// Rebuilds the operation list for Card, oldest first. The balance is the plain sum of
        /// COUNT_BAL over every row, so a row lowers it only if its amount is stored negative. For
        /// example, rows 100 and -30 give 70.
        /// </summary>
        public void reload()
        {
            string[] types = { "", "Начисление", "Возврат", "Списание", "Ручное начисление" };
            double balance = 0;
            listViewOper.Items.Clear();
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT DATE,TYPE,COUNT_BAL,ID_USERS FROM CLIENTS_OPER WHERE CLIENT = @CLIENT ORDER BY DATE;";
                cmd.Parameters.AddWithValue("CLIENT", Card);
                IDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    int index = listViewOper.Items.Add(Convert.ToString(reader["DATE"])).Index;
                    // TYPE is used directly as an index here, so codes 1 to 4 map to these names
                    // and slot 0 is blank.
                    listViewOper.Items[index].SubItems.Add(types[Convert.ToInt32(reader["TYPE"])]);
                    listViewOper.Items[index].SubItems.Add(Convert.ToString(reader["COUNT_BAL"]));
                    listViewOper.Items[index].SubItems.Add(Convert.ToString(reader["ID_USERS"]));
                    balance += Convert.ToDouble(reader["COUNT_BAL"]);
                }
                reader.Close();
                conn.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // This runs even after a database error, so the label then shows 0 or a partial sum.
            lbBalance.Text = "Остаток баллов: " + Convert.ToString(balance);
        }

        /// <summary>
        /// Adds a manual accrual, which is TYPE 4. COUNTER is the next number per ID_COUNTER: the
        /// first row gets 1, otherwise MAX+1. The ID is "counter|object|object", so counter 5 and
        /// object 3 give "5|3|3".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT IFNULL(MAX(COUNTER),0) FROM CLIENTS_OPER WHERE ID_COUNTER = @ID_COUNTER;";
                cmd.Parameters.AddWithValue("ID_COUNTER", Convert.ToString(KodObjects));
                int COUNTER_CARD = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
                cmd = conn.CreateCommand();
                cmd.CommandText = "INSERT INTO CLIENTS_OPER (ID,CLIENT,COUNTER,ID_COUNTER,ID_OBJECT,TYPE,OPER_ID,COUNT_BAL,ID_USERS,DATE)  values(@ID,@CLIENT,@COUNTER_CARD,@ID_OBJECTS,@ID_OBJECTS,4,'',@COUNT_BAL,@ID_USERS,@DATE);";
                cmd.Parameters.AddWithValue("ID", Convert.ToString(COUNTER_CARD) + "|" + Convert.ToString(KodObjects) + "|" + Convert.ToString(KodObjects));
                cmd.Parameters.AddWithValue("CLIENT", Card);
                cmd.Parameters.AddWithValue("COUNTER_CARD", COUNTER_CARD);
                cmd.Parameters.AddWithValue("ID_OBJECTS", KodObjects);
                cmd.Parameters.AddWithValue("COUNT_BAL", Convert.ToDouble(BoxBal.Value));
                cmd.Parameters.AddWithValue("ID_USERS", ActivUser);
                // Stored as sortable text so that ORDER BY DATE in reload stays chronological.
                cmd.Parameters.AddWithValue("DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SQLiteException)
            {
                MessageBox.Show("Ошибка подключения к базе данных");
            }
            // Reloads whether or not the insert succeeded.
            reload();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
