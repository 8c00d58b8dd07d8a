/*
 * Checks the main window's menu navigation, Enter-key focus movement, the user and group editors,
 * and how login rights and the database folder reach the main form. Each test starts a fresh
 * instance. Rows the login or a page must see are inserted with Exec before Start. The tests then
 * click menu items by name, answer dialogs through handlers keyed by form type, and compare list
 * items, SQL results and the main form's properties. The local Select helper makes one list row
 * the only selection and pumps messages so the page reacts before the next step.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ShoeStore.Tests
{
    /// <summary>
    /// Each test builds and disposes its own instance inside a using block.
    /// </summary>
    public class LayoutUsersTests
    {
        // Each menu item opens its page with the window title its handler sets.
        [Fact]
        public void MenuItemsOpenTheirPages()
        {
            using (var ui = new Ui())
            {
                // One object row is inserted before start; the program doesn't run without it.
                ui.Exec("INSERT INTO OBJECTS (ID, NAME, ADDRESS) VALUES (1, 'Магазин', 'Ленина 1')");
                var main = ui.Start();
                // Each row holds a menu item name, the tab page it must select and the exact
                // window title it must set.
                var items = new[,] {
                    { "D2", "PageUsers", "Управление магазином - Редактор пользовтелей" },
                    { "D3", "PageTovar", "Управление магазином - Редактор товаров" },
                    { "D300", "PagePrice", "Управление магазином - Редактор цен" },
                    { "D301", "PageTovarCod", "Управление магазином - Редактор товаров с кодом" },
                    { "D4", "PageObjects", "Управление магазином - Редактор объектов" },
                    { "D5", "PageSettings", "Управление магазином - Локальные настройки" },
                    { "D6", "PageOpcii", "Управление магазином - Дополнителные опции" },
                    { "D7", "PageKassa", "Управление магазином - Касса" },
                    { "D8", "PageSale", "Управление магазином - Продажи" },
                    { "D9", "PageReturn", "Управление магазином - Возврат" },
                    { "D10", "PageChange", "Управление магазином - Обмен" },
                    { "D13", "PageReportsUser", "Управление магазином - Отчет оператора" },
                    { "D14", "PageReportsMove", "Управление магазином - Отчет движение товара" },
                    { "D15", "PageReportsTailings", "Управление магазином - Отчет остатки" },
                    { "D24", "PageRedDir", "Отчет Руководителя" },
                    { "D17", "PageReplication", "Управление магазином - Синхронизация БД" },
                    { "D18", "PageShop", "Управление магазином - Операции магазинов" },
                    { "D20", "PageInvoiceIn", "Поступления" },
                    { "D23", "PageInvoice", "Перемещение - Накладные" },
                    { "D21", "PageCards", "Карты клиентов" },
                    { "D22", "PageCardSettings", "Настройки для скидочных карт" },
                };
                for (int i = 0; i < items.GetLength(0); i++)
                {
                    ui.Click(items[i, 0]);
                    Assert.Equal(items[i, 1], main.tabControle.SelectedTab.Name);
                    Assert.Equal(items[i, 2], main.Text);
                }
                // None of the pages showed a message box while opening.
                Assert.Empty(ui.Messages);
            }
        }

        // Enter in a field moves the focus to the next one (the form previews the key).
        [Fact]
        public void EnterMovesFocusToNextField()
        {
            using (var ui = new Ui())
            {
                var main = ui.Start();
                ui.Click("D8");
                // Pending messages are pumped so that the page switch and then the focus change
                // actually happen before ActiveControl is read.
                Application.DoEvents();
                ui.Get<TextBox>("payscheck").Focus();
                Application.DoEvents();
                Assert.Equal("payscheck", main.ActiveControl.Name);
                var box = ui.Get<TextBox>("payscheck");
                // A key message for Return is built on the text box's own handle.
                var m = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                // ProcessKeyMessage is not public, so it is invoked through reflection. This runs
                // the form's key preview the same way a real key press does.
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { m });
                Application.DoEvents();
                Assert.Equal("payscadr", main.ActiveControl.Name);
            }
        }

        static ListViewItem Select(ListView list, string text)
        {
            // First throws if no item has that text, which fails the test at once.
            var item = list.Items.Cast<ListViewItem>().First(i => i.Text == text);
            // Cleared first so the given item becomes the only selection.
            list.SelectedItems.Clear();
            item.Selected = true;
            // Pumping lets the selection handlers update the menu state before the caller reads
            // it.
            Application.DoEvents();
            return item;
        }

        // Groups: add, tick and untick a right, rename, delete with its users; "Администраторы" is locked.
        [Fact]
        public void GroupsAddRightsRenameDelete()
        {
            using (var ui = new Ui())
            {
                var main = ui.Start();
                ui.Click("D2");
                var groups = ui.List("listViewUserGroup");
                Select(groups, "Администраторы");
                // For the Администраторы group, editing and deleting are disabled.
                Assert.False(ui.Get<ToolStripMenuItem>("EditUserGoup").Enabled);
                Assert.False(ui.Get<ToolStripMenuItem>("DeleteUserGoup").Enabled);

                ui.Dialogs[typeof(UserGroup)] = f => { ((UserGroup)f).BoxName.Text = "Кассиры"; Ui.Click(f, "button1"); };
                ui.Click("AddUserGoup");
                // Waits until the new group is stored, then checks that every right D1–D30 is 0
                // for it.
                Ui.Pump(() => ui.Count("SELECT COUNT(*) FROM USER_GROUP") == 2);
                Assert.Equal(0L, ui.Count("SELECT D1+D2+D3+D4+D5+D6+D7+D8+D9+D10+D11+D12+D13+D14+D15+D16+D17+D18+D19+D20+D21+D22+D23+D24+D25+D26+D27+D28+D29+D30 FROM USER_GROUP WHERE NAME = 'Кассиры'"));
                Ui.Pump(() => groups.Items.Count == 2);
                Select(groups, "Кассиры");
                Assert.True(ui.Get<ToolStripMenuItem>("EditUserGoup").Enabled);
                var access = ui.List("listViewAccess");
                // The rights list has 30 items. Item i maps to column D(i+1): index 6, Касса, is
                // D7.
                Assert.Equal(30, access.Items.Count);
                Assert.Equal("Касса", access.Items[6].Text);
                access.Items[6].Checked = true;
                access.Items[7].Checked = true;
                // Ticking and then unticking item 7 leaves D8 at 0, so every change of a check box
                // is written at once.
                access.Items[7].Checked = false;
                Assert.Equal(1L, ui.Count("SELECT D7 FROM USER_GROUP WHERE NAME = 'Кассиры'"));
                Assert.Equal(0L, ui.Count("SELECT D8 FROM USER_GROUP WHERE NAME = 'Кассиры'"));

                string shown = null;
                ui.Dialogs[typeof(UserGroup)] = f => { shown = ((UserGroup)f).BoxName.Text; ((UserGroup)f).BoxName.Text = "Продавцы"; Ui.Click(f, "button1"); };
                ui.Click("EditUserGoup");
                // Waits until both the dialog has run and the renamed group appears in the list.
                Ui.Pump(() => shown != null && groups.Items.Cast<ListViewItem>().Any(i => i.Text == "Продавцы"));
                Assert.Equal("Кассиры", shown);
                // The right set before the rename stays with the group.
                Assert.Equal(1L, ui.Count("SELECT D7 FROM USER_GROUP WHERE NAME = 'Продавцы'"));

                // A user in group 2, so the delete below is expected to remove that user with the
                // group.
                ui.Exec("INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (5, 'olga', 'o', 2, 1)");
                Select(groups, "Продавцы");
                ui.Click("DeleteUserGoup");
                Assert.Contains("Удалить группу пользователей Продавцы?\n(Удалятся все пользователи этой группы)", ui.Messages);
                Assert.Equal(0L, ui.Count("SELECT COUNT(*) FROM USER_GROUP WHERE ID = 2"));
                Assert.Equal(0L, ui.Count("SELECT COUNT(*) FROM USERS WHERE ID_GROUP = 2"));
                // Only the Администраторы group remains.
                Assert.Single(groups.Items);
            }
        }

        // Users: add to a group, change password and group, delete (disabled: gone from the list and the login).
        [Fact]
        public void UsersAddEditDelete()
        {
            using (var ui = new Ui())
            {
                // Inserted before Start so that the user dialog offers this group at index 1.
                ui.Exec("INSERT INTO USER_GROUP (ID, NAME) VALUES (2, 'Кассиры')");
                var main = ui.Start();
                ui.Click("D2");
                var users = ui.List("listViewUser");
                ui.Dialogs[typeof(UserForm)] = f =>
                {
                    var u = (UserForm)f;
                    u.BoxUserName.Text = "ivan"; u.BoxPassword.Text = "1"; u.BoxAccess.SelectedIndex = 1;
                    Ui.Click(f, "button1");
                };
                ui.Click("AddUser");
                // The password is stored with the PBKDF2: prefix rather than as typed, with the
                // chosen group and the user enabled.
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM USERS WHERE NAME = 'ivan' AND PASSWORD LIKE 'PBKDF2:%' AND ID_GROUP = 2 AND ENABLED = 1"));
                var ivan = Select(users, "ivan");
                // Column 1 shows the group name and column 4 is empty.
                Assert.Equal("Кассиры/", ivan.SubItems[1].Text + "/" + ivan.SubItems[4].Text);

                string group = null;
                ui.Dialogs[typeof(UserForm)] = f =>
                {
                    var u = (UserForm)f;
                    // Records what the edit dialog shows: the current group and an empty password
                    // box.
                    group = u.BoxAccess.Text + "/" + u.BoxPassword.Text;
                    // Index 0 moves the user to group 1, Администраторы.
                    u.BoxPassword.Text = "2"; u.BoxAccess.SelectedIndex = 0;
                    Ui.Click(f, "button1");
                };
                ui.Click("EditUsers");
                Assert.Equal("Кассиры/", group);
                Assert.Equal(1L, ui.Count("SELECT COUNT(*) FROM USERS WHERE NAME = 'ivan' AND ID_GROUP = 1"));
                Assert.Equal("Администраторы", Select(users, "ivan").SubItems[1].Text);

                // An empty password field keeps the password; the new one lets the user in.
                var hash = ui.Scalar("SELECT PASSWORD FROM USERS WHERE NAME = 'ivan'");
                ui.Dialogs[typeof(UserForm)] = f => Ui.Click(f, "button1");
                ui.Click("EditUsers");
                Assert.Equal(hash, ui.Scalar("SELECT PASSWORD FROM USERS WHERE NAME = 'ivan'"));
                ui.Dialogs[typeof(ActivateForm)] = f => { Ui.Get<ComboBox>(f, "BoxUser").Text = "ivan"; Ui.Get<TextBox>(f, "textPassword").Text = "2"; Ui.Click(f, "button1"); };
                // Logging in with the new password "2" makes this user the active one.
                ui.Click("регистрацияToolStripMenuItem");
                Assert.Equal("ivan", main.ActivUser);
                ui.Click("D2");
                Select(users, "ivan");

                ui.Click("DeleteUsers");
                Assert.Contains("Удалить пользователя ivan?", ui.Messages);
                // Deleting only sets ENABLED to 0; the row itself stays in USERS.
                Assert.Equal(0L, ui.Count("SELECT ENABLED FROM USERS WHERE NAME = 'ivan'"));
                Assert.Empty(users.Items);

                string[] listed = null;
                ui.Dialogs[typeof(ActivateForm)] = f => { listed = ((ActivateForm)f).BoxUser.Items.Cast<string>().ToArray(); Ui.Click(f, "button1"); };
                ui.Click("регистрацияToolStripMenuItem");
                // Disabled users are left out of the login list, and with no other user it is
                // empty.
                Assert.Empty(listed);
            }
        }

        // Rights set on the page reach the login: "Регистрация" as a user of a group without "Касса" hides
        // the cash desk; cancelling a later login closes the program.
        [Fact]
        public void RegistrationAppliesGroupRightsAndCancelCloses()
        {
            using (var ui = new Ui())
            {
                // Group 2 has only the D12 and D13 rights.
                ui.Exec("INSERT INTO USER_GROUP (ID, NAME, D12, D13) VALUES (2, 'Отчеты', 1, 1)");
                ui.Exec("INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (1, 'admin', 'a', 1, 1), (2, 'petr', 'p', 2, 1)");
                var main = ui.Start(f => { Ui.Get<ComboBox>(f, "BoxUser").Text = "admin"; Ui.Get<TextBox>(f, "textPassword").Text = "a"; Ui.Click(f, "button1"); });
                // Logged in as a member of group 1, the cash desk item is available.
                Assert.True(main.D7.Available);
                ui.Click("D2");
                ui.Dialogs[typeof(ActivateForm)] = f => { Ui.Get<ComboBox>(f, "BoxUser").Text = "petr"; Ui.Get<TextBox>(f, "textPassword").Text = "p"; Ui.Click(f, "button1"); };
                ui.Click("регистрацияToolStripMenuItem");
                Assert.Equal("petr", main.ActivUser);
                // A new login switches the main form back to PageFirst and reapplies the menu to
                // the new group's rights.
                Assert.Equal("PageFirst", main.tabControle.SelectedTab.Name);
                Assert.False(main.D7.Available);
                Assert.False(main.D2.Available);
                Assert.True(main.D12.Available && main.D13.Available);
                Assert.False(main.D24.Available);

                ui.Dialogs[typeof(ActivateForm)] = f => Ui.Click(f, "button2");
                ui.Click("регистрацияToolStripMenuItem");
                // Cancelling the login closes the program. This polls for up to 3000 ms and
                // accepts either a disposed or a hidden main form.
                Ui.Pump(() => main.IsDisposed || !main.Visible, 3000);
                Assert.True(main.IsDisposed || !main.Visible);
            }
        }

        // The settings button of the login opens SettingsDBForm; after OK the login lists the users of that folder.
        [Fact]
        public void LoginSettingsSwitchDatabaseFolder()
        {
            using (var ui = new Ui())
            {
                // The second database is created in a subfolder of the instance's own folder;
                // MakeDb gets the path with a trailing separator.
                string other = System.IO.Path.Combine(ui.DbFolder, "other");
                string cs = Ui.MakeDb(other + System.IO.Path.DirectorySeparatorChar);
                // The user is added only to the second database, so it can appear in the login
                // only after the switch.
                Ui.Scalar(cs, "INSERT INTO USERS (ID, NAME, PASSWORD, ID_GROUP, ENABLED) VALUES (1, 'boss', 'b', 1, 1)");
                string shown = null;
                // The handler records the folder the dialog shows first, then sets the new folder
                // without a trailing separator.
                ui.Dialogs[typeof(SettingsDBForm)] = f => { shown = ((SettingsDBForm)f).BoxPath.Text; ((SettingsDBForm)f).BoxPath.Text = other; Ui.Click(f, "button1"); };
                string[] before = null, after = null;
                var main = ui.Start(f =>
                {
                    before = f.BoxUser.Items.Cast<string>().ToArray();
                    // button3 opens the settings dialog; the login list is read again after it
                    // closes.
                    Ui.Click(f, "button3");
                    after = f.BoxUser.Items.Cast<string>().ToArray();
                    Ui.Get<TextBox>(f, "textPassword").Text = "b";
                    Ui.Click(f, "button1");
                });
                Assert.Equal(ui.DbFolder, shown);
                // The first database has no users, so the list starts empty.
                Assert.Empty(before);
                Assert.Equal(new[] { "boss" }, after);
                Assert.Equal("boss", main.ActivUser);
                // The main form keeps the connection string that points to the second folder.
                Assert.Contains(other, main.connectionString);
            }
        }
    }
}
