/*
 * Start-up tests that run MainForm through Ui against a fresh database. With the database exactly
 * as the schema makes it, the form opens without a login and shows its first tab. With users
 * added, a wrong password is reported and can be retried, and the right one enables menu items
 * according to the user's group. With the database file deleted, the login reports a connection
 * error.
 */
using System.Windows.Forms;
using Xunit;

namespace ShoeStore.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShippedDatabaseLetsAnyoneIn()
        {
            using (var ui = new Ui())
            {
                var main = ui.Start();
                // UserNot being false, together with the visible form, is what ends the wait
                // inside Start when no one has logged in.
                Assert.False(main.UserNot);
                Assert.True(main.Visible);
                Assert.Equal("PageFirst", main.tabControle.SelectedTab.Name);
            }
        }

        [Fact]
        public void LoginChecksPasswordAndHidesItemsWithoutRights()
        {
            using (var ui = new Ui())
            {
                // Group 2 sets only its D7 and D8 columns, which match the D7 and D8 menu items
                // asserted available below, while D1 and D2 are asserted hidden.
                ui.Exec("INSERT INTO USER_GROUP (ID, NAME) VALUES (2, 'Кассиры'); UPDATE USER_GROUP SET D7 = 1, D8 = 1 WHERE ID = 2;");
                ui.Exec("INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (1, 'admin', 'a', 1, 1), (2, 'kassa', 'k', 2, 1);");
                int tries = 0;
                // Ui runs this login action once, posted to the login form by its timer, so both
                // password attempts are made inside the same call.
                var main = ui.Start(f =>
                {
                    Ui.Get<ComboBox>(f, "BoxUser").Text = "kassa";
                    // On the first pass tries becomes 1 and "wrong" is typed; any later pass types
                    // the right password "k".
                    Ui.Get<TextBox>(f, "textPassword").Text = ++tries == 1 ? "wrong" : "k";
                    Ui.Click(f, "button1");
                    // Pump with a condition that is never true just runs the message loop for 300
                    // ms, so the error box is answered and the login form is checked to still be
                    // open before the second attempt.
                    if (tries == 1) { Ui.Pump(() => false, 300); Assert.True(f.Visible); Ui.Get<TextBox>(f, "textPassword").Text = "k"; Ui.Click(f, "button1"); }
                });
                Assert.Contains("Неверный пользователь или пароль", ui.Messages);
                Assert.Equal("kassa", main.ActivUser);
                Assert.True(main.D7.Available && main.D8.Available);
                Assert.False(main.D1.Available);
                Assert.False(main.D2.Available);
                // The plain password of an older database is replaced by its hash at the login.
                Assert.StartsWith("PBKDF2:", (string)ui.Scalar("SELECT PASSWORD FROM USERS WHERE NAME = 'kassa'"));
            }
        }

        // A database folder without the database: each try at the login reports the error (the connection is closed).
        [Fact]
        public void LoginWithoutDatabaseReportsErrorEachTry()
        {
            using (var ui = new Ui())
            {
                System.IO.File.Delete(ui.DbFolder + "shoestore.sqlite3");
                string[] shown = null;
                // The messages are copied right after button1's click returns, because the modal
                // box that click opens is answered by Ui's timer inside the click.
                ui.Start(f => { Ui.Click(f, "button1"); shown = ui.Messages.ToArray(); Ui.Click(f, "button2"); });
                Assert.Equal(new[] { "Ошибка подключения к базе данных", "Ошибка подключения к базе данных" }, shown);
            }
        }
    }
}
