namespace ShoeStore
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.D1 = new System.Windows.Forms.ToolStripMenuItem();
            this.D2 = new System.Windows.Forms.ToolStripMenuItem();
            this.D3 = new System.Windows.Forms.ToolStripMenuItem();
            this.D300 = new System.Windows.Forms.ToolStripMenuItem();
            this.D301 = new System.Windows.Forms.ToolStripMenuItem();
            this.D4 = new System.Windows.Forms.ToolStripMenuItem();
            this.D5 = new System.Windows.Forms.ToolStripMenuItem();
            this.D6 = new System.Windows.Forms.ToolStripMenuItem();
            this.D7 = new System.Windows.Forms.ToolStripMenuItem();
            this.D8 = new System.Windows.Forms.ToolStripMenuItem();
            this.D9 = new System.Windows.Forms.ToolStripMenuItem();
            this.D10 = new System.Windows.Forms.ToolStripMenuItem();
            this.D11 = new System.Windows.Forms.ToolStripMenuItem();
            this.D12 = new System.Windows.Forms.ToolStripMenuItem();
            this.D13 = new System.Windows.Forms.ToolStripMenuItem();
            this.D14 = new System.Windows.Forms.ToolStripMenuItem();
            this.D15 = new System.Windows.Forms.ToolStripMenuItem();
            this.D24 = new System.Windows.Forms.ToolStripMenuItem();
            this.D16 = new System.Windows.Forms.ToolStripMenuItem();
            this.D17 = new System.Windows.Forms.ToolStripMenuItem();
            this.D18 = new System.Windows.Forms.ToolStripMenuItem();
            this.D20 = new System.Windows.Forms.ToolStripMenuItem();
            this.D23 = new System.Windows.Forms.ToolStripMenuItem();
            this.D19 = new System.Windows.Forms.ToolStripMenuItem();
            this.D21 = new System.Windows.Forms.ToolStripMenuItem();
            this.D22 = new System.Windows.Forms.ToolStripMenuItem();
            this.регистрацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControle = new System.Windows.Forms.TabControl();
            this.PageFirst = new System.Windows.Forms.TabPage();
            this.PageUsers = new System.Windows.Forms.TabPage();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.listViewUserGroup = new System.Windows.Forms.ListView();
            this.listViewAccess = new System.Windows.Forms.ListView();
            this.listViewUser = new System.Windows.Forms.ListView();
            this.contextMenuUserGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddUserGoup = new System.Windows.Forms.ToolStripMenuItem();
            this.EditUserGoup = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteUserGoup = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuUser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddUser = new System.Windows.Forms.ToolStripMenuItem();
            this.EditUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.PageTovar = new System.Windows.Forms.TabPage();
            this.listViewTovar = new System.Windows.Forms.ListView();
            this.contextMenuTovar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddTovar = new System.Windows.Forms.ToolStripMenuItem();
            this.EditTovar = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteTovar = new System.Windows.Forms.ToolStripMenuItem();
            this.PageObjects = new System.Windows.Forms.TabPage();
            this.listViewObjects = new System.Windows.Forms.ListView();
            this.contextMenuObjects = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.EditObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.PagePrice = new System.Windows.Forms.TabPage();
            this.label201 = new System.Windows.Forms.Label();
            this.BoxCodePrice = new System.Windows.Forms.NumericUpDown();
            this.label202 = new System.Windows.Forms.Label();
            this.BoxKodPrice = new System.Windows.Forms.NumericUpDown();
            this.findPrice = new System.Windows.Forms.Button();
            this.clearFindPrice = new System.Windows.Forms.Button();
            this.listViewPrice = new System.Windows.Forms.ListView();
            this.contextMenuPrice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.DeletePrice = new System.Windows.Forms.ToolStripMenuItem();
            this.PageTovarCod = new System.Windows.Forms.TabPage();
            this.label203 = new System.Windows.Forms.Label();
            this.BoxCode = new System.Windows.Forms.NumericUpDown();
            this.label204 = new System.Windows.Forms.Label();
            this.BoxName = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.BoxKod = new System.Windows.Forms.NumericUpDown();
            this.label206 = new System.Windows.Forms.Label();
            this.BoxPol = new System.Windows.Forms.ComboBox();
            this.label207 = new System.Windows.Forms.Label();
            this.BoxSizon = new System.Windows.Forms.ComboBox();
            this.label208 = new System.Windows.Forms.Label();
            this.BoxYear = new System.Windows.Forms.NumericUpDown();
            this.label209 = new System.Windows.Forms.Label();
            this.BoxYearPo = new System.Windows.Forms.NumericUpDown();
            this.findTovar = new System.Windows.Forms.Button();
            this.clearFindTovar = new System.Windows.Forms.Button();
            this.listViewTovarCode = new System.Windows.Forms.ListView();
            this.contextMenuTovarCode = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddTovarKod = new System.Windows.Forms.ToolStripMenuItem();
            this.EditTovarKod = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteTovarKod = new System.Windows.Forms.ToolStripMenuItem();
            this.PageSettings = new System.Windows.Forms.TabPage();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label210 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label211 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label212 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label213 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label214 = new System.Windows.Forms.Label();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label215 = new System.Windows.Forms.Label();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label216 = new System.Windows.Forms.Label();
            this.KodObjects = new System.Windows.Forms.NumericUpDown();
            this.ReportsDay = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.PageOpcii = new System.Windows.Forms.TabPage();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.PageReplication = new System.Windows.Forms.TabPage();
            this.button9 = new System.Windows.Forms.Button();
            this.labelState = new System.Windows.Forms.Label();
            this.labelextend = new System.Windows.Forms.Label();
            this.labelComing = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.labelState1 = new System.Windows.Forms.Label();
            this.labelInvoice = new System.Windows.Forms.Label();
            this.labelInvoiceList = new System.Windows.Forms.Label();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.labelState2 = new System.Windows.Forms.Label();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.labelTovar = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.Sdate3 = new System.Windows.Forms.DateTimePicker();
            this.label218 = new System.Windows.Forms.Label();
            this.Podate3 = new System.Windows.Forms.DateTimePicker();
            this.button22 = new System.Windows.Forms.Button();
            this.labelClear = new System.Windows.Forms.Label();
            this.PageKassa = new System.Windows.Forms.TabPage();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.PageSale = new System.Windows.Forms.TabPage();
            this.label219 = new System.Windows.Forms.Label();
            this.payscheck = new System.Windows.Forms.TextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.payscadr = new System.Windows.Forms.TextBox();
            this.lbpaysstate = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.paysart = new System.Windows.Forms.TextBox();
            this.label222 = new System.Windows.Forms.Label();
            this.paysname = new System.Windows.Forms.TextBox();
            this.label223 = new System.Windows.Forms.Label();
            this.payskod = new System.Windows.Forms.TextBox();
            this.label224 = new System.Windows.Forms.Label();
            this.payssize = new System.Windows.Forms.TextBox();
            this.label225 = new System.Windows.Forms.Label();
            this.payscost = new System.Windows.Forms.TextBox();
            this.lbpayssale = new System.Windows.Forms.Label();
            this.payssale = new System.Windows.Forms.TextBox();
            this.label226 = new System.Windows.Forms.Label();
            this.lbBonusCount = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.paysallcost = new System.Windows.Forms.TextBox();
            this.cbpayssale = new System.Windows.Forms.CheckBox();
            this.button_add_pays = new System.Windows.Forms.Button();
            this.button_clear_pays = new System.Windows.Forms.Button();
            this.button_pays = new System.Windows.Forms.Button();
            this.button_cancel_pays = new System.Windows.Forms.Button();
            this.listViewPays = new System.Windows.Forms.ListView();
            this.contextMenuPays = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeletePays = new System.Windows.Forms.ToolStripMenuItem();
            this.PageReturn = new System.Windows.Forms.TabPage();
            this.label228 = new System.Windows.Forms.Label();
            this.returndate = new System.Windows.Forms.DateTimePicker();
            this.label229 = new System.Windows.Forms.Label();
            this.returncheck = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.returncard = new System.Windows.Forms.TextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.returnart = new System.Windows.Forms.TextBox();
            this.label232 = new System.Windows.Forms.Label();
            this.returnname = new System.Windows.Forms.TextBox();
            this.label233 = new System.Windows.Forms.Label();
            this.returnkod = new System.Windows.Forms.TextBox();
            this.label234 = new System.Windows.Forms.Label();
            this.returnsize = new System.Windows.Forms.TextBox();
            this.label235 = new System.Windows.Forms.Label();
            this.returncost = new System.Windows.Forms.TextBox();
            this.lbreturnsale = new System.Windows.Forms.Label();
            this.returnsale = new System.Windows.Forms.TextBox();
            this.label236 = new System.Windows.Forms.Label();
            this.returnallcost = new System.Windows.Forms.TextBox();
            this.button_return = new System.Windows.Forms.Button();
            this.button_cancel_return = new System.Windows.Forms.Button();
            this.PageChange = new System.Windows.Forms.TabPage();
            this.label237 = new System.Windows.Forms.Label();
            this.exchangedate = new System.Windows.Forms.DateTimePicker();
            this.label238 = new System.Windows.Forms.Label();
            this.exchangecheck = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.exchangecheck1 = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.label240 = new System.Windows.Forms.Label();
            this.exchangeart = new System.Windows.Forms.TextBox();
            this.label241 = new System.Windows.Forms.Label();
            this.exchangename = new System.Windows.Forms.TextBox();
            this.label242 = new System.Windows.Forms.Label();
            this.exchangekod = new System.Windows.Forms.TextBox();
            this.label243 = new System.Windows.Forms.Label();
            this.exchangesize = new System.Windows.Forms.TextBox();
            this.label244 = new System.Windows.Forms.Label();
            this.exchangecost = new System.Windows.Forms.TextBox();
            this.label245 = new System.Windows.Forms.Label();
            this.exchangesale = new System.Windows.Forms.TextBox();
            this.label246 = new System.Windows.Forms.Label();
            this.exchangeallcost = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.exchangeart1 = new System.Windows.Forms.TextBox();
            this.label248 = new System.Windows.Forms.Label();
            this.exchangename1 = new System.Windows.Forms.TextBox();
            this.label249 = new System.Windows.Forms.Label();
            this.exchangekod1 = new System.Windows.Forms.TextBox();
            this.label250 = new System.Windows.Forms.Label();
            this.exchangesize1 = new System.Windows.Forms.TextBox();
            this.label251 = new System.Windows.Forms.Label();
            this.exchangecost1 = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.exchangesale1 = new System.Windows.Forms.TextBox();
            this.label253 = new System.Windows.Forms.Label();
            this.exchangeallcost1 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.labelRazn = new System.Windows.Forms.Label();
            this.button_exchange = new System.Windows.Forms.Button();
            this.exchange_cancel = new System.Windows.Forms.Button();
            this.PageReportsUser = new System.Windows.Forms.TabPage();
            this.label254 = new System.Windows.Forms.Label();
            this.BoxObject1 = new System.Windows.Forms.ComboBox();
            this.label255 = new System.Windows.Forms.Label();
            this.Sdate = new System.Windows.Forms.DateTimePicker();
            this.panelPeriod = new System.Windows.Forms.Panel();
            this.label256 = new System.Windows.Forms.Label();
            this.Podate = new System.Windows.Forms.DateTimePicker();
            this.button8 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.PageReportsTailings = new System.Windows.Forms.TabPage();
            this.label257 = new System.Windows.Forms.Label();
            this.BoxObject = new System.Windows.Forms.ComboBox();
            this.checkTail = new System.Windows.Forms.CheckBox();
            this.label258 = new System.Windows.Forms.Label();
            this.dateTail = new System.Windows.Forms.DateTimePicker();
            this.label259 = new System.Windows.Forms.Label();
            this.TailArt = new System.Windows.Forms.TextBox();
            this.label260 = new System.Windows.Forms.Label();
            this.TailName = new System.Windows.Forms.TextBox();
            this.label261 = new System.Windows.Forms.Label();
            this.TailKod = new System.Windows.Forms.TextBox();
            this.label262 = new System.Windows.Forms.Label();
            this.TailSize = new System.Windows.Forms.TextBox();
            this.button24 = new System.Windows.Forms.Button();
            this.buttonReportsTailings = new System.Windows.Forms.Button();
            this.labelcount = new System.Windows.Forms.Label();
            this.PageReportsMove = new System.Windows.Forms.TabPage();
            this.label263 = new System.Windows.Forms.Label();
            this.BoxObject2 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label264 = new System.Windows.Forms.Label();
            this.Sdate2 = new System.Windows.Forms.DateTimePicker();
            this.label265 = new System.Windows.Forms.Label();
            this.Podate2 = new System.Windows.Forms.DateTimePicker();
            this.label266 = new System.Windows.Forms.Label();
            this.TailArt2 = new System.Windows.Forms.TextBox();
            this.label267 = new System.Windows.Forms.Label();
            this.TailName2 = new System.Windows.Forms.TextBox();
            this.label268 = new System.Windows.Forms.Label();
            this.TailKod2 = new System.Windows.Forms.TextBox();
            this.label269 = new System.Windows.Forms.Label();
            this.TailSize2 = new System.Windows.Forms.TextBox();
            this.checkReports1 = new System.Windows.Forms.CheckBox();
            this.checkReports2 = new System.Windows.Forms.CheckBox();
            this.checkReports3 = new System.Windows.Forms.CheckBox();
            this.checkReports4 = new System.Windows.Forms.CheckBox();
            this.checkReports5 = new System.Windows.Forms.CheckBox();
            this.checkReports6 = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button23 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.labelCount2 = new System.Windows.Forms.Label();
            this.PageRedDir = new System.Windows.Forms.TabPage();
            this.label270 = new System.Windows.Forms.Label();
            this.BoxCodeRep = new System.Windows.Forms.NumericUpDown();
            this.label271 = new System.Windows.Forms.Label();
            this.BoxNameRep = new System.Windows.Forms.TextBox();
            this.label272 = new System.Windows.Forms.Label();
            this.BoxKodRep = new System.Windows.Forms.NumericUpDown();
            this.label273 = new System.Windows.Forms.Label();
            this.BoxPolRep = new System.Windows.Forms.ComboBox();
            this.label274 = new System.Windows.Forms.Label();
            this.BoxYearRep = new System.Windows.Forms.NumericUpDown();
            this.label275 = new System.Windows.Forms.Label();
            this.BoxYearPoRep = new System.Windows.Forms.NumericUpDown();
            this.label276 = new System.Windows.Forms.Label();
            this.restDate = new System.Windows.Forms.DateTimePicker();
            this.label277 = new System.Windows.Forms.Label();
            this.cLSizon = new System.Windows.Forms.CheckedListBox();
            this.cbAllBoss = new System.Windows.Forms.CheckBox();
            this.cbAllBossDetail = new System.Windows.Forms.CheckBox();
            this.btnRepDir = new System.Windows.Forms.Button();
            this.btnClearRep = new System.Windows.Forms.Button();
            this.PageShop = new System.Windows.Forms.TabPage();
            this.label278 = new System.Windows.Forms.Label();
            this.BoxObjectsMag = new System.Windows.Forms.ComboBox();
            this.label279 = new System.Windows.Forms.Label();
            this.dateObjects = new System.Windows.Forms.DateTimePicker();
            this.label280 = new System.Windows.Forms.Label();
            this.TypeMag = new System.Windows.Forms.ComboBox();
            this.label281 = new System.Windows.Forms.Label();
            this.Magchek = new System.Windows.Forms.TextBox();
            this.label282 = new System.Windows.Forms.Label();
            this.Magart = new System.Windows.Forms.TextBox();
            this.label283 = new System.Windows.Forms.Label();
            this.Magname = new System.Windows.Forms.TextBox();
            this.label284 = new System.Windows.Forms.Label();
            this.Magkod = new System.Windows.Forms.TextBox();
            this.label285 = new System.Windows.Forms.Label();
            this.Magsize = new System.Windows.Forms.TextBox();
            this.label286 = new System.Windows.Forms.Label();
            this.Magcost = new System.Windows.Forms.TextBox();
            this.label287 = new System.Windows.Forms.Label();
            this.Magsale = new System.Windows.Forms.TextBox();
            this.label288 = new System.Windows.Forms.Label();
            this.Magallcost = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.Magdate = new System.Windows.Forms.DateTimePicker();
            this.label62 = new System.Windows.Forms.Label();
            this.Magchek1 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.Magart1 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.Magname1 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.Magkod1 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.Magsize1 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.Magcost1 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.Magsale1 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.Magallcost1 = new System.Windows.Forms.TextBox();
            this.labelRazn1 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.listViewMag = new System.Windows.Forms.ListView();
            this.contextMenuMag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteMag = new System.Windows.Forms.ToolStripMenuItem();
            this.PageInvoice = new System.Windows.Forms.TabPage();
            this.toolStrip_PageInvoice = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.label289 = new System.Windows.Forms.Label();
            this.dateInvoiceS = new System.Windows.Forms.DateTimePicker();
            this.label290 = new System.Windows.Forms.Label();
            this.dateInvoicePo = new System.Windows.Forms.DateTimePicker();
            this.listViewInvoice = new System.Windows.Forms.ListView();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.contextMenuInvoice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.PageInvoiceProdukt = new System.Windows.Forms.TabPage();
            this.label291 = new System.Windows.Forms.Label();
            this.BoxInvoiceName = new System.Windows.Forms.TextBox();
            this.label292 = new System.Windows.Forms.Label();
            this.BoxInvoiceType = new System.Windows.Forms.TextBox();
            this.label293 = new System.Windows.Forms.Label();
            this.BoxInvoiceFrom = new System.Windows.Forms.TextBox();
            this.label294 = new System.Windows.Forms.Label();
            this.BoxInvoiceTo = new System.Windows.Forms.TextBox();
            this.label295 = new System.Windows.Forms.Label();
            this.labelInvoiceCount = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label296 = new System.Windows.Forms.Label();
            this.Addart = new System.Windows.Forms.TextBox();
            this.label297 = new System.Windows.Forms.Label();
            this.AddName = new System.Windows.Forms.TextBox();
            this.label298 = new System.Windows.Forms.Label();
            this.AddKod = new System.Windows.Forms.TextBox();
            this.label299 = new System.Windows.Forms.Label();
            this.AddSize = new System.Windows.Forms.TextBox();
            this.label300 = new System.Windows.Forms.Label();
            this.AddCount = new System.Windows.Forms.NumericUpDown();
            this.checkBU = new System.Windows.Forms.CheckBox();
            this.checkCOR = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.listViewInvoiceProdukt = new System.Windows.Forms.ListView();
            this.contextMenuInvoiceProdukt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteInvoiceProdukt = new System.Windows.Forms.ToolStripMenuItem();
            this.PageInvoiceIn = new System.Windows.Forms.TabPage();
            this.toolStrip_PageInvoiceIn = new System.Windows.Forms.ToolStrip();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.label301 = new System.Windows.Forms.Label();
            this.dateInvoiceInS = new System.Windows.Forms.DateTimePicker();
            this.label302 = new System.Windows.Forms.Label();
            this.dateInvoiceInPo = new System.Windows.Forms.DateTimePicker();
            this.listViewInvoiceIn = new System.Windows.Forms.ListView();
            this.contextMenuInvoiceIn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteInvoiceIn = new System.Windows.Forms.ToolStripMenuItem();
            this.PageInvoiceProduktIn = new System.Windows.Forms.TabPage();
            this.label303 = new System.Windows.Forms.Label();
            this.InvoiceIn = new System.Windows.Forms.TextBox();
            this.button30 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.label304 = new System.Windows.Forms.Label();
            this.AddartIn = new System.Windows.Forms.TextBox();
            this.label305 = new System.Windows.Forms.Label();
            this.AddNameIn = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.AddKodIn = new System.Windows.Forms.TextBox();
            this.label307 = new System.Windows.Forms.Label();
            this.AddCostIn = new System.Windows.Forms.TextBox();
            this.label308 = new System.Windows.Forms.Label();
            this.AddSaleIn = new System.Windows.Forms.TextBox();
            this.label309 = new System.Windows.Forms.Label();
            this.AddMinSaleIn = new System.Windows.Forms.TextBox();
            this.label310 = new System.Windows.Forms.Label();
            this.AddMaxSaleIn = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.tabControlIn = new System.Windows.Forms.TabControl();
            this.PageCards = new System.Windows.Forms.TabPage();
            this.label311 = new System.Windows.Forms.Label();
            this.tbCard = new System.Windows.Forms.TextBox();
            this.btViewCard = new System.Windows.Forms.Button();
            this.btExcelCard = new System.Windows.Forms.Button();
            this.listViewCard = new System.Windows.Forms.ListView();
            this.PageCardSettings = new System.Windows.Forms.TabPage();
            this.listViewSale = new System.Windows.Forms.ListView();
            this.contextMenuSale = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddSale = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSale = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteSale = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader78 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader86 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader87 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader88 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1.SuspendLayout();
            this.tabControle.SuspendLayout();
            this.PageFirst.SuspendLayout();
            this.PageUsers.SuspendLayout();
            this.PageTovar.SuspendLayout();
            this.PageObjects.SuspendLayout();
            this.PagePrice.SuspendLayout();
            this.PageTovarCod.SuspendLayout();
            this.PageSettings.SuspendLayout();
            this.PageOpcii.SuspendLayout();
            this.PageReplication.SuspendLayout();
            this.PageKassa.SuspendLayout();
            this.PageSale.SuspendLayout();
            this.PageReturn.SuspendLayout();
            this.PageChange.SuspendLayout();
            this.PageReportsUser.SuspendLayout();
            this.PageReportsTailings.SuspendLayout();
            this.PageReportsMove.SuspendLayout();
            this.PageRedDir.SuspendLayout();
            this.PageShop.SuspendLayout();
            this.PageInvoice.SuspendLayout();
            this.PageInvoiceProdukt.SuspendLayout();
            this.PageInvoiceIn.SuspendLayout();
            this.PageInvoiceProduktIn.SuspendLayout();
            this.PageCards.SuspendLayout();
            this.PageCardSettings.SuspendLayout();
            this.panelPeriod.SuspendLayout();
            this.toolStrip_PageInvoice.SuspendLayout();
            this.toolStrip_PageInvoiceIn.SuspendLayout();
            this.contextMenuUserGroup.SuspendLayout();
            this.contextMenuUser.SuspendLayout();
            this.contextMenuTovar.SuspendLayout();
            this.contextMenuObjects.SuspendLayout();
            this.contextMenuPrice.SuspendLayout();
            this.contextMenuTovarCode.SuspendLayout();
            this.contextMenuPays.SuspendLayout();
            this.contextMenuMag.SuspendLayout();
            this.contextMenuInvoice.SuspendLayout();
            this.contextMenuInvoiceProdukt.SuspendLayout();
            this.contextMenuInvoiceIn.SuspendLayout();
            this.contextMenuSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCodePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKodPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCodeRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKodRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearPoRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddCount)).BeginInit();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D1,
            this.D7,
            this.D12,
            this.D16,
            this.D19,
            this.регистрацияToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // D1
            // 
            this.D1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D2,
            this.D3,
            this.D300,
            this.D301,
            this.D4,
            this.D5,
            this.D6});
            this.D1.Name = "D1";
            this.D1.Size = new System.Drawing.Size(100, 20);
            this.D1.Text = "Настройки";
            // 
            // D2
            // 
            this.D2.Name = "D2";
            this.D2.Size = new System.Drawing.Size(220, 22);
            this.D2.Text = "Пользователи";
            this.D2.Click += new System.EventHandler(this.пользователиToolStripMenuItem_Click);
            // 
            // D3
            // 
            this.D3.Name = "D3";
            this.D3.Size = new System.Drawing.Size(220, 22);
            this.D3.Text = "Редактор товаров";
            this.D3.Click += new System.EventHandler(this.товарыToolStripMenuItem_Click);
            // 
            // D300
            // 
            this.D300.Name = "D300";
            this.D300.Size = new System.Drawing.Size(220, 22);
            this.D300.Text = "Редактор цен";
            this.D300.Click += new System.EventHandler(this.D300_Click);
            // 
            // D301
            // 
            this.D301.Name = "D301";
            this.D301.Size = new System.Drawing.Size(220, 22);
            this.D301.Text = "Редактор товаров с кодом";
            this.D301.Click += new System.EventHandler(this.D301_Click);
            // 
            // D4
            // 
            this.D4.Name = "D4";
            this.D4.Size = new System.Drawing.Size(220, 22);
            this.D4.Text = "Редактор объектов";
            this.D4.Click += new System.EventHandler(this.редакторОбъектовToolStripMenuItem_Click);
            // 
            // D5
            // 
            this.D5.Name = "D5";
            this.D5.Size = new System.Drawing.Size(220, 22);
            this.D5.Text = "Локальные настройки";
            this.D5.Click += new System.EventHandler(this.локальныеНастройкиToolStripMenuItem_Click);
            // 
            // D6
            // 
            this.D6.Name = "D6";
            this.D6.Size = new System.Drawing.Size(220, 22);
            this.D6.Text = "Дополнительные опции";
            this.D6.Click += new System.EventHandler(this.дополнительныеОпцииToolStripMenuItem_Click);
            // 
            // D7
            // 
            this.D7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D8,
            this.D9,
            this.D10,
            this.D11});
            this.D7.Name = "D7";
            this.D7.Size = new System.Drawing.Size(100, 20);
            this.D7.Text = "Касса";
            this.D7.Click += new System.EventHandler(this.gToolStripMenuItem_Click);
            // 
            // D8
            // 
            this.D8.Name = "D8";
            this.D8.Size = new System.Drawing.Size(220, 22);
            this.D8.Text = "Продажи";
            this.D8.Click += new System.EventHandler(this.button5_Click);
            // 
            // D9
            // 
            this.D9.Name = "D9";
            this.D9.Size = new System.Drawing.Size(220, 22);
            this.D9.Text = "Возврат";
            this.D9.Click += new System.EventHandler(this.button6_Click);
            // 
            // D10
            // 
            this.D10.Name = "D10";
            this.D10.Size = new System.Drawing.Size(220, 22);
            this.D10.Text = "Обмен";
            this.D10.Click += new System.EventHandler(this.button7_Click);
            // 
            // D11
            // 
            this.D11.Name = "D11";
            this.D11.Size = new System.Drawing.Size(220, 22);
            this.D11.Text = "Архив";
            // 
            // D12
            // 
            this.D12.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D13,
            this.D14,
            this.D15,
            this.D24});
            this.D12.Name = "D12";
            this.D12.Size = new System.Drawing.Size(100, 20);
            this.D12.Text = "Отчеты";
            // 
            // D13
            // 
            this.D13.Name = "D13";
            this.D13.Size = new System.Drawing.Size(220, 22);
            this.D13.Text = "Отчет оператора";
            this.D13.Click += new System.EventHandler(this.отчетОператораToolStripMenuItem_Click);
            // 
            // D14
            // 
            this.D14.Name = "D14";
            this.D14.Size = new System.Drawing.Size(220, 22);
            this.D14.Text = "Отчет движение товара";
            this.D14.Click += new System.EventHandler(this.D14_Click);
            // 
            // D15
            // 
            this.D15.Name = "D15";
            this.D15.Size = new System.Drawing.Size(220, 22);
            this.D15.Text = "Отчет остатки";
            this.D15.Click += new System.EventHandler(this.отчетОстаткиToolStripMenuItem_Click);
            // 
            // D24
            // 
            this.D24.Name = "D24";
            this.D24.Size = new System.Drawing.Size(220, 22);
            this.D24.Text = "Отчет руководителя";
            this.D24.Click += new System.EventHandler(this.D24_Click);
            // 
            // D16
            // 
            this.D16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D17,
            this.D18,
            this.D20,
            this.D23});
            this.D16.Name = "D16";
            this.D16.Size = new System.Drawing.Size(100, 20);
            this.D16.Text = "Управление товаром";
            // 
            // D17
            // 
            this.D17.Name = "D17";
            this.D17.Size = new System.Drawing.Size(220, 22);
            this.D17.Text = "Синхронизация БД";
            this.D17.Click += new System.EventHandler(this.синхронизацияБДToolStripMenuItem_Click);
            // 
            // D18
            // 
            this.D18.Name = "D18";
            this.D18.Size = new System.Drawing.Size(220, 22);
            this.D18.Text = "Операции магазинов";
            this.D18.Click += new System.EventHandler(this.D18_Click);
            // 
            // D20
            // 
            this.D20.Name = "D20";
            this.D20.Size = new System.Drawing.Size(220, 22);
            this.D20.Text = "Поступления";
            this.D20.Click += new System.EventHandler(this.D20_Click);
            // 
            // D23
            // 
            this.D23.Name = "D23";
            this.D23.Size = new System.Drawing.Size(220, 22);
            this.D23.Text = "Перемещение";
            this.D23.Click += new System.EventHandler(this.D23_Click);
            // 
            // D19
            // 
            this.D19.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.D21,
            this.D22});
            this.D19.Name = "D19";
            this.D19.Size = new System.Drawing.Size(100, 20);
            this.D19.Text = "Карты";
            // 
            // D21
            // 
            this.D21.Name = "D21";
            this.D21.Size = new System.Drawing.Size(220, 22);
            this.D21.Text = "Карты клиентов";
            this.D21.Click += new System.EventHandler(this.картыКлиеновToolStripMenuItem_Click);
            // 
            // D22
            // 
            this.D22.Name = "D22";
            this.D22.Size = new System.Drawing.Size(220, 22);
            this.D22.Text = "Настройки";
            this.D22.Click += new System.EventHandler(this.настройкиToolStripMenuItem_Click);
            // 
            // регистрацияToolStripMenuItem
            // 
            this.регистрацияToolStripMenuItem.Name = "регистрацияToolStripMenuItem";
            this.регистрацияToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
            this.регистрацияToolStripMenuItem.Text = "Регистрация";
            this.регистрацияToolStripMenuItem.Click += new System.EventHandler(this.регистрацияToolStripMenuItem_Click);
            // 
            // tabControle
            // 
            this.tabControle.Controls.Add(this.PageFirst);
            this.tabControle.Controls.Add(this.PageUsers);
            this.tabControle.Controls.Add(this.PageTovar);
            this.tabControle.Controls.Add(this.PageObjects);
            this.tabControle.Controls.Add(this.PagePrice);
            this.tabControle.Controls.Add(this.PageTovarCod);
            this.tabControle.Controls.Add(this.PageSettings);
            this.tabControle.Controls.Add(this.PageOpcii);
            this.tabControle.Controls.Add(this.PageReplication);
            this.tabControle.Controls.Add(this.PageKassa);
            this.tabControle.Controls.Add(this.PageSale);
            this.tabControle.Controls.Add(this.PageReturn);
            this.tabControle.Controls.Add(this.PageChange);
            this.tabControle.Controls.Add(this.PageReportsUser);
            this.tabControle.Controls.Add(this.PageReportsTailings);
            this.tabControle.Controls.Add(this.PageReportsMove);
            this.tabControle.Controls.Add(this.PageRedDir);
            this.tabControle.Controls.Add(this.PageShop);
            this.tabControle.Controls.Add(this.PageInvoice);
            this.tabControle.Controls.Add(this.PageInvoiceProdukt);
            this.tabControle.Controls.Add(this.PageInvoiceIn);
            this.tabControle.Controls.Add(this.PageInvoiceProduktIn);
            this.tabControle.Controls.Add(this.PageCards);
            this.tabControle.Controls.Add(this.PageCardSettings);
            this.tabControle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControle.Location = new System.Drawing.Point(0, 24);
            this.tabControle.Name = "tabControle";
            this.tabControle.SelectedIndex = 0;
            this.tabControle.Size = new System.Drawing.Size(984, 588);
            this.tabControle.TabIndex = 1;
            // 
            // PageFirst
            // 
            this.PageFirst.Location = new System.Drawing.Point(4, 22);
            this.PageFirst.Name = "PageFirst";
            this.PageFirst.Padding = new System.Windows.Forms.Padding(3);
            this.PageFirst.Size = new System.Drawing.Size(976, 562);
            this.PageFirst.TabIndex = 1;
            this.PageFirst.UseVisualStyleBackColor = true;
            // 
            // PageUsers
            // 
            this.PageUsers.Controls.Add(this.listViewUser);
            this.PageUsers.Controls.Add(this.listViewAccess);
            this.PageUsers.Controls.Add(this.listViewUserGroup);
            this.PageUsers.Controls.Add(this.label103);
            this.PageUsers.Controls.Add(this.label102);
            this.PageUsers.Controls.Add(this.label101);
            this.PageUsers.Location = new System.Drawing.Point(4, 22);
            this.PageUsers.Name = "PageUsers";
            this.PageUsers.Padding = new System.Windows.Forms.Padding(3);
            this.PageUsers.Size = new System.Drawing.Size(976, 562);
            this.PageUsers.TabIndex = 2;
            this.PageUsers.UseVisualStyleBackColor = true;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(6, 6);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(300, 16);
            this.label101.Text = "Группы пользователей";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(316, 6);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(300, 16);
            this.label102.Text = "Права группы";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(626, 6);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(320, 16);
            this.label103.Text = "Пользователи";
            // 
            // listViewUserGroup
            // 
            this.listViewUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUserGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewUserGroup.ContextMenuStrip = this.contextMenuUserGroup;
            this.listViewUserGroup.FullRowSelect = true;
            this.listViewUserGroup.HideSelection = false;
            this.listViewUserGroup.Location = new System.Drawing.Point(6, 30);
            this.listViewUserGroup.Name = "listViewUserGroup";
            this.listViewUserGroup.Size = new System.Drawing.Size(300, 440);
            this.listViewUserGroup.TabIndex = 3;
            this.listViewUserGroup.UseCompatibleStateImageBehavior = false;
            this.listViewUserGroup.View = System.Windows.Forms.View.Details;
            this.listViewUserGroup.SelectedIndexChanged += new System.EventHandler(this.listViewUserGroup_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Группа";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ID";
            this.columnHeader2.Width = 60;
            // 
            // listViewAccess
            // 
            this.listViewAccess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewAccess.CheckBoxes = true;
            this.listViewAccess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listViewAccess.FullRowSelect = true;
            this.listViewAccess.HideSelection = false;
            this.listViewAccess.Location = new System.Drawing.Point(316, 30);
            this.listViewAccess.Name = "listViewAccess";
            this.listViewAccess.Size = new System.Drawing.Size(300, 440);
            this.listViewAccess.TabIndex = 4;
            this.listViewAccess.UseCompatibleStateImageBehavior = false;
            this.listViewAccess.View = System.Windows.Forms.View.Details;
            this.listViewAccess.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewAccess_ItemChecked);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Доступ";
            this.columnHeader3.Width = 270;
            // 
            // listViewUser
            // 
            this.listViewUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewUser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewUser.ContextMenuStrip = this.contextMenuUser;
            this.listViewUser.FullRowSelect = true;
            this.listViewUser.HideSelection = false;
            this.listViewUser.Location = new System.Drawing.Point(626, 30);
            this.listViewUser.Name = "listViewUser";
            this.listViewUser.Size = new System.Drawing.Size(320, 440);
            this.listViewUser.TabIndex = 5;
            this.listViewUser.UseCompatibleStateImageBehavior = false;
            this.listViewUser.View = System.Windows.Forms.View.Details;
            this.listViewUser.SelectedIndexChanged += new System.EventHandler(this.listViewUser_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Пользователь";
            this.columnHeader4.Width = 110;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Группа";
            this.columnHeader5.Width = 110;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "ID";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "ID группы";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Пароль";
            this.columnHeader8.Width = 0;
            // 
            // contextMenuUserGroup
            // 
            this.contextMenuUserGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddUserGoup,
            this.EditUserGoup,
            this.DeleteUserGoup});
            this.contextMenuUserGroup.Name = "contextMenuUserGroup";
            this.contextMenuUserGroup.Size = new System.Drawing.Size(220, 70);
            // 
            // AddUserGoup
            // 
            this.AddUserGoup.Name = "AddUserGoup";
            this.AddUserGoup.Size = new System.Drawing.Size(220, 22);
            this.AddUserGoup.Text = "Добавить группу";
            this.AddUserGoup.Click += new System.EventHandler(this.AddUserGoup_Click);
            // 
            // EditUserGoup
            // 
            this.EditUserGoup.Name = "EditUserGoup";
            this.EditUserGoup.Size = new System.Drawing.Size(220, 22);
            this.EditUserGoup.Text = "Изменить группу";
            this.EditUserGoup.Click += new System.EventHandler(this.EditUserGoup_Click);
            // 
            // DeleteUserGoup
            // 
            this.DeleteUserGoup.Name = "DeleteUserGoup";
            this.DeleteUserGoup.Size = new System.Drawing.Size(220, 22);
            this.DeleteUserGoup.Text = "Удалить группу";
            this.DeleteUserGoup.Click += new System.EventHandler(this.DeleteUserGoup_Click);
            // 
            // contextMenuUser
            // 
            this.contextMenuUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddUser,
            this.EditUsers,
            this.DeleteUsers});
            this.contextMenuUser.Name = "contextMenuUser";
            this.contextMenuUser.Size = new System.Drawing.Size(220, 70);
            // 
            // AddUser
            // 
            this.AddUser.Name = "AddUser";
            this.AddUser.Size = new System.Drawing.Size(220, 22);
            this.AddUser.Text = "Добавить пользователя";
            this.AddUser.Click += new System.EventHandler(this.AddUser_Click);
            // 
            // EditUsers
            // 
            this.EditUsers.Name = "EditUsers";
            this.EditUsers.Size = new System.Drawing.Size(220, 22);
            this.EditUsers.Text = "Изменить пользователя";
            this.EditUsers.Click += new System.EventHandler(this.EditUsers_Click);
            // 
            // DeleteUsers
            // 
            this.DeleteUsers.Name = "DeleteUsers";
            this.DeleteUsers.Size = new System.Drawing.Size(220, 22);
            this.DeleteUsers.Text = "Удалить пользователя";
            this.DeleteUsers.Click += new System.EventHandler(this.DeleteUsers_Click);
            // 
            // PageTovar
            // 
            this.PageTovar.Controls.Add(this.listViewTovar);
            this.PageTovar.Location = new System.Drawing.Point(4, 22);
            this.PageTovar.Name = "PageTovar";
            this.PageTovar.Padding = new System.Windows.Forms.Padding(3);
            this.PageTovar.Size = new System.Drawing.Size(976, 562);
            this.PageTovar.TabIndex = 6;
            this.PageTovar.UseVisualStyleBackColor = true;
            // 
            // listViewTovar
            // 
            this.listViewTovar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewTovar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.listViewTovar.ContextMenuStrip = this.contextMenuTovar;
            this.listViewTovar.FullRowSelect = true;
            this.listViewTovar.HideSelection = false;
            this.listViewTovar.Location = new System.Drawing.Point(6, 6);
            this.listViewTovar.Name = "listViewTovar";
            this.listViewTovar.Size = new System.Drawing.Size(940, 480);
            this.listViewTovar.TabIndex = 7;
            this.listViewTovar.UseCompatibleStateImageBehavior = false;
            this.listViewTovar.View = System.Windows.Forms.View.Details;
            this.listViewTovar.SelectedIndexChanged += new System.EventHandler(this.listViewTovar_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Артикул";
            this.columnHeader9.Width = 120;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Наименование";
            this.columnHeader10.Width = 400;
            // 
            // contextMenuTovar
            // 
            this.contextMenuTovar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddTovar,
            this.EditTovar,
            this.DeleteTovar});
            this.contextMenuTovar.Name = "contextMenuTovar";
            this.contextMenuTovar.Size = new System.Drawing.Size(220, 70);
            // 
            // AddTovar
            // 
            this.AddTovar.Name = "AddTovar";
            this.AddTovar.Size = new System.Drawing.Size(220, 22);
            this.AddTovar.Text = "Добавить товар";
            this.AddTovar.Click += new System.EventHandler(this.AddTovar_Click);
            // 
            // EditTovar
            // 
            this.EditTovar.Name = "EditTovar";
            this.EditTovar.Size = new System.Drawing.Size(220, 22);
            this.EditTovar.Text = "Изменить товар";
            this.EditTovar.Click += new System.EventHandler(this.EditTovar_Click);
            // 
            // DeleteTovar
            // 
            this.DeleteTovar.Name = "DeleteTovar";
            this.DeleteTovar.Size = new System.Drawing.Size(220, 22);
            this.DeleteTovar.Text = "Удалить товар";
            this.DeleteTovar.Click += new System.EventHandler(this.DeleteTovar_Click);
            // 
            // PageObjects
            // 
            this.PageObjects.Controls.Add(this.listViewObjects);
            this.PageObjects.Location = new System.Drawing.Point(4, 22);
            this.PageObjects.Name = "PageObjects";
            this.PageObjects.Padding = new System.Windows.Forms.Padding(3);
            this.PageObjects.Size = new System.Drawing.Size(976, 562);
            this.PageObjects.TabIndex = 8;
            this.PageObjects.UseVisualStyleBackColor = true;
            // 
            // listViewObjects
            // 
            this.listViewObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewObjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.listViewObjects.ContextMenuStrip = this.contextMenuObjects;
            this.listViewObjects.FullRowSelect = true;
            this.listViewObjects.HideSelection = false;
            this.listViewObjects.Location = new System.Drawing.Point(6, 6);
            this.listViewObjects.Name = "listViewObjects";
            this.listViewObjects.Size = new System.Drawing.Size(940, 480);
            this.listViewObjects.TabIndex = 9;
            this.listViewObjects.UseCompatibleStateImageBehavior = false;
            this.listViewObjects.View = System.Windows.Forms.View.Details;
            this.listViewObjects.SelectedIndexChanged += new System.EventHandler(this.listViewObjects_SelectedIndexChanged);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Код";
            this.columnHeader11.Width = 80;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Наименование";
            this.columnHeader12.Width = 300;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Адрес";
            this.columnHeader13.Width = 400;
            // 
            // contextMenuObjects
            // 
            this.contextMenuObjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddObjects,
            this.EditObjects,
            this.DeleteObjects});
            this.contextMenuObjects.Name = "contextMenuObjects";
            this.contextMenuObjects.Size = new System.Drawing.Size(220, 70);
            // 
            // AddObjects
            // 
            this.AddObjects.Name = "AddObjects";
            this.AddObjects.Size = new System.Drawing.Size(220, 22);
            this.AddObjects.Text = "Добавить объект";
            this.AddObjects.Click += new System.EventHandler(this.AddObjects_Click);
            // 
            // EditObjects
            // 
            this.EditObjects.Name = "EditObjects";
            this.EditObjects.Size = new System.Drawing.Size(220, 22);
            this.EditObjects.Text = "Изменить объект";
            this.EditObjects.Click += new System.EventHandler(this.EditObjects_Click);
            // 
            // DeleteObjects
            // 
            this.DeleteObjects.Name = "DeleteObjects";
            this.DeleteObjects.Size = new System.Drawing.Size(220, 22);
            this.DeleteObjects.Text = "Удалить объект";
            this.DeleteObjects.Click += new System.EventHandler(this.DeleteObjects_Click);
            // 
            // PagePrice
            // 
            this.PagePrice.Controls.Add(this.listViewPrice);
            this.PagePrice.Controls.Add(this.clearFindPrice);
            this.PagePrice.Controls.Add(this.findPrice);
            this.PagePrice.Controls.Add(this.BoxKodPrice);
            this.PagePrice.Controls.Add(this.label202);
            this.PagePrice.Controls.Add(this.BoxCodePrice);
            this.PagePrice.Controls.Add(this.label201);
            this.PagePrice.Location = new System.Drawing.Point(4, 22);
            this.PagePrice.Name = "PagePrice";
            this.PagePrice.Padding = new System.Windows.Forms.Padding(3);
            this.PagePrice.Size = new System.Drawing.Size(976, 562);
            this.PagePrice.TabIndex = 10;
            this.PagePrice.UseVisualStyleBackColor = true;
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(6, 9);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(90, 16);
            this.label201.Text = "Артикул";
            // 
            // BoxCodePrice
            // 
            this.BoxCodePrice.Location = new System.Drawing.Point(6, 26);
            this.BoxCodePrice.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxCodePrice.Name = "BoxCodePrice";
            this.BoxCodePrice.Size = new System.Drawing.Size(90, 20);
            this.BoxCodePrice.TabIndex = 11;
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(106, 9);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(90, 16);
            this.label202.Text = "Код";
            // 
            // BoxKodPrice
            // 
            this.BoxKodPrice.Location = new System.Drawing.Point(106, 26);
            this.BoxKodPrice.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxKodPrice.Name = "BoxKodPrice";
            this.BoxKodPrice.Size = new System.Drawing.Size(90, 20);
            this.BoxKodPrice.TabIndex = 12;
            // 
            // findPrice
            // 
            this.findPrice.Location = new System.Drawing.Point(206, 26);
            this.findPrice.Name = "findPrice";
            this.findPrice.Size = new System.Drawing.Size(100, 25);
            this.findPrice.TabIndex = 13;
            this.findPrice.Text = "Найти";
            this.findPrice.UseVisualStyleBackColor = true;
            this.findPrice.Click += new System.EventHandler(this.findPrice_Click);
            // 
            // clearFindPrice
            // 
            this.clearFindPrice.Location = new System.Drawing.Point(316, 26);
            this.clearFindPrice.Name = "clearFindPrice";
            this.clearFindPrice.Size = new System.Drawing.Size(100, 25);
            this.clearFindPrice.TabIndex = 14;
            this.clearFindPrice.Text = "Очистить";
            this.clearFindPrice.UseVisualStyleBackColor = true;
            this.clearFindPrice.Click += new System.EventHandler(this.clearFindPrice_Click);
            // 
            // listViewPrice
            // 
            this.listViewPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPrice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.listViewPrice.ContextMenuStrip = this.contextMenuPrice;
            this.listViewPrice.FullRowSelect = true;
            this.listViewPrice.HideSelection = false;
            this.listViewPrice.Location = new System.Drawing.Point(6, 59);
            this.listViewPrice.Name = "listViewPrice";
            this.listViewPrice.Size = new System.Drawing.Size(940, 420);
            this.listViewPrice.TabIndex = 15;
            this.listViewPrice.UseCompatibleStateImageBehavior = false;
            this.listViewPrice.View = System.Windows.Forms.View.Details;
            this.listViewPrice.SelectedIndexChanged += new System.EventHandler(this.listViewPrice_SelectedIndexChanged);
            this.listViewPrice.DoubleClick += new System.EventHandler(this.listViewPrice_DoubleClick);
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Артикул";
            this.columnHeader14.Width = 90;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Наименование";
            this.columnHeader15.Width = 250;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Код";
            this.columnHeader16.Width = 70;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Цена";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Скидка";
            this.columnHeader18.Width = 70;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Мин. скидка";
            this.columnHeader19.Width = 90;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Макс. скидка";
            this.columnHeader20.Width = 90;
            // 
            // contextMenuPrice
            // 
            this.contextMenuPrice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.EditPrice,
            this.DeletePrice});
            this.contextMenuPrice.Name = "contextMenuPrice";
            this.contextMenuPrice.Size = new System.Drawing.Size(220, 70);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 22);
            this.toolStripMenuItem2.Text = "Добавить цену";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // EditPrice
            // 
            this.EditPrice.Name = "EditPrice";
            this.EditPrice.Size = new System.Drawing.Size(220, 22);
            this.EditPrice.Text = "Изменить цену";
            this.EditPrice.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // DeletePrice
            // 
            this.DeletePrice.Name = "DeletePrice";
            this.DeletePrice.Size = new System.Drawing.Size(220, 22);
            this.DeletePrice.Text = "Удалить цену";
            this.DeletePrice.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // PageTovarCod
            // 
            this.PageTovarCod.Controls.Add(this.listViewTovarCode);
            this.PageTovarCod.Controls.Add(this.clearFindTovar);
            this.PageTovarCod.Controls.Add(this.findTovar);
            this.PageTovarCod.Controls.Add(this.BoxYearPo);
            this.PageTovarCod.Controls.Add(this.label209);
            this.PageTovarCod.Controls.Add(this.BoxYear);
            this.PageTovarCod.Controls.Add(this.label208);
            this.PageTovarCod.Controls.Add(this.BoxSizon);
            this.PageTovarCod.Controls.Add(this.label207);
            this.PageTovarCod.Controls.Add(this.BoxPol);
            this.PageTovarCod.Controls.Add(this.label206);
            this.PageTovarCod.Controls.Add(this.BoxKod);
            this.PageTovarCod.Controls.Add(this.label205);
            this.PageTovarCod.Controls.Add(this.BoxName);
            this.PageTovarCod.Controls.Add(this.label204);
            this.PageTovarCod.Controls.Add(this.BoxCode);
            this.PageTovarCod.Controls.Add(this.label203);
            this.PageTovarCod.Location = new System.Drawing.Point(4, 22);
            this.PageTovarCod.Name = "PageTovarCod";
            this.PageTovarCod.Padding = new System.Windows.Forms.Padding(3);
            this.PageTovarCod.Size = new System.Drawing.Size(976, 562);
            this.PageTovarCod.TabIndex = 16;
            this.PageTovarCod.UseVisualStyleBackColor = true;
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(6, 9);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(90, 16);
            this.label203.Text = "Артикул";
            // 
            // BoxCode
            // 
            this.BoxCode.Location = new System.Drawing.Point(6, 26);
            this.BoxCode.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxCode.Name = "BoxCode";
            this.BoxCode.Size = new System.Drawing.Size(90, 20);
            this.BoxCode.TabIndex = 17;
            this.BoxCode.ValueChanged += new System.EventHandler(this.BoxCode_ValueChanged);
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(106, 9);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(200, 16);
            this.label204.Text = "Наименование";
            // 
            // BoxName
            // 
            this.BoxName.Location = new System.Drawing.Point(106, 26);
            this.BoxName.Name = "BoxName";
            this.BoxName.ReadOnly = true;
            this.BoxName.Size = new System.Drawing.Size(200, 20);
            this.BoxName.TabIndex = 18;
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(316, 9);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(90, 16);
            this.label205.Text = "Код";
            // 
            // BoxKod
            // 
            this.BoxKod.Location = new System.Drawing.Point(316, 26);
            this.BoxKod.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxKod.Name = "BoxKod";
            this.BoxKod.Size = new System.Drawing.Size(90, 20);
            this.BoxKod.TabIndex = 19;
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(416, 9);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(100, 16);
            this.label206.Text = "Пол";
            // 
            // BoxPol
            // 
            this.BoxPol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxPol.FormattingEnabled = true;
            this.BoxPol.Items.AddRange(new object[] {
            "Мужской",
            "Женский"});
            this.BoxPol.Location = new System.Drawing.Point(416, 26);
            this.BoxPol.Name = "BoxPol";
            this.BoxPol.Size = new System.Drawing.Size(100, 21);
            this.BoxPol.TabIndex = 20;
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(526, 9);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(100, 16);
            this.label207.Text = "Сезон";
            // 
            // BoxSizon
            // 
            this.BoxSizon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxSizon.FormattingEnabled = true;
            this.BoxSizon.Items.AddRange(new object[] {
            "Зима",
            "Весна",
            "Лето",
            "Осень"});
            this.BoxSizon.Location = new System.Drawing.Point(526, 26);
            this.BoxSizon.Name = "BoxSizon";
            this.BoxSizon.Size = new System.Drawing.Size(100, 21);
            this.BoxSizon.TabIndex = 21;
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(636, 9);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(70, 16);
            this.label208.Text = "Год с";
            // 
            // BoxYear
            // 
            this.BoxYear.Location = new System.Drawing.Point(636, 26);
            this.BoxYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.BoxYear.Name = "BoxYear";
            this.BoxYear.Size = new System.Drawing.Size(70, 20);
            this.BoxYear.TabIndex = 22;
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(716, 9);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(70, 16);
            this.label209.Text = "по";
            // 
            // BoxYearPo
            // 
            this.BoxYearPo.Location = new System.Drawing.Point(716, 26);
            this.BoxYearPo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.BoxYearPo.Name = "BoxYearPo";
            this.BoxYearPo.Size = new System.Drawing.Size(70, 20);
            this.BoxYearPo.TabIndex = 23;
            // 
            // findTovar
            // 
            this.findTovar.Location = new System.Drawing.Point(6, 55);
            this.findTovar.Name = "findTovar";
            this.findTovar.Size = new System.Drawing.Size(100, 25);
            this.findTovar.TabIndex = 24;
            this.findTovar.Text = "Найти";
            this.findTovar.UseVisualStyleBackColor = true;
            this.findTovar.Click += new System.EventHandler(this.findTovar_Click);
            // 
            // clearFindTovar
            // 
            this.clearFindTovar.Location = new System.Drawing.Point(116, 55);
            this.clearFindTovar.Name = "clearFindTovar";
            this.clearFindTovar.Size = new System.Drawing.Size(100, 25);
            this.clearFindTovar.TabIndex = 25;
            this.clearFindTovar.Text = "Очистить";
            this.clearFindTovar.UseVisualStyleBackColor = true;
            this.clearFindTovar.Click += new System.EventHandler(this.clearFindTovar_Click);
            // 
            // listViewTovarCode
            // 
            this.listViewTovarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewTovarCode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31});
            this.listViewTovarCode.ContextMenuStrip = this.contextMenuTovarCode;
            this.listViewTovarCode.FullRowSelect = true;
            this.listViewTovarCode.HideSelection = false;
            this.listViewTovarCode.Location = new System.Drawing.Point(6, 88);
            this.listViewTovarCode.Name = "listViewTovarCode";
            this.listViewTovarCode.Size = new System.Drawing.Size(940, 380);
            this.listViewTovarCode.TabIndex = 26;
            this.listViewTovarCode.UseCompatibleStateImageBehavior = false;
            this.listViewTovarCode.View = System.Windows.Forms.View.Details;
            this.listViewTovarCode.SelectedIndexChanged += new System.EventHandler(this.listViewTovarCode_SelectedIndexChanged);
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Артикул";
            this.columnHeader21.Width = 80;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Наименование";
            this.columnHeader22.Width = 220;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Код";
            this.columnHeader23.Width = 60;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Живой код";
            this.columnHeader24.Width = 100;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Пол";
            this.columnHeader25.Width = 80;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Сезон";
            this.columnHeader26.Width = 80;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Год";
            this.columnHeader27.Width = 60;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "ID";
            this.columnHeader28.Width = 0;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "POL";
            this.columnHeader29.Width = 0;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "SIZON";
            this.columnHeader30.Width = 0;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Фото";
            this.columnHeader31.Width = 0;
            // 
            // contextMenuTovarCode
            // 
            this.contextMenuTovarCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddTovarKod,
            this.EditTovarKod,
            this.DeleteTovarKod});
            this.contextMenuTovarCode.Name = "contextMenuTovarCode";
            this.contextMenuTovarCode.Size = new System.Drawing.Size(220, 70);
            // 
            // AddTovarKod
            // 
            this.AddTovarKod.Name = "AddTovarKod";
            this.AddTovarKod.Size = new System.Drawing.Size(220, 22);
            this.AddTovarKod.Text = "Добавить товар";
            this.AddTovarKod.Click += new System.EventHandler(this.AddTovarKod_Click);
            // 
            // EditTovarKod
            // 
            this.EditTovarKod.Name = "EditTovarKod";
            this.EditTovarKod.Size = new System.Drawing.Size(220, 22);
            this.EditTovarKod.Text = "Изменить товар";
            this.EditTovarKod.Click += new System.EventHandler(this.EditTovarKod_Click);
            // 
            // DeleteTovarKod
            // 
            this.DeleteTovarKod.Name = "DeleteTovarKod";
            this.DeleteTovarKod.Size = new System.Drawing.Size(220, 22);
            this.DeleteTovarKod.Text = "Удалить товар";
            this.DeleteTovarKod.Click += new System.EventHandler(this.DeleteTovarKod_Click);
            // 
            // PageSettings
            // 
            this.PageSettings.Controls.Add(this.button1);
            this.PageSettings.Controls.Add(this.ReportsDay);
            this.PageSettings.Controls.Add(this.KodObjects);
            this.PageSettings.Controls.Add(this.label216);
            this.PageSettings.Controls.Add(this.numericUpDown6);
            this.PageSettings.Controls.Add(this.label215);
            this.PageSettings.Controls.Add(this.numericUpDown5);
            this.PageSettings.Controls.Add(this.label214);
            this.PageSettings.Controls.Add(this.numericUpDown4);
            this.PageSettings.Controls.Add(this.label213);
            this.PageSettings.Controls.Add(this.numericUpDown3);
            this.PageSettings.Controls.Add(this.label212);
            this.PageSettings.Controls.Add(this.numericUpDown2);
            this.PageSettings.Controls.Add(this.label211);
            this.PageSettings.Controls.Add(this.numericUpDown1);
            this.PageSettings.Controls.Add(this.label210);
            this.PageSettings.Controls.Add(this.textBox4);
            this.PageSettings.Controls.Add(this.label112);
            this.PageSettings.Controls.Add(this.textBox8);
            this.PageSettings.Controls.Add(this.textBox3);
            this.PageSettings.Controls.Add(this.textBox7);
            this.PageSettings.Controls.Add(this.textBox2);
            this.PageSettings.Controls.Add(this.textBox6);
            this.PageSettings.Controls.Add(this.textBox1);
            this.PageSettings.Controls.Add(this.label111);
            this.PageSettings.Controls.Add(this.label110);
            this.PageSettings.Location = new System.Drawing.Point(4, 22);
            this.PageSettings.Name = "PageSettings";
            this.PageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.PageSettings.Size = new System.Drawing.Size(976, 562);
            this.PageSettings.TabIndex = 27;
            this.PageSettings.UseVisualStyleBackColor = true;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(6, 6);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(300, 16);
            this.label110.Text = "Строки заголовка чека";
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(316, 6);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(300, 16);
            this.label111.Text = "Строки окончания чека";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 20);
            this.textBox1.TabIndex = 28;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(316, 30);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(300, 20);
            this.textBox6.TabIndex = 29;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(6, 58);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(300, 20);
            this.textBox2.TabIndex = 30;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(316, 58);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(300, 20);
            this.textBox7.TabIndex = 31;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(6, 86);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(300, 20);
            this.textBox3.TabIndex = 32;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(316, 86);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(300, 20);
            this.textBox8.TabIndex = 33;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(6, 114);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(300, 16);
            this.label112.Text = "";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(316, 114);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(300, 20);
            this.textBox4.TabIndex = 34;
            // 
            // label210
            // 
            this.label210.Location = new System.Drawing.Point(6, 145);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(94, 16);
            this.label210.Text = "Шрифт отчета";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(6, 162);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown1.TabIndex = 35;
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(110, 145);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(115, 16);
            this.label211.Text = "Шрифт заголовка";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(110, 162);
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown2.TabIndex = 36;
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(235, 145);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(101, 16);
            this.label212.Text = "Шрифт товаров";
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(235, 162);
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown3.TabIndex = 37;
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(346, 145);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(94, 16);
            this.label213.Text = "Шрифт итогов";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(346, 162);
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown4.TabIndex = 38;
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(450, 145);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(80, 16);
            this.label214.Text = "Шрифт 5";
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Location = new System.Drawing.Point(450, 162);
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown5.TabIndex = 39;
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(540, 145);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(115, 16);
            this.label215.Text = "Шрифт окончания";
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.Location = new System.Drawing.Point(540, 162);
            this.numericUpDown6.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown6.TabIndex = 40;
            this.numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_ValueChanged);
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(6, 193);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(87, 16);
            this.label216.Text = "Код объекта";
            // 
            // KodObjects
            // 
            this.KodObjects.Location = new System.Drawing.Point(6, 210);
            this.KodObjects.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.KodObjects.Name = "KodObjects";
            this.KodObjects.Size = new System.Drawing.Size(80, 20);
            this.KodObjects.TabIndex = 41;
            // 
            // ReportsDay
            // 
            this.ReportsDay.Location = new System.Drawing.Point(103, 210);
            this.ReportsDay.Name = "ReportsDay";
            this.ReportsDay.Size = new System.Drawing.Size(160, 20);
            this.ReportsDay.TabIndex = 42;
            this.ReportsDay.Text = "Отчеты за день";
            this.ReportsDay.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 238);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.TabIndex = 43;
            this.button1.Text = "Сохранить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PageOpcii
            // 
            this.PageOpcii.Controls.Add(this.button32);
            this.PageOpcii.Controls.Add(this.button26);
            this.PageOpcii.Controls.Add(this.button11);
            this.PageOpcii.Controls.Add(this.button18);
            this.PageOpcii.Controls.Add(this.button17);
            this.PageOpcii.Controls.Add(this.button16);
            this.PageOpcii.Controls.Add(this.button15);
            this.PageOpcii.Location = new System.Drawing.Point(4, 22);
            this.PageOpcii.Name = "PageOpcii";
            this.PageOpcii.Padding = new System.Windows.Forms.Padding(3);
            this.PageOpcii.Size = new System.Drawing.Size(976, 562);
            this.PageOpcii.TabIndex = 44;
            this.PageOpcii.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(6, 6);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(300, 25);
            this.button15.TabIndex = 45;
            this.button15.Text = "Очистить справочник товаров";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(6, 39);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(300, 25);
            this.button16.TabIndex = 46;
            this.button16.Text = "Очистить накладные";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(6, 72);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(300, 25);
            this.button17.TabIndex = 47;
            this.button17.Text = "Очистить все приходы";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(6, 105);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(300, 25);
            this.button18.TabIndex = 48;
            this.button18.Text = "Очистить все расходы";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 138);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(300, 25);
            this.button11.TabIndex = 49;
            this.button11.Text = "Загрузить артикулы из файла";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(6, 171);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(300, 25);
            this.button26.TabIndex = 50;
            this.button26.Text = "Чистка поступлений и расходов";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(6, 204);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(300, 25);
            this.button32.TabIndex = 51;
            this.button32.Text = "Чистка в выбранной базе";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // PageReplication
            // 
            this.PageReplication.Controls.Add(this.labelClear);
            this.PageReplication.Controls.Add(this.button22);
            this.PageReplication.Controls.Add(this.Podate3);
            this.PageReplication.Controls.Add(this.label218);
            this.PageReplication.Controls.Add(this.Sdate3);
            this.PageReplication.Controls.Add(this.label217);
            this.PageReplication.Controls.Add(this.labelTovar);
            this.PageReplication.Controls.Add(this.button37);
            this.PageReplication.Controls.Add(this.button36);
            this.PageReplication.Controls.Add(this.labelState2);
            this.PageReplication.Controls.Add(this.button35);
            this.PageReplication.Controls.Add(this.button34);
            this.PageReplication.Controls.Add(this.labelInvoiceList);
            this.PageReplication.Controls.Add(this.labelInvoice);
            this.PageReplication.Controls.Add(this.labelState1);
            this.PageReplication.Controls.Add(this.button31);
            this.PageReplication.Controls.Add(this.labelComing);
            this.PageReplication.Controls.Add(this.labelextend);
            this.PageReplication.Controls.Add(this.labelState);
            this.PageReplication.Controls.Add(this.button9);
            this.PageReplication.Location = new System.Drawing.Point(4, 22);
            this.PageReplication.Name = "PageReplication";
            this.PageReplication.Padding = new System.Windows.Forms.Padding(3);
            this.PageReplication.Size = new System.Drawing.Size(976, 562);
            this.PageReplication.TabIndex = 52;
            this.PageReplication.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 6);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(340, 25);
            this.button9.TabIndex = 53;
            this.button9.Text = "Синхронизация приходов и расходов";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(356, 6);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(250, 16);
            this.labelState.Text = "";
            // 
            // labelextend
            // 
            this.labelextend.Location = new System.Drawing.Point(6, 215);
            this.labelextend.Name = "labelextend";
            this.labelextend.Size = new System.Drawing.Size(600, 16);
            this.labelextend.Text = "";
            // 
            // labelComing
            // 
            this.labelComing.Location = new System.Drawing.Point(6, 195);
            this.labelComing.Name = "labelComing";
            this.labelComing.Size = new System.Drawing.Size(600, 16);
            this.labelComing.Text = "";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(6, 39);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(340, 25);
            this.button31.TabIndex = 54;
            this.button31.Text = "Синхронизация поступлений";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // labelState1
            // 
            this.labelState1.Location = new System.Drawing.Point(356, 39);
            this.labelState1.Name = "labelState1";
            this.labelState1.Size = new System.Drawing.Size(250, 16);
            this.labelState1.Text = "";
            // 
            // labelInvoice
            // 
            this.labelInvoice.Location = new System.Drawing.Point(6, 235);
            this.labelInvoice.Name = "labelInvoice";
            this.labelInvoice.Size = new System.Drawing.Size(600, 16);
            this.labelInvoice.Text = "";
            // 
            // labelInvoiceList
            // 
            this.labelInvoiceList.Location = new System.Drawing.Point(6, 255);
            this.labelInvoiceList.Name = "labelInvoiceList";
            this.labelInvoiceList.Size = new System.Drawing.Size(600, 16);
            this.labelInvoiceList.Text = "";
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(6, 72);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(340, 25);
            this.button34.TabIndex = 55;
            this.button34.Tag = "1";
            this.button34.Text = "Цены: из этой базы в выбранную";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(356, 72);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(300, 25);
            this.button35.TabIndex = 56;
            this.button35.Tag = "2";
            this.button35.Text = "Цены: из выбранной базы в эту";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button34_Click);
            // 
            // labelState2
            // 
            this.labelState2.Location = new System.Drawing.Point(666, 72);
            this.labelState2.Name = "labelState2";
            this.labelState2.Size = new System.Drawing.Size(250, 16);
            this.labelState2.Text = "";
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(6, 105);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(340, 25);
            this.button36.TabIndex = 57;
            this.button36.Tag = "1";
            this.button36.Text = "Товары с кодом: из этой базы в выбранную";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button34_Click_1);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(356, 105);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(340, 25);
            this.button37.TabIndex = 58;
            this.button37.Tag = "2";
            this.button37.Text = "Товары с кодом: из выбранной базы в эту";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button34_Click_1);
            // 
            // labelTovar
            // 
            this.labelTovar.Location = new System.Drawing.Point(6, 275);
            this.labelTovar.Name = "labelTovar";
            this.labelTovar.Size = new System.Drawing.Size(600, 16);
            this.labelTovar.Text = "";
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(6, 141);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(140, 16);
            this.label217.Text = "Обнулить суммы с";
            // 
            // Sdate3
            // 
            this.Sdate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate3.Location = new System.Drawing.Point(6, 158);
            this.Sdate3.Name = "Sdate3";
            this.Sdate3.Size = new System.Drawing.Size(140, 20);
            this.Sdate3.TabIndex = 59;
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(156, 141);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(140, 16);
            this.label218.Text = "по";
            // 
            // Podate3
            // 
            this.Podate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Podate3.Location = new System.Drawing.Point(156, 158);
            this.Podate3.Name = "Podate3";
            this.Podate3.Size = new System.Drawing.Size(140, 20);
            this.Podate3.TabIndex = 60;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(306, 158);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(132, 25);
            this.button22.TabIndex = 61;
            this.button22.Text = "Очистить суммы";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // labelClear
            // 
            this.labelClear.Location = new System.Drawing.Point(448, 158);
            this.labelClear.Name = "labelClear";
            this.labelClear.Size = new System.Drawing.Size(250, 16);
            this.labelClear.Text = "";
            // 
            // PageKassa
            // 
            this.PageKassa.Controls.Add(this.button7);
            this.PageKassa.Controls.Add(this.button6);
            this.PageKassa.Controls.Add(this.button5);
            this.PageKassa.Location = new System.Drawing.Point(4, 22);
            this.PageKassa.Name = "PageKassa";
            this.PageKassa.Padding = new System.Windows.Forms.Padding(3);
            this.PageKassa.Size = new System.Drawing.Size(976, 562);
            this.PageKassa.TabIndex = 62;
            this.PageKassa.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(200, 60);
            this.button5.TabIndex = 63;
            this.button5.Text = "Продажи";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(216, 6);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(200, 60);
            this.button6.TabIndex = 64;
            this.button6.Text = "Возврат";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(426, 6);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(200, 60);
            this.button7.TabIndex = 65;
            this.button7.Text = "Обмен";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // PageSale
            // 
            this.PageSale.Controls.Add(this.listViewPays);
            this.PageSale.Controls.Add(this.button_cancel_pays);
            this.PageSale.Controls.Add(this.button_pays);
            this.PageSale.Controls.Add(this.button_clear_pays);
            this.PageSale.Controls.Add(this.button_add_pays);
            this.PageSale.Controls.Add(this.cbpayssale);
            this.PageSale.Controls.Add(this.paysallcost);
            this.PageSale.Controls.Add(this.label227);
            this.PageSale.Controls.Add(this.lbBonusCount);
            this.PageSale.Controls.Add(this.label226);
            this.PageSale.Controls.Add(this.payssale);
            this.PageSale.Controls.Add(this.lbpayssale);
            this.PageSale.Controls.Add(this.payscost);
            this.PageSale.Controls.Add(this.label225);
            this.PageSale.Controls.Add(this.payssize);
            this.PageSale.Controls.Add(this.label224);
            this.PageSale.Controls.Add(this.payskod);
            this.PageSale.Controls.Add(this.label223);
            this.PageSale.Controls.Add(this.paysname);
            this.PageSale.Controls.Add(this.label222);
            this.PageSale.Controls.Add(this.paysart);
            this.PageSale.Controls.Add(this.label221);
            this.PageSale.Controls.Add(this.lbpaysstate);
            this.PageSale.Controls.Add(this.payscadr);
            this.PageSale.Controls.Add(this.label220);
            this.PageSale.Controls.Add(this.payscheck);
            this.PageSale.Controls.Add(this.label219);
            this.PageSale.Location = new System.Drawing.Point(4, 22);
            this.PageSale.Name = "PageSale";
            this.PageSale.Padding = new System.Windows.Forms.Padding(3);
            this.PageSale.Size = new System.Drawing.Size(976, 562);
            this.PageSale.TabIndex = 66;
            this.PageSale.UseVisualStyleBackColor = true;
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(6, 9);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(80, 16);
            this.label219.Text = "Чек №";
            // 
            // payscheck
            // 
            this.payscheck.Location = new System.Drawing.Point(6, 26);
            this.payscheck.Name = "payscheck";
            this.payscheck.Size = new System.Drawing.Size(80, 20);
            this.payscheck.TabIndex = 67;
            this.payscheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.payscheck_KeyPress);
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(96, 9);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(120, 16);
            this.label220.Text = "Карта";
            // 
            // payscadr
            // 
            this.payscadr.Location = new System.Drawing.Point(96, 26);
            this.payscadr.Name = "payscadr";
            this.payscadr.Size = new System.Drawing.Size(120, 20);
            this.payscadr.TabIndex = 68;
            this.payscadr.Validating += new System.ComponentModel.CancelEventHandler(this.payscadr_Validating);
            this.payscadr.TextChanged += new System.EventHandler(this.payscadr_TextChanged);
            // 
            // lbpaysstate
            // 
            this.lbpaysstate.Location = new System.Drawing.Point(226, 26);
            this.lbpaysstate.Name = "lbpaysstate";
            this.lbpaysstate.Size = new System.Drawing.Size(200, 16);
            this.lbpaysstate.Text = "";
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(6, 57);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(110, 16);
            this.label221.Text = "Артикул";
            // 
            // paysart
            // 
            this.paysart.Location = new System.Drawing.Point(6, 74);
            this.paysart.Name = "paysart";
            this.paysart.Size = new System.Drawing.Size(110, 20);
            this.paysart.TabIndex = 69;
            this.paysart.Tag = "1";
            this.paysart.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(126, 57);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(250, 16);
            this.label222.Text = "Наименование";
            // 
            // paysname
            // 
            this.paysname.Location = new System.Drawing.Point(126, 74);
            this.paysname.Name = "paysname";
            this.paysname.Size = new System.Drawing.Size(250, 20);
            this.paysname.TabIndex = 70;
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(386, 57);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(70, 16);
            this.label223.Text = "Код";
            // 
            // payskod
            // 
            this.payskod.Location = new System.Drawing.Point(386, 74);
            this.payskod.Name = "payskod";
            this.payskod.Size = new System.Drawing.Size(70, 20);
            this.payskod.TabIndex = 71;
            this.payskod.Validating += new System.ComponentModel.CancelEventHandler(this.payskod_Validating);
            // 
            // label224
            // 
            this.label224.Location = new System.Drawing.Point(466, 57);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(60, 16);
            this.label224.Text = "Размер";
            // 
            // payssize
            // 
            this.payssize.Location = new System.Drawing.Point(466, 74);
            this.payssize.Name = "payssize";
            this.payssize.Size = new System.Drawing.Size(60, 20);
            this.payssize.TabIndex = 72;
            // 
            // label225
            // 
            this.label225.Location = new System.Drawing.Point(536, 57);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(80, 16);
            this.label225.Text = "Цена";
            // 
            // payscost
            // 
            this.payscost.Location = new System.Drawing.Point(536, 74);
            this.payscost.Name = "payscost";
            this.payscost.Size = new System.Drawing.Size(80, 20);
            this.payscost.TabIndex = 73;
            // 
            // lbpayssale
            // 
            this.lbpayssale.Location = new System.Drawing.Point(626, 57);
            this.lbpayssale.Name = "lbpayssale";
            this.lbpayssale.Size = new System.Drawing.Size(110, 16);
            this.lbpayssale.Text = "Скидка %";
            // 
            // payssale
            // 
            this.payssale.Location = new System.Drawing.Point(626, 74);
            this.payssale.Name = "payssale";
            this.payssale.Size = new System.Drawing.Size(80, 20);
            this.payssale.TabIndex = 74;
            this.payssale.Text = "0";
            this.payssale.Validating += new System.ComponentModel.CancelEventHandler(this.payssale_Validating);
            this.payssale.TextChanged += new System.EventHandler(this.payssale_TextChanged);
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(746, 57);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(60, 16);
            this.label226.Text = "Баллы";
            // 
            // lbBonusCount
            // 
            this.lbBonusCount.Location = new System.Drawing.Point(746, 74);
            this.lbBonusCount.Name = "lbBonusCount";
            this.lbBonusCount.Size = new System.Drawing.Size(60, 16);
            this.lbBonusCount.Text = "0";
            // 
            // label227
            // 
            this.label227.Location = new System.Drawing.Point(816, 57);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(90, 16);
            this.label227.Text = "Сумма";
            // 
            // paysallcost
            // 
            this.paysallcost.Location = new System.Drawing.Point(816, 74);
            this.paysallcost.Name = "paysallcost";
            this.paysallcost.Size = new System.Drawing.Size(90, 20);
            this.paysallcost.TabIndex = 75;
            this.paysallcost.TextChanged += new System.EventHandler(this.paysallcost_TextChanged);
            // 
            // cbpayssale
            // 
            this.cbpayssale.Location = new System.Drawing.Point(6, 102);
            this.cbpayssale.Name = "cbpayssale";
            this.cbpayssale.Size = new System.Drawing.Size(150, 20);
            this.cbpayssale.TabIndex = 76;
            this.cbpayssale.Text = "Ручная скидка";
            this.cbpayssale.UseVisualStyleBackColor = true;
            this.cbpayssale.CheckedChanged += new System.EventHandler(this.cbpayssale_CheckedChanged);
            // 
            // button_add_pays
            // 
            this.button_add_pays.Location = new System.Drawing.Point(166, 102);
            this.button_add_pays.Name = "button_add_pays";
            this.button_add_pays.Size = new System.Drawing.Size(100, 25);
            this.button_add_pays.TabIndex = 77;
            this.button_add_pays.Text = "Добавить";
            this.button_add_pays.UseVisualStyleBackColor = true;
            this.button_add_pays.Click += new System.EventHandler(this.button_add_pays_Click);
            // 
            // button_clear_pays
            // 
            this.button_clear_pays.Location = new System.Drawing.Point(276, 102);
            this.button_clear_pays.Name = "button_clear_pays";
            this.button_clear_pays.Size = new System.Drawing.Size(100, 25);
            this.button_clear_pays.TabIndex = 78;
            this.button_clear_pays.Text = "Очистить";
            this.button_clear_pays.UseVisualStyleBackColor = true;
            this.button_clear_pays.Click += new System.EventHandler(this.button_clear_pays_Click);
            // 
            // button_pays
            // 
            this.button_pays.Location = new System.Drawing.Point(386, 102);
            this.button_pays.Name = "button_pays";
            this.button_pays.Size = new System.Drawing.Size(100, 25);
            this.button_pays.TabIndex = 79;
            this.button_pays.Text = "Оплата";
            this.button_pays.UseVisualStyleBackColor = true;
            this.button_pays.Click += new System.EventHandler(this.button_pays_Click);
            // 
            // button_cancel_pays
            // 
            this.button_cancel_pays.Location = new System.Drawing.Point(496, 102);
            this.button_cancel_pays.Name = "button_cancel_pays";
            this.button_cancel_pays.Size = new System.Drawing.Size(100, 25);
            this.button_cancel_pays.TabIndex = 80;
            this.button_cancel_pays.Text = "Отмена";
            this.button_cancel_pays.UseVisualStyleBackColor = true;
            this.button_cancel_pays.Click += new System.EventHandler(this.button_cancel_pays_Click);
            // 
            // listViewPays
            // 
            this.listViewPays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewPays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader35,
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader44});
            this.listViewPays.ContextMenuStrip = this.contextMenuPays;
            this.listViewPays.FullRowSelect = true;
            this.listViewPays.HideSelection = false;
            this.listViewPays.Location = new System.Drawing.Point(6, 135);
            this.listViewPays.Name = "listViewPays";
            this.listViewPays.Size = new System.Drawing.Size(940, 330);
            this.listViewPays.TabIndex = 81;
            this.listViewPays.UseCompatibleStateImageBehavior = false;
            this.listViewPays.View = System.Windows.Forms.View.Details;
            this.listViewPays.SelectedIndexChanged += new System.EventHandler(this.listViewPays_SelectedIndexChanged);
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Чек";
            this.columnHeader32.Width = 50;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Карта";
            this.columnHeader33.Width = 90;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Артикул";
            this.columnHeader35.Width = 70;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Наименование";
            this.columnHeader36.Width = 200;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Код";
            this.columnHeader37.Width = 50;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Размер";
            this.columnHeader38.Width = 60;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Цена";
            this.columnHeader39.Width = 70;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "Скидка";
            this.columnHeader40.Width = 60;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Сумма";
            this.columnHeader41.Width = 70;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Баллы";
            this.columnHeader42.Width = 60;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Ручная";
            this.columnHeader44.Width = 0;
            // 
            // contextMenuPays
            // 
            this.contextMenuPays.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeletePays});
            this.contextMenuPays.Name = "contextMenuPays";
            this.contextMenuPays.Size = new System.Drawing.Size(220, 26);
            // 
            // DeletePays
            // 
            this.DeletePays.Name = "DeletePays";
            this.DeletePays.Size = new System.Drawing.Size(220, 22);
            this.DeletePays.Text = "Удалить";
            this.DeletePays.Click += new System.EventHandler(this.DeletePays_Click);
            // 
            // PageReturn
            // 
            this.PageReturn.Controls.Add(this.button_cancel_return);
            this.PageReturn.Controls.Add(this.button_return);
            this.PageReturn.Controls.Add(this.returnallcost);
            this.PageReturn.Controls.Add(this.label236);
            this.PageReturn.Controls.Add(this.returnsale);
            this.PageReturn.Controls.Add(this.lbreturnsale);
            this.PageReturn.Controls.Add(this.returncost);
            this.PageReturn.Controls.Add(this.label235);
            this.PageReturn.Controls.Add(this.returnsize);
            this.PageReturn.Controls.Add(this.label234);
            this.PageReturn.Controls.Add(this.returnkod);
            this.PageReturn.Controls.Add(this.label233);
            this.PageReturn.Controls.Add(this.returnname);
            this.PageReturn.Controls.Add(this.label232);
            this.PageReturn.Controls.Add(this.returnart);
            this.PageReturn.Controls.Add(this.label231);
            this.PageReturn.Controls.Add(this.returncard);
            this.PageReturn.Controls.Add(this.label230);
            this.PageReturn.Controls.Add(this.returncheck);
            this.PageReturn.Controls.Add(this.label229);
            this.PageReturn.Controls.Add(this.returndate);
            this.PageReturn.Controls.Add(this.label228);
            this.PageReturn.Location = new System.Drawing.Point(4, 22);
            this.PageReturn.Name = "PageReturn";
            this.PageReturn.Padding = new System.Windows.Forms.Padding(3);
            this.PageReturn.Size = new System.Drawing.Size(976, 562);
            this.PageReturn.TabIndex = 82;
            this.PageReturn.UseVisualStyleBackColor = true;
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(6, 9);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(140, 16);
            this.label228.Text = "Дата чека";
            // 
            // returndate
            // 
            this.returndate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.returndate.Location = new System.Drawing.Point(6, 26);
            this.returndate.Name = "returndate";
            this.returndate.Size = new System.Drawing.Size(140, 20);
            this.returndate.TabIndex = 83;
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(156, 9);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(80, 16);
            this.label229.Text = "Чек №";
            // 
            // returncheck
            // 
            this.returncheck.Location = new System.Drawing.Point(156, 26);
            this.returncheck.Name = "returncheck";
            this.returncheck.Size = new System.Drawing.Size(80, 20);
            this.returncheck.TabIndex = 84;
            this.returncheck.Validating += new System.ComponentModel.CancelEventHandler(this.returncheck_Validating);
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(246, 9);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(120, 16);
            this.label230.Text = "Карта";
            // 
            // returncard
            // 
            this.returncard.Location = new System.Drawing.Point(246, 26);
            this.returncard.Name = "returncard";
            this.returncard.Size = new System.Drawing.Size(120, 20);
            this.returncard.TabIndex = 85;
            // 
            // label231
            // 
            this.label231.Location = new System.Drawing.Point(6, 57);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(110, 16);
            this.label231.Text = "Артикул";
            // 
            // returnart
            // 
            this.returnart.Location = new System.Drawing.Point(6, 74);
            this.returnart.Name = "returnart";
            this.returnart.Size = new System.Drawing.Size(110, 20);
            this.returnart.TabIndex = 86;
            this.returnart.Tag = "2";
            this.returnart.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label232
            // 
            this.label232.Location = new System.Drawing.Point(126, 57);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(250, 16);
            this.label232.Text = "Наименование";
            // 
            // returnname
            // 
            this.returnname.Location = new System.Drawing.Point(126, 74);
            this.returnname.Name = "returnname";
            this.returnname.Size = new System.Drawing.Size(250, 20);
            this.returnname.TabIndex = 87;
            // 
            // label233
            // 
            this.label233.Location = new System.Drawing.Point(386, 57);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(70, 16);
            this.label233.Text = "Код";
            // 
            // returnkod
            // 
            this.returnkod.Location = new System.Drawing.Point(386, 74);
            this.returnkod.Name = "returnkod";
            this.returnkod.Size = new System.Drawing.Size(70, 20);
            this.returnkod.TabIndex = 88;
            // 
            // label234
            // 
            this.label234.Location = new System.Drawing.Point(466, 57);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(60, 16);
            this.label234.Text = "Размер";
            // 
            // returnsize
            // 
            this.returnsize.Location = new System.Drawing.Point(466, 74);
            this.returnsize.Name = "returnsize";
            this.returnsize.Size = new System.Drawing.Size(60, 20);
            this.returnsize.TabIndex = 89;
            // 
            // label235
            // 
            this.label235.Location = new System.Drawing.Point(536, 57);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(80, 16);
            this.label235.Text = "Цена";
            // 
            // returncost
            // 
            this.returncost.Location = new System.Drawing.Point(536, 74);
            this.returncost.Name = "returncost";
            this.returncost.Size = new System.Drawing.Size(80, 20);
            this.returncost.TabIndex = 90;
            // 
            // lbreturnsale
            // 
            this.lbreturnsale.Location = new System.Drawing.Point(626, 57);
            this.lbreturnsale.Name = "lbreturnsale";
            this.lbreturnsale.Size = new System.Drawing.Size(110, 16);
            this.lbreturnsale.Text = "Скидка (%):";
            // 
            // returnsale
            // 
            this.returnsale.Location = new System.Drawing.Point(626, 74);
            this.returnsale.Name = "returnsale";
            this.returnsale.Size = new System.Drawing.Size(80, 20);
            this.returnsale.TabIndex = 91;
            this.returnsale.Text = "0";
            this.returnsale.Validating += new System.ComponentModel.CancelEventHandler(this.returnsale_Validating);
            // 
            // label236
            // 
            this.label236.Location = new System.Drawing.Point(746, 57);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(90, 16);
            this.label236.Text = "Сумма";
            // 
            // returnallcost
            // 
            this.returnallcost.Location = new System.Drawing.Point(746, 74);
            this.returnallcost.Name = "returnallcost";
            this.returnallcost.Size = new System.Drawing.Size(90, 20);
            this.returnallcost.TabIndex = 92;
            // 
            // button_return
            // 
            this.button_return.Location = new System.Drawing.Point(6, 102);
            this.button_return.Name = "button_return";
            this.button_return.Size = new System.Drawing.Size(100, 25);
            this.button_return.TabIndex = 93;
            this.button_return.Text = "Сохранить";
            this.button_return.UseVisualStyleBackColor = true;
            this.button_return.Click += new System.EventHandler(this.button_return_Click);
            // 
            // button_cancel_return
            // 
            this.button_cancel_return.Location = new System.Drawing.Point(116, 102);
            this.button_cancel_return.Name = "button_cancel_return";
            this.button_cancel_return.Size = new System.Drawing.Size(100, 25);
            this.button_cancel_return.TabIndex = 94;
            this.button_cancel_return.Text = "Отмена";
            this.button_cancel_return.UseVisualStyleBackColor = true;
            this.button_cancel_return.Click += new System.EventHandler(this.button_cancel_return_Click);
            // 
            // PageChange
            // 
            this.PageChange.Controls.Add(this.exchange_cancel);
            this.PageChange.Controls.Add(this.button_exchange);
            this.PageChange.Controls.Add(this.labelRazn);
            this.PageChange.Controls.Add(this.label122);
            this.PageChange.Controls.Add(this.exchangeallcost1);
            this.PageChange.Controls.Add(this.label253);
            this.PageChange.Controls.Add(this.exchangesale1);
            this.PageChange.Controls.Add(this.label252);
            this.PageChange.Controls.Add(this.exchangecost1);
            this.PageChange.Controls.Add(this.label251);
            this.PageChange.Controls.Add(this.exchangesize1);
            this.PageChange.Controls.Add(this.label250);
            this.PageChange.Controls.Add(this.exchangekod1);
            this.PageChange.Controls.Add(this.label249);
            this.PageChange.Controls.Add(this.exchangename1);
            this.PageChange.Controls.Add(this.label248);
            this.PageChange.Controls.Add(this.exchangeart1);
            this.PageChange.Controls.Add(this.label247);
            this.PageChange.Controls.Add(this.label121);
            this.PageChange.Controls.Add(this.exchangeallcost);
            this.PageChange.Controls.Add(this.label246);
            this.PageChange.Controls.Add(this.exchangesale);
            this.PageChange.Controls.Add(this.label245);
            this.PageChange.Controls.Add(this.exchangecost);
            this.PageChange.Controls.Add(this.label244);
            this.PageChange.Controls.Add(this.exchangesize);
            this.PageChange.Controls.Add(this.label243);
            this.PageChange.Controls.Add(this.exchangekod);
            this.PageChange.Controls.Add(this.label242);
            this.PageChange.Controls.Add(this.exchangename);
            this.PageChange.Controls.Add(this.label241);
            this.PageChange.Controls.Add(this.exchangeart);
            this.PageChange.Controls.Add(this.label240);
            this.PageChange.Controls.Add(this.label120);
            this.PageChange.Controls.Add(this.exchangecheck1);
            this.PageChange.Controls.Add(this.label239);
            this.PageChange.Controls.Add(this.exchangecheck);
            this.PageChange.Controls.Add(this.label238);
            this.PageChange.Controls.Add(this.exchangedate);
            this.PageChange.Controls.Add(this.label237);
            this.PageChange.Location = new System.Drawing.Point(4, 22);
            this.PageChange.Name = "PageChange";
            this.PageChange.Padding = new System.Windows.Forms.Padding(3);
            this.PageChange.Size = new System.Drawing.Size(976, 562);
            this.PageChange.TabIndex = 95;
            this.PageChange.UseVisualStyleBackColor = true;
            // 
            // label237
            // 
            this.label237.Location = new System.Drawing.Point(6, 9);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(140, 16);
            this.label237.Text = "Дата чека";
            // 
            // exchangedate
            // 
            this.exchangedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.exchangedate.Location = new System.Drawing.Point(6, 26);
            this.exchangedate.Name = "exchangedate";
            this.exchangedate.Size = new System.Drawing.Size(140, 20);
            this.exchangedate.TabIndex = 96;
            // 
            // label238
            // 
            this.label238.Location = new System.Drawing.Point(156, 9);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(80, 16);
            this.label238.Text = "Чек №";
            // 
            // exchangecheck
            // 
            this.exchangecheck.Location = new System.Drawing.Point(156, 26);
            this.exchangecheck.Name = "exchangecheck";
            this.exchangecheck.Size = new System.Drawing.Size(80, 20);
            this.exchangecheck.TabIndex = 97;
            this.exchangecheck.Validating += new System.ComponentModel.CancelEventHandler(this.exchangecheck_Validating);
            // 
            // label239
            // 
            this.label239.Location = new System.Drawing.Point(246, 9);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(87, 16);
            this.label239.Text = "Новый чек №";
            // 
            // exchangecheck1
            // 
            this.exchangecheck1.Location = new System.Drawing.Point(246, 26);
            this.exchangecheck1.Name = "exchangecheck1";
            this.exchangecheck1.Size = new System.Drawing.Size(80, 20);
            this.exchangecheck1.TabIndex = 98;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(6, 54);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(300, 16);
            this.label120.Text = "Возвращаемый товар";
            // 
            // label240
            // 
            this.label240.Location = new System.Drawing.Point(6, 81);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(110, 16);
            this.label240.Text = "Артикул";
            // 
            // exchangeart
            // 
            this.exchangeart.Location = new System.Drawing.Point(6, 98);
            this.exchangeart.Name = "exchangeart";
            this.exchangeart.Size = new System.Drawing.Size(110, 20);
            this.exchangeart.TabIndex = 99;
            this.exchangeart.Tag = "3";
            this.exchangeart.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label241
            // 
            this.label241.Location = new System.Drawing.Point(126, 81);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(250, 16);
            this.label241.Text = "Наименование";
            // 
            // exchangename
            // 
            this.exchangename.Location = new System.Drawing.Point(126, 98);
            this.exchangename.Name = "exchangename";
            this.exchangename.Size = new System.Drawing.Size(250, 20);
            this.exchangename.TabIndex = 100;
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(386, 81);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(70, 16);
            this.label242.Text = "Код";
            // 
            // exchangekod
            // 
            this.exchangekod.Location = new System.Drawing.Point(386, 98);
            this.exchangekod.Name = "exchangekod";
            this.exchangekod.Size = new System.Drawing.Size(70, 20);
            this.exchangekod.TabIndex = 101;
            // 
            // label243
            // 
            this.label243.Location = new System.Drawing.Point(466, 81);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(60, 16);
            this.label243.Text = "Размер";
            // 
            // exchangesize
            // 
            this.exchangesize.Location = new System.Drawing.Point(466, 98);
            this.exchangesize.Name = "exchangesize";
            this.exchangesize.Size = new System.Drawing.Size(60, 20);
            this.exchangesize.TabIndex = 102;
            // 
            // label244
            // 
            this.label244.Location = new System.Drawing.Point(536, 81);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(80, 16);
            this.label244.Text = "Цена";
            // 
            // exchangecost
            // 
            this.exchangecost.Location = new System.Drawing.Point(536, 98);
            this.exchangecost.Name = "exchangecost";
            this.exchangecost.Size = new System.Drawing.Size(80, 20);
            this.exchangecost.TabIndex = 103;
            // 
            // label245
            // 
            this.label245.Location = new System.Drawing.Point(626, 81);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(70, 16);
            this.label245.Text = "Скидка";
            // 
            // exchangesale
            // 
            this.exchangesale.Location = new System.Drawing.Point(626, 98);
            this.exchangesale.Name = "exchangesale";
            this.exchangesale.Size = new System.Drawing.Size(70, 20);
            this.exchangesale.TabIndex = 104;
            this.exchangesale.Text = "0";
            this.exchangesale.Validating += new System.ComponentModel.CancelEventHandler(this.exchangesale_Validating);
            // 
            // label246
            // 
            this.label246.Location = new System.Drawing.Point(706, 81);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(90, 16);
            this.label246.Text = "Сумма";
            // 
            // exchangeallcost
            // 
            this.exchangeallcost.Location = new System.Drawing.Point(706, 98);
            this.exchangeallcost.Name = "exchangeallcost";
            this.exchangeallcost.Size = new System.Drawing.Size(90, 20);
            this.exchangeallcost.TabIndex = 105;
            this.exchangeallcost.TextChanged += new System.EventHandler(this.exchangeallcost_TextChanged);
            this.exchangeallcost.Validating += new System.ComponentModel.CancelEventHandler(this.exchangeallcost_Validating);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(6, 126);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(300, 16);
            this.label121.Text = "Новый товар";
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(6, 153);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(110, 16);
            this.label247.Text = "Артикул";
            // 
            // exchangeart1
            // 
            this.exchangeart1.Location = new System.Drawing.Point(6, 170);
            this.exchangeart1.Name = "exchangeart1";
            this.exchangeart1.Size = new System.Drawing.Size(110, 20);
            this.exchangeart1.TabIndex = 106;
            this.exchangeart1.Tag = "4";
            this.exchangeart1.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label248
            // 
            this.label248.Location = new System.Drawing.Point(126, 153);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(250, 16);
            this.label248.Text = "Наименование";
            // 
            // exchangename1
            // 
            this.exchangename1.Location = new System.Drawing.Point(126, 170);
            this.exchangename1.Name = "exchangename1";
            this.exchangename1.Size = new System.Drawing.Size(250, 20);
            this.exchangename1.TabIndex = 107;
            // 
            // label249
            // 
            this.label249.Location = new System.Drawing.Point(386, 153);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(70, 16);
            this.label249.Text = "Код";
            // 
            // exchangekod1
            // 
            this.exchangekod1.Location = new System.Drawing.Point(386, 170);
            this.exchangekod1.Name = "exchangekod1";
            this.exchangekod1.Size = new System.Drawing.Size(70, 20);
            this.exchangekod1.TabIndex = 108;
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(466, 153);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(60, 16);
            this.label250.Text = "Размер";
            // 
            // exchangesize1
            // 
            this.exchangesize1.Location = new System.Drawing.Point(466, 170);
            this.exchangesize1.Name = "exchangesize1";
            this.exchangesize1.Size = new System.Drawing.Size(60, 20);
            this.exchangesize1.TabIndex = 109;
            // 
            // label251
            // 
            this.label251.Location = new System.Drawing.Point(536, 153);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(80, 16);
            this.label251.Text = "Цена";
            // 
            // exchangecost1
            // 
            this.exchangecost1.Location = new System.Drawing.Point(536, 170);
            this.exchangecost1.Name = "exchangecost1";
            this.exchangecost1.Size = new System.Drawing.Size(80, 20);
            this.exchangecost1.TabIndex = 110;
            // 
            // label252
            // 
            this.label252.Location = new System.Drawing.Point(626, 153);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(70, 16);
            this.label252.Text = "Скидка";
            // 
            // exchangesale1
            // 
            this.exchangesale1.Location = new System.Drawing.Point(626, 170);
            this.exchangesale1.Name = "exchangesale1";
            this.exchangesale1.Size = new System.Drawing.Size(70, 20);
            this.exchangesale1.TabIndex = 111;
            this.exchangesale1.Text = "0";
            this.exchangesale1.Validating += new System.ComponentModel.CancelEventHandler(this.exchangesale1_Validating);
            // 
            // label253
            // 
            this.label253.Location = new System.Drawing.Point(706, 153);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(90, 16);
            this.label253.Text = "Сумма";
            // 
            // exchangeallcost1
            // 
            this.exchangeallcost1.Location = new System.Drawing.Point(706, 170);
            this.exchangeallcost1.Name = "exchangeallcost1";
            this.exchangeallcost1.Size = new System.Drawing.Size(90, 20);
            this.exchangeallcost1.TabIndex = 112;
            this.exchangeallcost1.TextChanged += new System.EventHandler(this.exchangeallcost_TextChanged);
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(6, 198);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(80, 16);
            this.label122.Text = "Разница:";
            this.label122.Click += new System.EventHandler(this.label122_Click);
            // 
            // labelRazn
            // 
            this.labelRazn.Location = new System.Drawing.Point(96, 198);
            this.labelRazn.Name = "labelRazn";
            this.labelRazn.Size = new System.Drawing.Size(120, 16);
            this.labelRazn.Text = "";
            // 
            // button_exchange
            // 
            this.button_exchange.Location = new System.Drawing.Point(6, 222);
            this.button_exchange.Name = "button_exchange";
            this.button_exchange.Size = new System.Drawing.Size(100, 25);
            this.button_exchange.TabIndex = 113;
            this.button_exchange.Text = "Сохранить";
            this.button_exchange.UseVisualStyleBackColor = true;
            this.button_exchange.Click += new System.EventHandler(this.button_exchange_Click);
            // 
            // exchange_cancel
            // 
            this.exchange_cancel.Location = new System.Drawing.Point(116, 222);
            this.exchange_cancel.Name = "exchange_cancel";
            this.exchange_cancel.Size = new System.Drawing.Size(100, 25);
            this.exchange_cancel.TabIndex = 114;
            this.exchange_cancel.Text = "Отмена";
            this.exchange_cancel.UseVisualStyleBackColor = true;
            this.exchange_cancel.Click += new System.EventHandler(this.exchange_cancel_Click);
            // 
            // PageReportsUser
            // 
            this.PageReportsUser.Controls.Add(this.richTextBox1);
            this.PageReportsUser.Controls.Add(this.button10);
            this.PageReportsUser.Controls.Add(this.button8);
            this.PageReportsUser.Controls.Add(this.panelPeriod);
            this.PageReportsUser.Controls.Add(this.Sdate);
            this.PageReportsUser.Controls.Add(this.label255);
            this.PageReportsUser.Controls.Add(this.BoxObject1);
            this.PageReportsUser.Controls.Add(this.label254);
            this.PageReportsUser.Location = new System.Drawing.Point(4, 22);
            this.PageReportsUser.Name = "PageReportsUser";
            this.PageReportsUser.Padding = new System.Windows.Forms.Padding(3);
            this.PageReportsUser.Size = new System.Drawing.Size(976, 562);
            this.PageReportsUser.TabIndex = 115;
            this.PageReportsUser.UseVisualStyleBackColor = true;
            // 
            // label254
            // 
            this.label254.Location = new System.Drawing.Point(6, 9);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(200, 16);
            this.label254.Text = "Объект";
            // 
            // BoxObject1
            // 
            this.BoxObject1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxObject1.FormattingEnabled = true;
            this.BoxObject1.Location = new System.Drawing.Point(6, 26);
            this.BoxObject1.Name = "BoxObject1";
            this.BoxObject1.Size = new System.Drawing.Size(200, 21);
            this.BoxObject1.TabIndex = 116;
            // 
            // label255
            // 
            this.label255.Location = new System.Drawing.Point(216, 9);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(140, 16);
            this.label255.Text = "Дата";
            // 
            // Sdate
            // 
            this.Sdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate.Location = new System.Drawing.Point(216, 26);
            this.Sdate.Name = "Sdate";
            this.Sdate.Size = new System.Drawing.Size(140, 20);
            this.Sdate.TabIndex = 117;
            // 
            // panelPeriod
            // 
            this.panelPeriod.Controls.Add(this.Podate);
            this.panelPeriod.Controls.Add(this.label256);
            this.panelPeriod.Location = new System.Drawing.Point(366, 6);
            this.panelPeriod.Name = "panelPeriod";
            this.panelPeriod.Size = new System.Drawing.Size(140, 48);
            this.panelPeriod.TabIndex = 118;
            // 
            // label256
            // 
            this.label256.Location = new System.Drawing.Point(0, 3);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(140, 16);
            this.label256.Text = "по";
            // 
            // Podate
            // 
            this.Podate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Podate.Location = new System.Drawing.Point(0, 20);
            this.Podate.Name = "Podate";
            this.Podate.Size = new System.Drawing.Size(140, 20);
            this.Podate.TabIndex = 119;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(516, 26);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(116, 25);
            this.button8.TabIndex = 120;
            this.button8.Text = "Сформировать";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(642, 26);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(100, 25);
            this.button10.TabIndex = 121;
            this.button10.Text = "Печать";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 62);
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9F);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(940, 420);
            this.richTextBox1.TabIndex = 122;
            // 
            // PageReportsTailings
            // 
            this.PageReportsTailings.Controls.Add(this.labelcount);
            this.PageReportsTailings.Controls.Add(this.buttonReportsTailings);
            this.PageReportsTailings.Controls.Add(this.button24);
            this.PageReportsTailings.Controls.Add(this.TailSize);
            this.PageReportsTailings.Controls.Add(this.label262);
            this.PageReportsTailings.Controls.Add(this.TailKod);
            this.PageReportsTailings.Controls.Add(this.label261);
            this.PageReportsTailings.Controls.Add(this.TailName);
            this.PageReportsTailings.Controls.Add(this.label260);
            this.PageReportsTailings.Controls.Add(this.TailArt);
            this.PageReportsTailings.Controls.Add(this.label259);
            this.PageReportsTailings.Controls.Add(this.dateTail);
            this.PageReportsTailings.Controls.Add(this.label258);
            this.PageReportsTailings.Controls.Add(this.checkTail);
            this.PageReportsTailings.Controls.Add(this.BoxObject);
            this.PageReportsTailings.Controls.Add(this.label257);
            this.PageReportsTailings.Location = new System.Drawing.Point(4, 22);
            this.PageReportsTailings.Name = "PageReportsTailings";
            this.PageReportsTailings.Padding = new System.Windows.Forms.Padding(3);
            this.PageReportsTailings.Size = new System.Drawing.Size(976, 562);
            this.PageReportsTailings.TabIndex = 123;
            this.PageReportsTailings.UseVisualStyleBackColor = true;
            // 
            // label257
            // 
            this.label257.Location = new System.Drawing.Point(6, 9);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(200, 16);
            this.label257.Text = "Объект";
            // 
            // BoxObject
            // 
            this.BoxObject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxObject.FormattingEnabled = true;
            this.BoxObject.Location = new System.Drawing.Point(6, 26);
            this.BoxObject.Name = "BoxObject";
            this.BoxObject.Size = new System.Drawing.Size(200, 21);
            this.BoxObject.TabIndex = 124;
            // 
            // checkTail
            // 
            this.checkTail.Location = new System.Drawing.Point(216, 26);
            this.checkTail.Name = "checkTail";
            this.checkTail.Size = new System.Drawing.Size(90, 20);
            this.checkTail.TabIndex = 125;
            this.checkTail.Text = "На дату";
            this.checkTail.UseVisualStyleBackColor = true;
            // 
            // label258
            // 
            this.label258.Location = new System.Drawing.Point(316, 9);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(140, 16);
            this.label258.Text = "Дата";
            // 
            // dateTail
            // 
            this.dateTail.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTail.Location = new System.Drawing.Point(316, 26);
            this.dateTail.Name = "dateTail";
            this.dateTail.Size = new System.Drawing.Size(140, 20);
            this.dateTail.TabIndex = 126;
            // 
            // label259
            // 
            this.label259.Location = new System.Drawing.Point(6, 58);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(110, 16);
            this.label259.Text = "Артикул";
            // 
            // TailArt
            // 
            this.TailArt.Location = new System.Drawing.Point(6, 75);
            this.TailArt.Name = "TailArt";
            this.TailArt.Size = new System.Drawing.Size(110, 20);
            this.TailArt.TabIndex = 127;
            this.TailArt.Tag = "6";
            this.TailArt.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label260
            // 
            this.label260.Location = new System.Drawing.Point(126, 58);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(250, 16);
            this.label260.Text = "Наименование";
            // 
            // TailName
            // 
            this.TailName.Location = new System.Drawing.Point(126, 75);
            this.TailName.Name = "TailName";
            this.TailName.ReadOnly = true;
            this.TailName.Size = new System.Drawing.Size(250, 20);
            this.TailName.TabIndex = 128;
            // 
            // label261
            // 
            this.label261.Location = new System.Drawing.Point(386, 58);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(70, 16);
            this.label261.Text = "Код";
            // 
            // TailKod
            // 
            this.TailKod.Location = new System.Drawing.Point(386, 75);
            this.TailKod.Name = "TailKod";
            this.TailKod.Size = new System.Drawing.Size(70, 20);
            this.TailKod.TabIndex = 129;
            // 
            // label262
            // 
            this.label262.Location = new System.Drawing.Point(466, 58);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(60, 16);
            this.label262.Text = "Размер";
            // 
            // TailSize
            // 
            this.TailSize.Location = new System.Drawing.Point(466, 75);
            this.TailSize.Name = "TailSize";
            this.TailSize.Size = new System.Drawing.Size(60, 20);
            this.TailSize.TabIndex = 130;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(6, 103);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(100, 25);
            this.button24.TabIndex = 131;
            this.button24.Text = "Показать";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // buttonReportsTailings
            // 
            this.buttonReportsTailings.Location = new System.Drawing.Point(116, 103);
            this.buttonReportsTailings.Name = "buttonReportsTailings";
            this.buttonReportsTailings.Size = new System.Drawing.Size(100, 25);
            this.buttonReportsTailings.TabIndex = 132;
            this.buttonReportsTailings.Text = "В Excel";
            this.buttonReportsTailings.UseVisualStyleBackColor = true;
            this.buttonReportsTailings.Click += new System.EventHandler(this.buttonReportsTailings_Click);
            // 
            // labelcount
            // 
            this.labelcount.Location = new System.Drawing.Point(226, 103);
            this.labelcount.Name = "labelcount";
            this.labelcount.Size = new System.Drawing.Size(250, 16);
            this.labelcount.Text = "";
            // 
            // PageReportsMove
            // 
            this.PageReportsMove.Controls.Add(this.labelCount2);
            this.PageReportsMove.Controls.Add(this.button33);
            this.PageReportsMove.Controls.Add(this.button23);
            this.PageReportsMove.Controls.Add(this.radioButton2);
            this.PageReportsMove.Controls.Add(this.radioButton1);
            this.PageReportsMove.Controls.Add(this.checkReports6);
            this.PageReportsMove.Controls.Add(this.checkReports5);
            this.PageReportsMove.Controls.Add(this.checkReports4);
            this.PageReportsMove.Controls.Add(this.checkReports3);
            this.PageReportsMove.Controls.Add(this.checkReports2);
            this.PageReportsMove.Controls.Add(this.checkReports1);
            this.PageReportsMove.Controls.Add(this.TailSize2);
            this.PageReportsMove.Controls.Add(this.label269);
            this.PageReportsMove.Controls.Add(this.TailKod2);
            this.PageReportsMove.Controls.Add(this.label268);
            this.PageReportsMove.Controls.Add(this.TailName2);
            this.PageReportsMove.Controls.Add(this.label267);
            this.PageReportsMove.Controls.Add(this.TailArt2);
            this.PageReportsMove.Controls.Add(this.label266);
            this.PageReportsMove.Controls.Add(this.Podate2);
            this.PageReportsMove.Controls.Add(this.label265);
            this.PageReportsMove.Controls.Add(this.Sdate2);
            this.PageReportsMove.Controls.Add(this.label264);
            this.PageReportsMove.Controls.Add(this.checkBox1);
            this.PageReportsMove.Controls.Add(this.BoxObject2);
            this.PageReportsMove.Controls.Add(this.label263);
            this.PageReportsMove.Location = new System.Drawing.Point(4, 22);
            this.PageReportsMove.Name = "PageReportsMove";
            this.PageReportsMove.Padding = new System.Windows.Forms.Padding(3);
            this.PageReportsMove.Size = new System.Drawing.Size(976, 562);
            this.PageReportsMove.TabIndex = 133;
            this.PageReportsMove.UseVisualStyleBackColor = true;
            // 
            // label263
            // 
            this.label263.Location = new System.Drawing.Point(6, 9);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(200, 16);
            this.label263.Text = "Объект";
            // 
            // BoxObject2
            // 
            this.BoxObject2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxObject2.FormattingEnabled = true;
            this.BoxObject2.Location = new System.Drawing.Point(6, 26);
            this.BoxObject2.Name = "BoxObject2";
            this.BoxObject2.Size = new System.Drawing.Size(200, 21);
            this.BoxObject2.TabIndex = 134;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(216, 26);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(110, 20);
            this.checkBox1.TabIndex = 135;
            this.checkBox1.Text = "За период";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label264
            // 
            this.label264.Location = new System.Drawing.Point(336, 9);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(140, 16);
            this.label264.Text = "с";
            // 
            // Sdate2
            // 
            this.Sdate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Sdate2.Location = new System.Drawing.Point(336, 26);
            this.Sdate2.Name = "Sdate2";
            this.Sdate2.Size = new System.Drawing.Size(140, 20);
            this.Sdate2.TabIndex = 136;
            // 
            // label265
            // 
            this.label265.Location = new System.Drawing.Point(486, 9);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(140, 16);
            this.label265.Text = "по";
            // 
            // Podate2
            // 
            this.Podate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Podate2.Location = new System.Drawing.Point(486, 26);
            this.Podate2.Name = "Podate2";
            this.Podate2.Size = new System.Drawing.Size(140, 20);
            this.Podate2.TabIndex = 137;
            // 
            // label266
            // 
            this.label266.Location = new System.Drawing.Point(6, 58);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(110, 16);
            this.label266.Text = "Артикул";
            // 
            // TailArt2
            // 
            this.TailArt2.Location = new System.Drawing.Point(6, 75);
            this.TailArt2.Name = "TailArt2";
            this.TailArt2.Size = new System.Drawing.Size(110, 20);
            this.TailArt2.TabIndex = 138;
            this.TailArt2.Tag = "7";
            this.TailArt2.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label267
            // 
            this.label267.Location = new System.Drawing.Point(126, 58);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(250, 16);
            this.label267.Text = "Наименование";
            // 
            // TailName2
            // 
            this.TailName2.Location = new System.Drawing.Point(126, 75);
            this.TailName2.Name = "TailName2";
            this.TailName2.ReadOnly = true;
            this.TailName2.Size = new System.Drawing.Size(250, 20);
            this.TailName2.TabIndex = 139;
            // 
            // label268
            // 
            this.label268.Location = new System.Drawing.Point(386, 58);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(70, 16);
            this.label268.Text = "Код";
            // 
            // TailKod2
            // 
            this.TailKod2.Location = new System.Drawing.Point(386, 75);
            this.TailKod2.Name = "TailKod2";
            this.TailKod2.Size = new System.Drawing.Size(70, 20);
            this.TailKod2.TabIndex = 140;
            // 
            // label269
            // 
            this.label269.Location = new System.Drawing.Point(466, 58);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(60, 16);
            this.label269.Text = "Размер";
            // 
            // TailSize2
            // 
            this.TailSize2.Location = new System.Drawing.Point(466, 75);
            this.TailSize2.Name = "TailSize2";
            this.TailSize2.Size = new System.Drawing.Size(60, 20);
            this.TailSize2.TabIndex = 141;
            // 
            // checkReports1
            // 
            this.checkReports1.Location = new System.Drawing.Point(6, 103);
            this.checkReports1.Name = "checkReports1";
            this.checkReports1.Size = new System.Drawing.Size(100, 20);
            this.checkReports1.TabIndex = 142;
            this.checkReports1.Text = "Приход";
            this.checkReports1.UseVisualStyleBackColor = true;
            this.checkReports1.Checked = true;
            // 
            // checkReports2
            // 
            this.checkReports2.Location = new System.Drawing.Point(116, 103);
            this.checkReports2.Name = "checkReports2";
            this.checkReports2.Size = new System.Drawing.Size(134, 20);
            this.checkReports2.TabIndex = 143;
            this.checkReports2.Text = "Перем. приход";
            this.checkReports2.UseVisualStyleBackColor = true;
            this.checkReports2.Checked = true;
            // 
            // checkReports3
            // 
            this.checkReports3.Location = new System.Drawing.Point(260, 103);
            this.checkReports3.Name = "checkReports3";
            this.checkReports3.Size = new System.Drawing.Size(100, 20);
            this.checkReports3.TabIndex = 144;
            this.checkReports3.Text = "Возврат";
            this.checkReports3.UseVisualStyleBackColor = true;
            this.checkReports3.Checked = true;
            // 
            // checkReports4
            // 
            this.checkReports4.Location = new System.Drawing.Point(370, 103);
            this.checkReports4.Name = "checkReports4";
            this.checkReports4.Size = new System.Drawing.Size(100, 20);
            this.checkReports4.TabIndex = 145;
            this.checkReports4.Text = "Продажа";
            this.checkReports4.UseVisualStyleBackColor = true;
            this.checkReports4.Checked = true;
            // 
            // checkReports5
            // 
            this.checkReports5.Location = new System.Drawing.Point(480, 103);
            this.checkReports5.Name = "checkReports5";
            this.checkReports5.Size = new System.Drawing.Size(134, 20);
            this.checkReports5.TabIndex = 146;
            this.checkReports5.Text = "Перем. расход";
            this.checkReports5.UseVisualStyleBackColor = true;
            this.checkReports5.Checked = true;
            // 
            // checkReports6
            // 
            this.checkReports6.Location = new System.Drawing.Point(624, 103);
            this.checkReports6.Name = "checkReports6";
            this.checkReports6.Size = new System.Drawing.Size(100, 20);
            this.checkReports6.TabIndex = 147;
            this.checkReports6.Text = "Списание";
            this.checkReports6.UseVisualStyleBackColor = true;
            this.checkReports6.Checked = true;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(6, 131);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(140, 20);
            this.radioButton1.TabIndex = 148;
            this.radioButton1.Text = "По % продажи";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Checked = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(156, 131);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(140, 20);
            this.radioButton2.TabIndex = 149;
            this.radioButton2.Text = "По продажам";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(6, 159);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(100, 25);
            this.button23.TabIndex = 150;
            this.button23.Text = "Показать";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(116, 159);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(100, 25);
            this.button33.TabIndex = 151;
            this.button33.Text = "В Excel";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // labelCount2
            // 
            this.labelCount2.Location = new System.Drawing.Point(226, 159);
            this.labelCount2.Name = "labelCount2";
            this.labelCount2.Size = new System.Drawing.Size(250, 16);
            this.labelCount2.Text = "";
            // 
            // PageRedDir
            // 
            this.PageRedDir.Controls.Add(this.btnClearRep);
            this.PageRedDir.Controls.Add(this.btnRepDir);
            this.PageRedDir.Controls.Add(this.cbAllBossDetail);
            this.PageRedDir.Controls.Add(this.cbAllBoss);
            this.PageRedDir.Controls.Add(this.cLSizon);
            this.PageRedDir.Controls.Add(this.label277);
            this.PageRedDir.Controls.Add(this.restDate);
            this.PageRedDir.Controls.Add(this.label276);
            this.PageRedDir.Controls.Add(this.BoxYearPoRep);
            this.PageRedDir.Controls.Add(this.label275);
            this.PageRedDir.Controls.Add(this.BoxYearRep);
            this.PageRedDir.Controls.Add(this.label274);
            this.PageRedDir.Controls.Add(this.BoxPolRep);
            this.PageRedDir.Controls.Add(this.label273);
            this.PageRedDir.Controls.Add(this.BoxKodRep);
            this.PageRedDir.Controls.Add(this.label272);
            this.PageRedDir.Controls.Add(this.BoxNameRep);
            this.PageRedDir.Controls.Add(this.label271);
            this.PageRedDir.Controls.Add(this.BoxCodeRep);
            this.PageRedDir.Controls.Add(this.label270);
            this.PageRedDir.Location = new System.Drawing.Point(4, 22);
            this.PageRedDir.Name = "PageRedDir";
            this.PageRedDir.Padding = new System.Windows.Forms.Padding(3);
            this.PageRedDir.Size = new System.Drawing.Size(976, 562);
            this.PageRedDir.TabIndex = 152;
            this.PageRedDir.UseVisualStyleBackColor = true;
            // 
            // label270
            // 
            this.label270.Location = new System.Drawing.Point(6, 9);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(90, 16);
            this.label270.Text = "Артикул";
            // 
            // BoxCodeRep
            // 
            this.BoxCodeRep.Location = new System.Drawing.Point(6, 26);
            this.BoxCodeRep.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxCodeRep.Name = "BoxCodeRep";
            this.BoxCodeRep.Size = new System.Drawing.Size(90, 20);
            this.BoxCodeRep.TabIndex = 153;
            this.BoxCodeRep.ValueChanged += new System.EventHandler(this.BoxCodeRep_ValueChanged);
            // 
            // label271
            // 
            this.label271.Location = new System.Drawing.Point(106, 9);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(200, 16);
            this.label271.Text = "Наименование";
            // 
            // BoxNameRep
            // 
            this.BoxNameRep.Location = new System.Drawing.Point(106, 26);
            this.BoxNameRep.Name = "BoxNameRep";
            this.BoxNameRep.ReadOnly = true;
            this.BoxNameRep.Size = new System.Drawing.Size(200, 20);
            this.BoxNameRep.TabIndex = 154;
            // 
            // label272
            // 
            this.label272.Location = new System.Drawing.Point(316, 9);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(90, 16);
            this.label272.Text = "Код";
            // 
            // BoxKodRep
            // 
            this.BoxKodRep.Location = new System.Drawing.Point(316, 26);
            this.BoxKodRep.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.BoxKodRep.Name = "BoxKodRep";
            this.BoxKodRep.Size = new System.Drawing.Size(90, 20);
            this.BoxKodRep.TabIndex = 155;
            // 
            // label273
            // 
            this.label273.Location = new System.Drawing.Point(416, 9);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(100, 16);
            this.label273.Text = "Пол";
            // 
            // BoxPolRep
            // 
            this.BoxPolRep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxPolRep.FormattingEnabled = true;
            this.BoxPolRep.Items.AddRange(new object[] {
            "Мужской",
            "Женский"});
            this.BoxPolRep.Location = new System.Drawing.Point(416, 26);
            this.BoxPolRep.Name = "BoxPolRep";
            this.BoxPolRep.Size = new System.Drawing.Size(100, 21);
            this.BoxPolRep.TabIndex = 156;
            // 
            // label274
            // 
            this.label274.Location = new System.Drawing.Point(526, 9);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(70, 16);
            this.label274.Text = "Год с";
            // 
            // BoxYearRep
            // 
            this.BoxYearRep.Location = new System.Drawing.Point(526, 26);
            this.BoxYearRep.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.BoxYearRep.Name = "BoxYearRep";
            this.BoxYearRep.Size = new System.Drawing.Size(70, 20);
            this.BoxYearRep.TabIndex = 157;
            // 
            // label275
            // 
            this.label275.Location = new System.Drawing.Point(606, 9);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(70, 16);
            this.label275.Text = "по";
            // 
            // BoxYearPoRep
            // 
            this.BoxYearPoRep.Location = new System.Drawing.Point(606, 26);
            this.BoxYearPoRep.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.BoxYearPoRep.Name = "BoxYearPoRep";
            this.BoxYearPoRep.Size = new System.Drawing.Size(70, 20);
            this.BoxYearPoRep.TabIndex = 158;
            // 
            // label276
            // 
            this.label276.Location = new System.Drawing.Point(686, 9);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(140, 16);
            this.label276.Text = "Остаток на";
            // 
            // restDate
            // 
            this.restDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.restDate.Location = new System.Drawing.Point(686, 26);
            this.restDate.Name = "restDate";
            this.restDate.Size = new System.Drawing.Size(140, 20);
            this.restDate.TabIndex = 159;
            // 
            // label277
            // 
            this.label277.Location = new System.Drawing.Point(6, 58);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(120, 16);
            this.label277.Text = "Сезон";
            // 
            // cLSizon
            // 
            this.cLSizon.Items.AddRange(new object[] {
            "Зима",
            "Весна",
            "Лето",
            "Осень"});
            this.cLSizon.Location = new System.Drawing.Point(6, 75);
            this.cLSizon.Name = "cLSizon";
            this.cLSizon.Size = new System.Drawing.Size(120, 80);
            this.cLSizon.TabIndex = 160;
            // 
            // cbAllBoss
            // 
            this.cbAllBoss.Location = new System.Drawing.Point(136, 75);
            this.cbAllBoss.Name = "cbAllBoss";
            this.cbAllBoss.Size = new System.Drawing.Size(80, 20);
            this.cbAllBoss.TabIndex = 161;
            this.cbAllBoss.Text = "Все";
            this.cbAllBoss.UseVisualStyleBackColor = true;
            // 
            // cbAllBossDetail
            // 
            this.cbAllBossDetail.Location = new System.Drawing.Point(226, 75);
            this.cbAllBossDetail.Name = "cbAllBossDetail";
            this.cbAllBossDetail.Size = new System.Drawing.Size(110, 20);
            this.cbAllBossDetail.TabIndex = 162;
            this.cbAllBossDetail.Text = "Подробно";
            this.cbAllBossDetail.UseVisualStyleBackColor = true;
            // 
            // btnRepDir
            // 
            this.btnRepDir.Location = new System.Drawing.Point(6, 163);
            this.btnRepDir.Name = "btnRepDir";
            this.btnRepDir.Size = new System.Drawing.Size(116, 25);
            this.btnRepDir.TabIndex = 163;
            this.btnRepDir.Text = "Сформировать";
            this.btnRepDir.UseVisualStyleBackColor = true;
            this.btnRepDir.Click += new System.EventHandler(this.btnRepDir_Click);
            // 
            // btnClearRep
            // 
            this.btnClearRep.Location = new System.Drawing.Point(132, 163);
            this.btnClearRep.Name = "btnClearRep";
            this.btnClearRep.Size = new System.Drawing.Size(100, 25);
            this.btnClearRep.TabIndex = 164;
            this.btnClearRep.Text = "Очистить";
            this.btnClearRep.UseVisualStyleBackColor = true;
            this.btnClearRep.Click += new System.EventHandler(this.btnClearRep_Click);
            // 
            // PageShop
            // 
            this.PageShop.Controls.Add(this.listViewMag);
            this.PageShop.Controls.Add(this.button21);
            this.PageShop.Controls.Add(this.button19);
            this.PageShop.Controls.Add(this.button20);
            this.PageShop.Controls.Add(this.labelRazn1);
            this.PageShop.Controls.Add(this.Magallcost1);
            this.PageShop.Controls.Add(this.label79);
            this.PageShop.Controls.Add(this.Magsale1);
            this.PageShop.Controls.Add(this.label78);
            this.PageShop.Controls.Add(this.Magcost1);
            this.PageShop.Controls.Add(this.label77);
            this.PageShop.Controls.Add(this.Magsize1);
            this.PageShop.Controls.Add(this.label76);
            this.PageShop.Controls.Add(this.Magkod1);
            this.PageShop.Controls.Add(this.label75);
            this.PageShop.Controls.Add(this.Magname1);
            this.PageShop.Controls.Add(this.label74);
            this.PageShop.Controls.Add(this.Magart1);
            this.PageShop.Controls.Add(this.label69);
            this.PageShop.Controls.Add(this.Magchek1);
            this.PageShop.Controls.Add(this.label62);
            this.PageShop.Controls.Add(this.Magdate);
            this.PageShop.Controls.Add(this.label80);
            this.PageShop.Controls.Add(this.Magallcost);
            this.PageShop.Controls.Add(this.label288);
            this.PageShop.Controls.Add(this.Magsale);
            this.PageShop.Controls.Add(this.label287);
            this.PageShop.Controls.Add(this.Magcost);
            this.PageShop.Controls.Add(this.label286);
            this.PageShop.Controls.Add(this.Magsize);
            this.PageShop.Controls.Add(this.label285);
            this.PageShop.Controls.Add(this.Magkod);
            this.PageShop.Controls.Add(this.label284);
            this.PageShop.Controls.Add(this.Magname);
            this.PageShop.Controls.Add(this.label283);
            this.PageShop.Controls.Add(this.Magart);
            this.PageShop.Controls.Add(this.label282);
            this.PageShop.Controls.Add(this.Magchek);
            this.PageShop.Controls.Add(this.label281);
            this.PageShop.Controls.Add(this.TypeMag);
            this.PageShop.Controls.Add(this.label280);
            this.PageShop.Controls.Add(this.dateObjects);
            this.PageShop.Controls.Add(this.label279);
            this.PageShop.Controls.Add(this.BoxObjectsMag);
            this.PageShop.Controls.Add(this.label278);
            this.PageShop.Location = new System.Drawing.Point(4, 22);
            this.PageShop.Name = "PageShop";
            this.PageShop.Padding = new System.Windows.Forms.Padding(3);
            this.PageShop.Size = new System.Drawing.Size(976, 562);
            this.PageShop.TabIndex = 165;
            this.PageShop.UseVisualStyleBackColor = true;
            // 
            // label278
            // 
            this.label278.Location = new System.Drawing.Point(6, 9);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(200, 16);
            this.label278.Text = "Объект";
            // 
            // BoxObjectsMag
            // 
            this.BoxObjectsMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxObjectsMag.FormattingEnabled = true;
            this.BoxObjectsMag.Location = new System.Drawing.Point(6, 26);
            this.BoxObjectsMag.Name = "BoxObjectsMag";
            this.BoxObjectsMag.Size = new System.Drawing.Size(200, 21);
            this.BoxObjectsMag.TabIndex = 166;
            // 
            // label279
            // 
            this.label279.Location = new System.Drawing.Point(216, 9);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(140, 16);
            this.label279.Text = "Дата";
            // 
            // dateObjects
            // 
            this.dateObjects.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateObjects.Location = new System.Drawing.Point(216, 26);
            this.dateObjects.Name = "dateObjects";
            this.dateObjects.Size = new System.Drawing.Size(140, 20);
            this.dateObjects.TabIndex = 167;
            // 
            // label280
            // 
            this.label280.Location = new System.Drawing.Point(366, 9);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(120, 16);
            this.label280.Text = "Операция";
            // 
            // TypeMag
            // 
            this.TypeMag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeMag.FormattingEnabled = true;
            this.TypeMag.Location = new System.Drawing.Point(366, 26);
            this.TypeMag.Name = "TypeMag";
            this.TypeMag.Size = new System.Drawing.Size(120, 21);
            this.TypeMag.TabIndex = 168;
            this.TypeMag.SelectedIndexChanged += new System.EventHandler(this.TypeMag_SelectedIndexChanged);
            // 
            // label281
            // 
            this.label281.Location = new System.Drawing.Point(6, 58);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(70, 16);
            this.label281.Text = "Чек №";
            // 
            // Magchek
            // 
            this.Magchek.Location = new System.Drawing.Point(6, 75);
            this.Magchek.Name = "Magchek";
            this.Magchek.Size = new System.Drawing.Size(70, 20);
            this.Magchek.TabIndex = 169;
            this.Magchek.Validating += new System.ComponentModel.CancelEventHandler(this.Magchek_Validating);
            // 
            // label282
            // 
            this.label282.Location = new System.Drawing.Point(86, 58);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(90, 16);
            this.label282.Text = "Артикул";
            // 
            // Magart
            // 
            this.Magart.Location = new System.Drawing.Point(86, 75);
            this.Magart.Name = "Magart";
            this.Magart.Size = new System.Drawing.Size(90, 20);
            this.Magart.TabIndex = 170;
            this.Magart.Tag = "8";
            this.Magart.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label283
            // 
            this.label283.Location = new System.Drawing.Point(186, 58);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(200, 16);
            this.label283.Text = "Наименование";
            // 
            // Magname
            // 
            this.Magname.Location = new System.Drawing.Point(186, 75);
            this.Magname.Name = "Magname";
            this.Magname.Size = new System.Drawing.Size(200, 20);
            this.Magname.TabIndex = 171;
            // 
            // label284
            // 
            this.label284.Location = new System.Drawing.Point(396, 58);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(60, 16);
            this.label284.Text = "Код";
            // 
            // Magkod
            // 
            this.Magkod.Location = new System.Drawing.Point(396, 75);
            this.Magkod.Name = "Magkod";
            this.Magkod.Size = new System.Drawing.Size(60, 20);
            this.Magkod.TabIndex = 172;
            // 
            // label285
            // 
            this.label285.Location = new System.Drawing.Point(466, 58);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(60, 16);
            this.label285.Text = "Размер";
            // 
            // Magsize
            // 
            this.Magsize.Location = new System.Drawing.Point(466, 75);
            this.Magsize.Name = "Magsize";
            this.Magsize.Size = new System.Drawing.Size(60, 20);
            this.Magsize.TabIndex = 173;
            // 
            // label286
            // 
            this.label286.Location = new System.Drawing.Point(536, 58);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(70, 16);
            this.label286.Text = "Цена";
            // 
            // Magcost
            // 
            this.Magcost.Location = new System.Drawing.Point(536, 75);
            this.Magcost.Name = "Magcost";
            this.Magcost.Size = new System.Drawing.Size(70, 20);
            this.Magcost.TabIndex = 174;
            // 
            // label287
            // 
            this.label287.Location = new System.Drawing.Point(616, 58);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(60, 16);
            this.label287.Text = "Скидка";
            // 
            // Magsale
            // 
            this.Magsale.Location = new System.Drawing.Point(616, 75);
            this.Magsale.Name = "Magsale";
            this.Magsale.Size = new System.Drawing.Size(60, 20);
            this.Magsale.TabIndex = 175;
            this.Magsale.Validating += new System.ComponentModel.CancelEventHandler(this.Magsale_Validating);
            // 
            // label288
            // 
            this.label288.Location = new System.Drawing.Point(686, 58);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(80, 16);
            this.label288.Text = "Сумма";
            // 
            // Magallcost
            // 
            this.Magallcost.Location = new System.Drawing.Point(686, 75);
            this.Magallcost.Name = "Magallcost";
            this.Magallcost.Size = new System.Drawing.Size(80, 20);
            this.Magallcost.TabIndex = 176;
            this.Magallcost.TextChanged += new System.EventHandler(this.Magallcost_TextChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(776, 58);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(140, 16);
            this.label80.Text = "Дата чека";
            // 
            // Magdate
            // 
            this.Magdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Magdate.Location = new System.Drawing.Point(776, 75);
            this.Magdate.Name = "Magdate";
            this.Magdate.Size = new System.Drawing.Size(140, 20);
            this.Magdate.TabIndex = 177;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(6, 106);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(73, 16);
            this.label62.Text = "Новый чек";
            // 
            // Magchek1
            // 
            this.Magchek1.Location = new System.Drawing.Point(6, 123);
            this.Magchek1.Name = "Magchek1";
            this.Magchek1.Size = new System.Drawing.Size(70, 20);
            this.Magchek1.TabIndex = 178;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(89, 106);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 16);
            this.label69.Text = "Артикул";
            // 
            // Magart1
            // 
            this.Magart1.Location = new System.Drawing.Point(89, 123);
            this.Magart1.Name = "Magart1";
            this.Magart1.Size = new System.Drawing.Size(90, 20);
            this.Magart1.TabIndex = 179;
            this.Magart1.Tag = "9";
            this.Magart1.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(189, 106);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(200, 16);
            this.label74.Text = "Наименование";
            // 
            // Magname1
            // 
            this.Magname1.Location = new System.Drawing.Point(189, 123);
            this.Magname1.Name = "Magname1";
            this.Magname1.Size = new System.Drawing.Size(200, 20);
            this.Magname1.TabIndex = 180;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(399, 106);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(60, 16);
            this.label75.Text = "Код";
            // 
            // Magkod1
            // 
            this.Magkod1.Location = new System.Drawing.Point(399, 123);
            this.Magkod1.Name = "Magkod1";
            this.Magkod1.Size = new System.Drawing.Size(60, 20);
            this.Magkod1.TabIndex = 181;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(469, 106);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 16);
            this.label76.Text = "Размер";
            // 
            // Magsize1
            // 
            this.Magsize1.Location = new System.Drawing.Point(469, 123);
            this.Magsize1.Name = "Magsize1";
            this.Magsize1.Size = new System.Drawing.Size(60, 20);
            this.Magsize1.TabIndex = 182;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(539, 106);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 16);
            this.label77.Text = "Цена";
            // 
            // Magcost1
            // 
            this.Magcost1.Location = new System.Drawing.Point(539, 123);
            this.Magcost1.Name = "Magcost1";
            this.Magcost1.Size = new System.Drawing.Size(70, 20);
            this.Magcost1.TabIndex = 183;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(619, 106);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(60, 16);
            this.label78.Text = "Скидка";
            // 
            // Magsale1
            // 
            this.Magsale1.Location = new System.Drawing.Point(619, 123);
            this.Magsale1.Name = "Magsale1";
            this.Magsale1.Size = new System.Drawing.Size(60, 20);
            this.Magsale1.TabIndex = 184;
            this.Magsale1.Validating += new System.ComponentModel.CancelEventHandler(this.Magsale1_Validating);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(689, 106);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(80, 16);
            this.label79.Text = "Сумма";
            // 
            // Magallcost1
            // 
            this.Magallcost1.Location = new System.Drawing.Point(689, 123);
            this.Magallcost1.Name = "Magallcost1";
            this.Magallcost1.Size = new System.Drawing.Size(80, 20);
            this.Magallcost1.TabIndex = 185;
            this.Magallcost1.TextChanged += new System.EventHandler(this.Magallcost_TextChanged);
            // 
            // labelRazn1
            // 
            this.labelRazn1.Location = new System.Drawing.Point(779, 123);
            this.labelRazn1.Name = "labelRazn1";
            this.labelRazn1.Size = new System.Drawing.Size(80, 16);
            this.labelRazn1.Text = "";
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(6, 151);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(100, 25);
            this.button20.TabIndex = 186;
            this.button20.Text = "Добавить";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(116, 151);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(100, 25);
            this.button19.TabIndex = 187;
            this.button19.Text = "Очистить";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(226, 151);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(100, 25);
            this.button21.TabIndex = 188;
            this.button21.Text = "Сохранить";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // listViewMag
            // 
            this.listViewMag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMag.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader45,
            this.columnHeader46,
            this.columnHeader47,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54,
            this.columnHeader55,
            this.columnHeader56,
            this.columnHeader57,
            this.columnHeader58,
            this.columnHeader59,
            this.columnHeader60,
            this.columnHeader61,
            this.columnHeader62});
            this.listViewMag.ContextMenuStrip = this.contextMenuMag;
            this.listViewMag.FullRowSelect = true;
            this.listViewMag.HideSelection = false;
            this.listViewMag.Location = new System.Drawing.Point(6, 184);
            this.listViewMag.Name = "listViewMag";
            this.listViewMag.Size = new System.Drawing.Size(940, 280);
            this.listViewMag.TabIndex = 189;
            this.listViewMag.UseCompatibleStateImageBehavior = false;
            this.listViewMag.View = System.Windows.Forms.View.Details;
            this.listViewMag.SelectedIndexChanged += new System.EventHandler(this.listViewMag_SelectedIndexChanged);
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "Операция";
            this.columnHeader45.Width = 80;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Чек";
            this.columnHeader46.Width = 50;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Артикул";
            this.columnHeader47.Width = 70;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "Наименование";
            this.columnHeader48.Width = 150;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "Код";
            this.columnHeader49.Width = 50;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "Размер";
            this.columnHeader50.Width = 50;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Цена";
            this.columnHeader51.Width = 60;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Скидка";
            this.columnHeader52.Width = 50;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Сумма";
            this.columnHeader53.Width = 60;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "Дата чека";
            this.columnHeader54.Width = 120;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Новый чек";
            this.columnHeader55.Width = 60;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Артикул";
            this.columnHeader56.Width = 70;
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "Наименование";
            this.columnHeader57.Width = 150;
            // 
            // columnHeader58
            // 
            this.columnHeader58.Text = "Код";
            this.columnHeader58.Width = 50;
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "Размер";
            this.columnHeader59.Width = 50;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "Цена";
            this.columnHeader60.Width = 60;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "Скидка";
            this.columnHeader61.Width = 50;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "Сумма";
            this.columnHeader62.Width = 60;
            // 
            // contextMenuMag
            // 
            this.contextMenuMag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteMag});
            this.contextMenuMag.Name = "contextMenuMag";
            this.contextMenuMag.Size = new System.Drawing.Size(220, 26);
            // 
            // DeleteMag
            // 
            this.DeleteMag.Name = "DeleteMag";
            this.DeleteMag.Size = new System.Drawing.Size(220, 22);
            this.DeleteMag.Text = "Удалить";
            this.DeleteMag.Click += new System.EventHandler(this.DeleteMag_Click);
            // 
            // PageInvoice
            // 
            this.PageInvoice.Controls.Add(this.richTextBox2);
            this.PageInvoice.Controls.Add(this.listViewInvoice);
            this.PageInvoice.Controls.Add(this.dateInvoicePo);
            this.PageInvoice.Controls.Add(this.label290);
            this.PageInvoice.Controls.Add(this.dateInvoiceS);
            this.PageInvoice.Controls.Add(this.label289);
            this.PageInvoice.Controls.Add(this.toolStrip_PageInvoice);
            this.PageInvoice.Location = new System.Drawing.Point(4, 22);
            this.PageInvoice.Name = "PageInvoice";
            this.PageInvoice.Padding = new System.Windows.Forms.Padding(3);
            this.PageInvoice.Size = new System.Drawing.Size(976, 562);
            this.PageInvoice.TabIndex = 190;
            this.PageInvoice.UseVisualStyleBackColor = true;
            // 
            // toolStrip_PageInvoice
            // 
            this.toolStrip_PageInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton13,
            this.toolStripButton4});
            this.toolStrip_PageInvoice.Location = new System.Drawing.Point(3, 3);
            this.toolStrip_PageInvoice.Name = "toolStrip_PageInvoice";
            this.toolStrip_PageInvoice.Size = new System.Drawing.Size(970, 25);
            this.toolStrip_PageInvoice.TabIndex = 191;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton2.Text = "Создать накладную";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton13.Text = "Печать";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton4.Text = "В Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // label289
            // 
            this.label289.Location = new System.Drawing.Point(6, 34);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(140, 16);
            this.label289.Text = "Накладные с";
            // 
            // dateInvoiceS
            // 
            this.dateInvoiceS.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInvoiceS.Location = new System.Drawing.Point(6, 51);
            this.dateInvoiceS.Name = "dateInvoiceS";
            this.dateInvoiceS.Size = new System.Drawing.Size(140, 20);
            this.dateInvoiceS.TabIndex = 192;
            // 
            // label290
            // 
            this.label290.Location = new System.Drawing.Point(156, 34);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(140, 16);
            this.label290.Text = "по";
            // 
            // dateInvoicePo
            // 
            this.dateInvoicePo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInvoicePo.Location = new System.Drawing.Point(156, 51);
            this.dateInvoicePo.Name = "dateInvoicePo";
            this.dateInvoicePo.Size = new System.Drawing.Size(140, 20);
            this.dateInvoicePo.TabIndex = 193;
            // 
            // listViewInvoice
            // 
            this.listViewInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewInvoice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader63,
            this.columnHeader64,
            this.columnHeader65,
            this.columnHeader66,
            this.columnHeader67,
            this.columnHeader68,
            this.columnHeader69});
            this.listViewInvoice.ContextMenuStrip = this.contextMenuInvoice;
            this.listViewInvoice.FullRowSelect = true;
            this.listViewInvoice.HideSelection = false;
            this.listViewInvoice.Location = new System.Drawing.Point(6, 79);
            this.listViewInvoice.Name = "listViewInvoice";
            this.listViewInvoice.Size = new System.Drawing.Size(940, 430);
            this.listViewInvoice.TabIndex = 194;
            this.listViewInvoice.UseCompatibleStateImageBehavior = false;
            this.listViewInvoice.View = System.Windows.Forms.View.Details;
            this.listViewInvoice.SelectedIndexChanged += new System.EventHandler(this.listViewInvoice_SelectedIndexChanged);
            this.listViewInvoice.DoubleClick += new System.EventHandler(this.listViewInvoice_DoubleClick);
            // 
            // columnHeader63
            // 
            this.columnHeader63.Text = "Дата";
            this.columnHeader63.Width = 140;
            // 
            // columnHeader64
            // 
            this.columnHeader64.Text = "Номер";
            this.columnHeader64.Width = 120;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "Тип";
            this.columnHeader65.Width = 110;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "Из";
            this.columnHeader66.Width = 150;
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "В";
            this.columnHeader67.Width = 150;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "Статус";
            this.columnHeader68.Width = 90;
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "Пользователь";
            this.columnHeader69.Width = 110;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(956, 79);
            this.richTextBox2.Font = new System.Drawing.Font("Courier New", 9F);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(10, 10);
            this.richTextBox2.TabIndex = 195;
            this.richTextBox2.Visible = false;
            // 
            // contextMenuInvoice
            // 
            this.contextMenuInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteInvoice});
            this.contextMenuInvoice.Name = "contextMenuInvoice";
            this.contextMenuInvoice.Size = new System.Drawing.Size(220, 26);
            // 
            // DeleteInvoice
            // 
            this.DeleteInvoice.Name = "DeleteInvoice";
            this.DeleteInvoice.Size = new System.Drawing.Size(220, 22);
            this.DeleteInvoice.Text = "Удалить накладную";
            this.DeleteInvoice.Click += new System.EventHandler(this.DeleteInvoice_Click);
            // 
            // PageInvoiceProdukt
            // 
            this.PageInvoiceProdukt.Controls.Add(this.listViewInvoiceProdukt);
            this.PageInvoiceProdukt.Controls.Add(this.button2);
            this.PageInvoiceProdukt.Controls.Add(this.checkCOR);
            this.PageInvoiceProdukt.Controls.Add(this.checkBU);
            this.PageInvoiceProdukt.Controls.Add(this.AddCount);
            this.PageInvoiceProdukt.Controls.Add(this.label300);
            this.PageInvoiceProdukt.Controls.Add(this.AddSize);
            this.PageInvoiceProdukt.Controls.Add(this.label299);
            this.PageInvoiceProdukt.Controls.Add(this.AddKod);
            this.PageInvoiceProdukt.Controls.Add(this.label298);
            this.PageInvoiceProdukt.Controls.Add(this.AddName);
            this.PageInvoiceProdukt.Controls.Add(this.label297);
            this.PageInvoiceProdukt.Controls.Add(this.Addart);
            this.PageInvoiceProdukt.Controls.Add(this.label296);
            this.PageInvoiceProdukt.Controls.Add(this.button3);
            this.PageInvoiceProdukt.Controls.Add(this.button4);
            this.PageInvoiceProdukt.Controls.Add(this.button25);
            this.PageInvoiceProdukt.Controls.Add(this.labelInvoiceCount);
            this.PageInvoiceProdukt.Controls.Add(this.label295);
            this.PageInvoiceProdukt.Controls.Add(this.BoxInvoiceTo);
            this.PageInvoiceProdukt.Controls.Add(this.label294);
            this.PageInvoiceProdukt.Controls.Add(this.BoxInvoiceFrom);
            this.PageInvoiceProdukt.Controls.Add(this.label293);
            this.PageInvoiceProdukt.Controls.Add(this.BoxInvoiceType);
            this.PageInvoiceProdukt.Controls.Add(this.label292);
            this.PageInvoiceProdukt.Controls.Add(this.BoxInvoiceName);
            this.PageInvoiceProdukt.Controls.Add(this.label291);
            this.PageInvoiceProdukt.Location = new System.Drawing.Point(4, 22);
            this.PageInvoiceProdukt.Name = "PageInvoiceProdukt";
            this.PageInvoiceProdukt.Padding = new System.Windows.Forms.Padding(3);
            this.PageInvoiceProdukt.Size = new System.Drawing.Size(976, 562);
            this.PageInvoiceProdukt.TabIndex = 196;
            this.PageInvoiceProdukt.UseVisualStyleBackColor = true;
            // 
            // label291
            // 
            this.label291.Location = new System.Drawing.Point(6, 9);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(120, 16);
            this.label291.Text = "Накладная №";
            // 
            // BoxInvoiceName
            // 
            this.BoxInvoiceName.Location = new System.Drawing.Point(6, 26);
            this.BoxInvoiceName.Name = "BoxInvoiceName";
            this.BoxInvoiceName.ReadOnly = true;
            this.BoxInvoiceName.Size = new System.Drawing.Size(120, 20);
            this.BoxInvoiceName.TabIndex = 197;
            // 
            // label292
            // 
            this.label292.Location = new System.Drawing.Point(136, 9);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(120, 16);
            this.label292.Text = "Тип";
            // 
            // BoxInvoiceType
            // 
            this.BoxInvoiceType.Location = new System.Drawing.Point(136, 26);
            this.BoxInvoiceType.Name = "BoxInvoiceType";
            this.BoxInvoiceType.ReadOnly = true;
            this.BoxInvoiceType.Size = new System.Drawing.Size(120, 20);
            this.BoxInvoiceType.TabIndex = 198;
            // 
            // label293
            // 
            this.label293.Location = new System.Drawing.Point(266, 9);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(150, 16);
            this.label293.Text = "Из";
            // 
            // BoxInvoiceFrom
            // 
            this.BoxInvoiceFrom.Location = new System.Drawing.Point(266, 26);
            this.BoxInvoiceFrom.Name = "BoxInvoiceFrom";
            this.BoxInvoiceFrom.ReadOnly = true;
            this.BoxInvoiceFrom.Size = new System.Drawing.Size(150, 20);
            this.BoxInvoiceFrom.TabIndex = 199;
            // 
            // label294
            // 
            this.label294.Location = new System.Drawing.Point(426, 9);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(150, 16);
            this.label294.Text = "В";
            // 
            // BoxInvoiceTo
            // 
            this.BoxInvoiceTo.Location = new System.Drawing.Point(426, 26);
            this.BoxInvoiceTo.Name = "BoxInvoiceTo";
            this.BoxInvoiceTo.ReadOnly = true;
            this.BoxInvoiceTo.Size = new System.Drawing.Size(150, 20);
            this.BoxInvoiceTo.TabIndex = 200;
            // 
            // label295
            // 
            this.label295.Location = new System.Drawing.Point(586, 9);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(60, 16);
            this.label295.Text = "Всего";
            // 
            // labelInvoiceCount
            // 
            this.labelInvoiceCount.Location = new System.Drawing.Point(586, 26);
            this.labelInvoiceCount.Name = "labelInvoiceCount";
            this.labelInvoiceCount.Size = new System.Drawing.Size(60, 16);
            this.labelInvoiceCount.Text = "0";
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(656, 26);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(100, 25);
            this.button25.TabIndex = 201;
            this.button25.Text = "Изменить";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(766, 26);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 25);
            this.button4.TabIndex = 202;
            this.button4.Text = "Провести";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(876, 26);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 25);
            this.button3.TabIndex = 203;
            this.button3.Text = "Закрыть";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label296
            // 
            this.label296.Location = new System.Drawing.Point(6, 62);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(110, 16);
            this.label296.Text = "Артикул";
            // 
            // Addart
            // 
            this.Addart.Location = new System.Drawing.Point(6, 79);
            this.Addart.Name = "Addart";
            this.Addart.Size = new System.Drawing.Size(110, 20);
            this.Addart.TabIndex = 204;
            this.Addart.Tag = "5";
            this.Addart.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label297
            // 
            this.label297.Location = new System.Drawing.Point(126, 62);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(220, 16);
            this.label297.Text = "Наименование";
            // 
            // AddName
            // 
            this.AddName.Location = new System.Drawing.Point(126, 79);
            this.AddName.Name = "AddName";
            this.AddName.Size = new System.Drawing.Size(220, 20);
            this.AddName.TabIndex = 205;
            // 
            // label298
            // 
            this.label298.Location = new System.Drawing.Point(356, 62);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(70, 16);
            this.label298.Text = "Код";
            // 
            // AddKod
            // 
            this.AddKod.Location = new System.Drawing.Point(356, 79);
            this.AddKod.Name = "AddKod";
            this.AddKod.Size = new System.Drawing.Size(70, 20);
            this.AddKod.TabIndex = 206;
            // 
            // label299
            // 
            this.label299.Location = new System.Drawing.Point(436, 62);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(60, 16);
            this.label299.Text = "Размер";
            // 
            // AddSize
            // 
            this.AddSize.Location = new System.Drawing.Point(436, 79);
            this.AddSize.Name = "AddSize";
            this.AddSize.Size = new System.Drawing.Size(60, 20);
            this.AddSize.TabIndex = 207;
            // 
            // label300
            // 
            this.label300.Location = new System.Drawing.Point(506, 62);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(80, 16);
            this.label300.Text = "Количество";
            // 
            // AddCount
            // 
            this.AddCount.Location = new System.Drawing.Point(506, 79);
            this.AddCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.AddCount.Name = "AddCount";
            this.AddCount.Size = new System.Drawing.Size(80, 20);
            this.AddCount.TabIndex = 208;
            // 
            // checkBU
            // 
            this.checkBU.Location = new System.Drawing.Point(596, 79);
            this.checkBU.Name = "checkBU";
            this.checkBU.Size = new System.Drawing.Size(110, 20);
            this.checkBU.TabIndex = 209;
            this.checkBU.Text = "Ношенный";
            this.checkBU.UseVisualStyleBackColor = true;
            this.checkBU.CheckedChanged += new System.EventHandler(this.checkBU_CheckedChanged);
            // 
            // checkCOR
            // 
            this.checkCOR.Location = new System.Drawing.Point(716, 79);
            this.checkCOR.Name = "checkCOR";
            this.checkCOR.Size = new System.Drawing.Size(130, 20);
            this.checkCOR.TabIndex = 210;
            this.checkCOR.Text = "Исправление";
            this.checkCOR.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(856, 79);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 25);
            this.button2.TabIndex = 211;
            this.button2.Text = "Добавить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // listViewInvoiceProdukt
            // 
            this.listViewInvoiceProdukt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewInvoiceProdukt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader70,
            this.columnHeader71,
            this.columnHeader72,
            this.columnHeader73,
            this.columnHeader74,
            this.columnHeader75,
            this.columnHeader76,
            this.columnHeader78});
            this.listViewInvoiceProdukt.ContextMenuStrip = this.contextMenuInvoiceProdukt;
            this.listViewInvoiceProdukt.FullRowSelect = true;
            this.listViewInvoiceProdukt.HideSelection = false;
            this.listViewInvoiceProdukt.Location = new System.Drawing.Point(6, 112);
            this.listViewInvoiceProdukt.Name = "listViewInvoiceProdukt";
            this.listViewInvoiceProdukt.Size = new System.Drawing.Size(940, 400);
            this.listViewInvoiceProdukt.TabIndex = 212;
            this.listViewInvoiceProdukt.UseCompatibleStateImageBehavior = false;
            this.listViewInvoiceProdukt.View = System.Windows.Forms.View.Details;
            this.listViewInvoiceProdukt.SelectedIndexChanged += new System.EventHandler(this.listViewInvoiceProdukt_SelectedIndexChanged);
            // 
            // columnHeader70
            // 
            this.columnHeader70.Text = "Артикул";
            this.columnHeader70.Width = 80;
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "Наименование";
            this.columnHeader71.Width = 250;
            // 
            // columnHeader72
            // 
            this.columnHeader72.Text = "Код";
            this.columnHeader72.Width = 60;
            // 
            // columnHeader73
            // 
            this.columnHeader73.Text = "Размер";
            this.columnHeader73.Width = 60;
            // 
            // columnHeader74
            // 
            this.columnHeader74.Text = "Количество";
            this.columnHeader74.Width = 90;
            // 
            // columnHeader75
            // 
            this.columnHeader75.Text = "Состояние";
            this.columnHeader75.Width = 90;
            // 
            // columnHeader76
            // 
            this.columnHeader76.Text = "Исправление";
            this.columnHeader76.Width = 100;
            // 
            // columnHeader78
            // 
            this.columnHeader78.Text = "ID";
            this.columnHeader78.Width = 0;
            // 
            // contextMenuInvoiceProdukt
            // 
            this.contextMenuInvoiceProdukt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteInvoiceProdukt});
            this.contextMenuInvoiceProdukt.Name = "contextMenuInvoiceProdukt";
            this.contextMenuInvoiceProdukt.Size = new System.Drawing.Size(220, 26);
            this.contextMenuInvoiceProdukt.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuInvoiceProdukt_Opening);
            // 
            // DeleteInvoiceProdukt
            // 
            this.DeleteInvoiceProdukt.Name = "DeleteInvoiceProdukt";
            this.DeleteInvoiceProdukt.Size = new System.Drawing.Size(220, 22);
            this.DeleteInvoiceProdukt.Text = "Удалить";
            this.DeleteInvoiceProdukt.Click += new System.EventHandler(this.DeleteInvoiceProdukt_Click);
            // 
            // PageInvoiceIn
            // 
            this.PageInvoiceIn.Controls.Add(this.listViewInvoiceIn);
            this.PageInvoiceIn.Controls.Add(this.dateInvoiceInPo);
            this.PageInvoiceIn.Controls.Add(this.label302);
            this.PageInvoiceIn.Controls.Add(this.dateInvoiceInS);
            this.PageInvoiceIn.Controls.Add(this.label301);
            this.PageInvoiceIn.Controls.Add(this.toolStrip_PageInvoiceIn);
            this.PageInvoiceIn.Location = new System.Drawing.Point(4, 22);
            this.PageInvoiceIn.Name = "PageInvoiceIn";
            this.PageInvoiceIn.Padding = new System.Windows.Forms.Padding(3);
            this.PageInvoiceIn.Size = new System.Drawing.Size(976, 562);
            this.PageInvoiceIn.TabIndex = 213;
            this.PageInvoiceIn.UseVisualStyleBackColor = true;
            // 
            // toolStrip_PageInvoiceIn
            // 
            this.toolStrip_PageInvoiceIn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripButton11});
            this.toolStrip_PageInvoiceIn.Location = new System.Drawing.Point(3, 3);
            this.toolStrip_PageInvoiceIn.Name = "toolStrip_PageInvoiceIn";
            this.toolStrip_PageInvoiceIn.Size = new System.Drawing.Size(970, 25);
            this.toolStrip_PageInvoiceIn.TabIndex = 214;
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton8.Text = "Создать накладную";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(120, 22);
            this.toolStripButton11.Text = "В Excel";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // label301
            // 
            this.label301.Location = new System.Drawing.Point(6, 34);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(140, 16);
            this.label301.Text = "Поступления с";
            // 
            // dateInvoiceInS
            // 
            this.dateInvoiceInS.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInvoiceInS.Location = new System.Drawing.Point(6, 51);
            this.dateInvoiceInS.Name = "dateInvoiceInS";
            this.dateInvoiceInS.Size = new System.Drawing.Size(140, 20);
            this.dateInvoiceInS.TabIndex = 215;
            // 
            // label302
            // 
            this.label302.Location = new System.Drawing.Point(156, 34);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(140, 16);
            this.label302.Text = "по";
            // 
            // dateInvoiceInPo
            // 
            this.dateInvoiceInPo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateInvoiceInPo.Location = new System.Drawing.Point(156, 51);
            this.dateInvoiceInPo.Name = "dateInvoiceInPo";
            this.dateInvoiceInPo.Size = new System.Drawing.Size(140, 20);
            this.dateInvoiceInPo.TabIndex = 216;
            // 
            // listViewInvoiceIn
            // 
            this.listViewInvoiceIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewInvoiceIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader79,
            this.columnHeader80,
            this.columnHeader81});
            this.listViewInvoiceIn.ContextMenuStrip = this.contextMenuInvoiceIn;
            this.listViewInvoiceIn.FullRowSelect = true;
            this.listViewInvoiceIn.HideSelection = false;
            this.listViewInvoiceIn.Location = new System.Drawing.Point(6, 79);
            this.listViewInvoiceIn.Name = "listViewInvoiceIn";
            this.listViewInvoiceIn.Size = new System.Drawing.Size(940, 430);
            this.listViewInvoiceIn.TabIndex = 217;
            this.listViewInvoiceIn.UseCompatibleStateImageBehavior = false;
            this.listViewInvoiceIn.View = System.Windows.Forms.View.Details;
            this.listViewInvoiceIn.SelectedIndexChanged += new System.EventHandler(this.listViewInvoiceIn_SelectedIndexChanged);
            this.listViewInvoiceIn.DoubleClick += new System.EventHandler(this.listViewInvoiceIn_DoubleClick);
            // 
            // columnHeader79
            // 
            this.columnHeader79.Text = "Дата";
            this.columnHeader79.Width = 160;
            // 
            // columnHeader80
            // 
            this.columnHeader80.Text = "Номер";
            this.columnHeader80.Width = 140;
            // 
            // columnHeader81
            // 
            this.columnHeader81.Text = "Статус";
            this.columnHeader81.Width = 100;
            // 
            // contextMenuInvoiceIn
            // 
            this.contextMenuInvoiceIn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteInvoiceIn});
            this.contextMenuInvoiceIn.Name = "contextMenuInvoiceIn";
            this.contextMenuInvoiceIn.Size = new System.Drawing.Size(220, 26);
            // 
            // DeleteInvoiceIn
            // 
            this.DeleteInvoiceIn.Name = "DeleteInvoiceIn";
            this.DeleteInvoiceIn.Size = new System.Drawing.Size(220, 22);
            this.DeleteInvoiceIn.Text = "Удалить накладную";
            this.DeleteInvoiceIn.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // PageInvoiceProduktIn
            // 
            this.PageInvoiceProduktIn.Controls.Add(this.tabControlIn);
            this.PageInvoiceProduktIn.Controls.Add(this.button29);
            this.PageInvoiceProduktIn.Controls.Add(this.AddMaxSaleIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label310);
            this.PageInvoiceProduktIn.Controls.Add(this.AddMinSaleIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label309);
            this.PageInvoiceProduktIn.Controls.Add(this.AddSaleIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label308);
            this.PageInvoiceProduktIn.Controls.Add(this.AddCostIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label307);
            this.PageInvoiceProduktIn.Controls.Add(this.AddKodIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label306);
            this.PageInvoiceProduktIn.Controls.Add(this.AddNameIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label305);
            this.PageInvoiceProduktIn.Controls.Add(this.AddartIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label304);
            this.PageInvoiceProduktIn.Controls.Add(this.button28);
            this.PageInvoiceProduktIn.Controls.Add(this.button27);
            this.PageInvoiceProduktIn.Controls.Add(this.button30);
            this.PageInvoiceProduktIn.Controls.Add(this.InvoiceIn);
            this.PageInvoiceProduktIn.Controls.Add(this.label303);
            this.PageInvoiceProduktIn.Location = new System.Drawing.Point(4, 22);
            this.PageInvoiceProduktIn.Name = "PageInvoiceProduktIn";
            this.PageInvoiceProduktIn.Padding = new System.Windows.Forms.Padding(3);
            this.PageInvoiceProduktIn.Size = new System.Drawing.Size(976, 562);
            this.PageInvoiceProduktIn.TabIndex = 218;
            this.PageInvoiceProduktIn.UseVisualStyleBackColor = true;
            // 
            // label303
            // 
            this.label303.Location = new System.Drawing.Point(6, 9);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(140, 16);
            this.label303.Text = "Накладная №";
            // 
            // InvoiceIn
            // 
            this.InvoiceIn.Location = new System.Drawing.Point(6, 26);
            this.InvoiceIn.Name = "InvoiceIn";
            this.InvoiceIn.ReadOnly = true;
            this.InvoiceIn.Size = new System.Drawing.Size(140, 20);
            this.InvoiceIn.TabIndex = 219;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(156, 26);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(100, 25);
            this.button30.TabIndex = 220;
            this.button30.Text = "Сохранить";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(266, 26);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(100, 25);
            this.button27.TabIndex = 221;
            this.button27.Text = "Провести";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(376, 26);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(100, 25);
            this.button28.TabIndex = 222;
            this.button28.Text = "Закрыть";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // label304
            // 
            this.label304.Location = new System.Drawing.Point(6, 62);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(110, 16);
            this.label304.Text = "Артикул";
            // 
            // AddartIn
            // 
            this.AddartIn.Location = new System.Drawing.Point(6, 79);
            this.AddartIn.Name = "AddartIn";
            this.AddartIn.Size = new System.Drawing.Size(110, 20);
            this.AddartIn.TabIndex = 223;
            this.AddartIn.Tag = "10";
            this.AddartIn.Validating += new System.ComponentModel.CancelEventHandler(this.sart_Validating);
            // 
            // label305
            // 
            this.label305.Location = new System.Drawing.Point(126, 62);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(220, 16);
            this.label305.Text = "Наименование";
            // 
            // AddNameIn
            // 
            this.AddNameIn.Location = new System.Drawing.Point(126, 79);
            this.AddNameIn.Name = "AddNameIn";
            this.AddNameIn.Size = new System.Drawing.Size(220, 20);
            this.AddNameIn.TabIndex = 224;
            // 
            // label306
            // 
            this.label306.Location = new System.Drawing.Point(356, 62);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(70, 16);
            this.label306.Text = "Код";
            // 
            // AddKodIn
            // 
            this.AddKodIn.Location = new System.Drawing.Point(356, 79);
            this.AddKodIn.Name = "AddKodIn";
            this.AddKodIn.Size = new System.Drawing.Size(70, 20);
            this.AddKodIn.TabIndex = 225;
            // 
            // label307
            // 
            this.label307.Location = new System.Drawing.Point(436, 62);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(80, 16);
            this.label307.Text = "Цена";
            // 
            // AddCostIn
            // 
            this.AddCostIn.Location = new System.Drawing.Point(436, 79);
            this.AddCostIn.Name = "AddCostIn";
            this.AddCostIn.Size = new System.Drawing.Size(80, 20);
            this.AddCostIn.TabIndex = 226;
            // 
            // label308
            // 
            this.label308.Location = new System.Drawing.Point(526, 62);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(70, 16);
            this.label308.Text = "Скидка";
            // 
            // AddSaleIn
            // 
            this.AddSaleIn.Location = new System.Drawing.Point(526, 79);
            this.AddSaleIn.Name = "AddSaleIn";
            this.AddSaleIn.Size = new System.Drawing.Size(70, 20);
            this.AddSaleIn.TabIndex = 227;
            // 
            // label309
            // 
            this.label309.Location = new System.Drawing.Point(606, 62);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(87, 16);
            this.label309.Text = "Мин. скидка";
            // 
            // AddMinSaleIn
            // 
            this.AddMinSaleIn.Location = new System.Drawing.Point(606, 79);
            this.AddMinSaleIn.Name = "AddMinSaleIn";
            this.AddMinSaleIn.Size = new System.Drawing.Size(80, 20);
            this.AddMinSaleIn.TabIndex = 228;
            // 
            // label310
            // 
            this.label310.Location = new System.Drawing.Point(703, 62);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(94, 16);
            this.label310.Text = "Макс. скидка";
            // 
            // AddMaxSaleIn
            // 
            this.AddMaxSaleIn.Location = new System.Drawing.Point(703, 79);
            this.AddMaxSaleIn.Name = "AddMaxSaleIn";
            this.AddMaxSaleIn.Size = new System.Drawing.Size(80, 20);
            this.AddMaxSaleIn.TabIndex = 229;
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(807, 79);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(100, 25);
            this.button29.TabIndex = 230;
            this.button29.Text = "Добавить";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // tabControlIn
            // 
            this.tabControlIn.Location = new System.Drawing.Point(6, 112);
            this.tabControlIn.Name = "tabControlIn";
            this.tabControlIn.Size = new System.Drawing.Size(940, 400);
            this.tabControlIn.TabIndex = 231;
            this.tabControlIn.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlIn_Selected);
            // 
            // PageCards
            // 
            this.PageCards.Controls.Add(this.listViewCard);
            this.PageCards.Controls.Add(this.btExcelCard);
            this.PageCards.Controls.Add(this.btViewCard);
            this.PageCards.Controls.Add(this.tbCard);
            this.PageCards.Controls.Add(this.label311);
            this.PageCards.Location = new System.Drawing.Point(4, 22);
            this.PageCards.Name = "PageCards";
            this.PageCards.Padding = new System.Windows.Forms.Padding(3);
            this.PageCards.Size = new System.Drawing.Size(976, 562);
            this.PageCards.TabIndex = 232;
            this.PageCards.UseVisualStyleBackColor = true;
            // 
            // label311
            // 
            this.label311.Location = new System.Drawing.Point(6, 9);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(180, 16);
            this.label311.Text = "Номер карты (окончание)";
            // 
            // tbCard
            // 
            this.tbCard.Location = new System.Drawing.Point(6, 26);
            this.tbCard.Name = "tbCard";
            this.tbCard.Size = new System.Drawing.Size(180, 20);
            this.tbCard.TabIndex = 233;
            // 
            // btViewCard
            // 
            this.btViewCard.Location = new System.Drawing.Point(196, 26);
            this.btViewCard.Name = "btViewCard";
            this.btViewCard.Size = new System.Drawing.Size(100, 25);
            this.btViewCard.TabIndex = 234;
            this.btViewCard.Text = "Показать";
            this.btViewCard.UseVisualStyleBackColor = true;
            this.btViewCard.Click += new System.EventHandler(this.btViewCard_Click);
            // 
            // btExcelCard
            // 
            this.btExcelCard.Location = new System.Drawing.Point(306, 26);
            this.btExcelCard.Name = "btExcelCard";
            this.btExcelCard.Size = new System.Drawing.Size(100, 25);
            this.btExcelCard.TabIndex = 235;
            this.btExcelCard.Text = "В Excel";
            this.btExcelCard.UseVisualStyleBackColor = true;
            this.btExcelCard.Click += new System.EventHandler(this.btExcelCard_Click);
            // 
            // listViewCard
            // 
            this.listViewCard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewCard.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader82,
            this.columnHeader83,
            this.columnHeader84});
            this.listViewCard.FullRowSelect = true;
            this.listViewCard.HideSelection = false;
            this.listViewCard.Location = new System.Drawing.Point(6, 59);
            this.listViewCard.Name = "listViewCard";
            this.listViewCard.Size = new System.Drawing.Size(940, 430);
            this.listViewCard.TabIndex = 236;
            this.listViewCard.UseCompatibleStateImageBehavior = false;
            this.listViewCard.View = System.Windows.Forms.View.Details;
            this.listViewCard.DoubleClick += new System.EventHandler(this.listViewCard_DoubleClick);
            // 
            // columnHeader82
            // 
            this.columnHeader82.Text = "Карта";
            this.columnHeader82.Width = 200;
            // 
            // columnHeader83
            // 
            this.columnHeader83.Text = "Начислено баллов";
            this.columnHeader83.Width = 150;
            // 
            // columnHeader84
            // 
            this.columnHeader84.Text = "Остаток баллов";
            this.columnHeader84.Width = 150;
            // 
            // PageCardSettings
            // 
            this.PageCardSettings.Controls.Add(this.listViewSale);
            this.PageCardSettings.Location = new System.Drawing.Point(4, 22);
            this.PageCardSettings.Name = "PageCardSettings";
            this.PageCardSettings.Padding = new System.Windows.Forms.Padding(3);
            this.PageCardSettings.Size = new System.Drawing.Size(976, 562);
            this.PageCardSettings.TabIndex = 237;
            this.PageCardSettings.UseVisualStyleBackColor = true;
            // 
            // listViewSale
            // 
            this.listViewSale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSale.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader85,
            this.columnHeader86,
            this.columnHeader87,
            this.columnHeader88});
            this.listViewSale.ContextMenuStrip = this.contextMenuSale;
            this.listViewSale.FullRowSelect = true;
            this.listViewSale.HideSelection = false;
            this.listViewSale.Location = new System.Drawing.Point(6, 6);
            this.listViewSale.Name = "listViewSale";
            this.listViewSale.Size = new System.Drawing.Size(940, 480);
            this.listViewSale.TabIndex = 238;
            this.listViewSale.UseCompatibleStateImageBehavior = false;
            this.listViewSale.View = System.Windows.Forms.View.Details;
            this.listViewSale.SelectedIndexChanged += new System.EventHandler(this.listViewSale_SelectedIndexChanged);
            // 
            // columnHeader85
            // 
            this.columnHeader85.Text = "Сумма с";
            this.columnHeader85.Width = 120;
            // 
            // columnHeader86
            // 
            this.columnHeader86.Text = "Сумма по";
            this.columnHeader86.Width = 120;
            // 
            // columnHeader87
            // 
            this.columnHeader87.Text = "Скидка %";
            this.columnHeader87.Width = 100;
            // 
            // columnHeader88
            // 
            this.columnHeader88.Text = "ID";
            this.columnHeader88.Width = 0;
            // 
            // contextMenuSale
            // 
            this.contextMenuSale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddSale,
            this.EditSale,
            this.DeleteSale});
            this.contextMenuSale.Name = "contextMenuSale";
            this.contextMenuSale.Size = new System.Drawing.Size(220, 70);
            // 
            // AddSale
            // 
            this.AddSale.Name = "AddSale";
            this.AddSale.Size = new System.Drawing.Size(220, 22);
            this.AddSale.Text = "Добавить";
            this.AddSale.Click += new System.EventHandler(this.AddSale_Click);
            // 
            // EditSale
            // 
            this.EditSale.Name = "EditSale";
            this.EditSale.Size = new System.Drawing.Size(220, 22);
            this.EditSale.Text = "Изменить";
            this.EditSale.Click += new System.EventHandler(this.EditSale_Click);
            // 
            // DeleteSale
            // 
            this.DeleteSale.Name = "DeleteSale";
            this.DeleteSale.Size = new System.Drawing.Size(220, 22);
            this.DeleteSale.Text = "Удалить";
            this.DeleteSale.Click += new System.EventHandler(this.DeleteSale_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 612);
            this.Controls.Add(this.tabControle);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Управление магазином";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.BoxCodePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKodPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KodObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCodeRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKodRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYearPoRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddCount)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControle.ResumeLayout(false);
            this.PageFirst.ResumeLayout(false);
            this.PageFirst.PerformLayout();
            this.PageUsers.ResumeLayout(false);
            this.PageUsers.PerformLayout();
            this.PageTovar.ResumeLayout(false);
            this.PageTovar.PerformLayout();
            this.PageObjects.ResumeLayout(false);
            this.PageObjects.PerformLayout();
            this.PagePrice.ResumeLayout(false);
            this.PagePrice.PerformLayout();
            this.PageTovarCod.ResumeLayout(false);
            this.PageTovarCod.PerformLayout();
            this.PageSettings.ResumeLayout(false);
            this.PageSettings.PerformLayout();
            this.PageOpcii.ResumeLayout(false);
            this.PageOpcii.PerformLayout();
            this.PageReplication.ResumeLayout(false);
            this.PageReplication.PerformLayout();
            this.PageKassa.ResumeLayout(false);
            this.PageKassa.PerformLayout();
            this.PageSale.ResumeLayout(false);
            this.PageSale.PerformLayout();
            this.PageReturn.ResumeLayout(false);
            this.PageReturn.PerformLayout();
            this.PageChange.ResumeLayout(false);
            this.PageChange.PerformLayout();
            this.PageReportsUser.ResumeLayout(false);
            this.PageReportsUser.PerformLayout();
            this.PageReportsTailings.ResumeLayout(false);
            this.PageReportsTailings.PerformLayout();
            this.PageReportsMove.ResumeLayout(false);
            this.PageReportsMove.PerformLayout();
            this.PageRedDir.ResumeLayout(false);
            this.PageRedDir.PerformLayout();
            this.PageShop.ResumeLayout(false);
            this.PageShop.PerformLayout();
            this.PageInvoice.ResumeLayout(false);
            this.PageInvoice.PerformLayout();
            this.PageInvoiceProdukt.ResumeLayout(false);
            this.PageInvoiceProdukt.PerformLayout();
            this.PageInvoiceIn.ResumeLayout(false);
            this.PageInvoiceIn.PerformLayout();
            this.PageInvoiceProduktIn.ResumeLayout(false);
            this.PageInvoiceProduktIn.PerformLayout();
            this.PageCards.ResumeLayout(false);
            this.PageCards.PerformLayout();
            this.PageCardSettings.ResumeLayout(false);
            this.PageCardSettings.PerformLayout();
            this.contextMenuUserGroup.ResumeLayout(false);
            this.contextMenuUser.ResumeLayout(false);
            this.contextMenuTovar.ResumeLayout(false);
            this.contextMenuObjects.ResumeLayout(false);
            this.contextMenuPrice.ResumeLayout(false);
            this.contextMenuTovarCode.ResumeLayout(false);
            this.contextMenuPays.ResumeLayout(false);
            this.panelPeriod.ResumeLayout(false);
            this.panelPeriod.PerformLayout();
            this.contextMenuMag.ResumeLayout(false);
            this.toolStrip_PageInvoice.ResumeLayout(false);
            this.toolStrip_PageInvoice.PerformLayout();
            this.contextMenuInvoice.ResumeLayout(false);
            this.contextMenuInvoiceProdukt.ResumeLayout(false);
            this.toolStrip_PageInvoiceIn.ResumeLayout(false);
            this.toolStrip_PageInvoiceIn.PerformLayout();
            this.contextMenuInvoiceIn.ResumeLayout(false);
            this.contextMenuSale.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// This is also the form's MainMenuStrip. Its ItemClicked goes to menuStrip1_ItemClicked in
        /// addition to each item's own Click.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// The D items are public, and their numbers do not give menu order. The top level is D1,
        /// D7, D12, D16, D19 and the registration item. D24 sits last under D12, D23 last under
        /// D16, and D21 and D22 under D19.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem D1;
        public System.Windows.Forms.ToolStripMenuItem D2;
        public System.Windows.Forms.ToolStripMenuItem D3;
        public System.Windows.Forms.ToolStripMenuItem D300;
        public System.Windows.Forms.ToolStripMenuItem D301;
        public System.Windows.Forms.ToolStripMenuItem D4;
        public System.Windows.Forms.ToolStripMenuItem D5;
        public System.Windows.Forms.ToolStripMenuItem D6;
        public System.Windows.Forms.ToolStripMenuItem D7;
        /// <summary>
        /// D8, D9 and D10 share button5_Click, button6_Click and button7_Click with the three
        /// buttons on PageKassa. A change to those handlers affects both the menu and the page.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem D8;
        public System.Windows.Forms.ToolStripMenuItem D9;
        public System.Windows.Forms.ToolStripMenuItem D10;
        public System.Windows.Forms.ToolStripMenuItem D11;
        public System.Windows.Forms.ToolStripMenuItem D12;
        public System.Windows.Forms.ToolStripMenuItem D13;
        public System.Windows.Forms.ToolStripMenuItem D14;
        public System.Windows.Forms.ToolStripMenuItem D15;
        public System.Windows.Forms.ToolStripMenuItem D24;
        public System.Windows.Forms.ToolStripMenuItem D16;
        public System.Windows.Forms.ToolStripMenuItem D17;
        public System.Windows.Forms.ToolStripMenuItem D18;
        public System.Windows.Forms.ToolStripMenuItem D20;
        public System.Windows.Forms.ToolStripMenuItem D23;
        public System.Windows.Forms.ToolStripMenuItem D19;
        public System.Windows.Forms.ToolStripMenuItem D21;
        public System.Windows.Forms.ToolStripMenuItem D22;
        /// <summary>
        /// Last item on the menu bar, with its own Click handler and no dropdown.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem регистрацияToolStripMenuItem;
        /// <summary>
        /// tabControle starts with SelectedIndex 0, so this empty page is the one shown at
        /// start-up.
        /// </summary>
        private System.Windows.Forms.TabPage PageFirst;
        private System.Windows.Forms.TabPage PageUsers;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        /// <summary>
        /// Public. The columns are group name, then ID.
        /// </summary>
        public System.Windows.Forms.ListView listViewUserGroup;
        /// <summary>
        /// Shows check boxes, and each tick raises listViewAccess_ItemChecked.
        /// </summary>
        private System.Windows.Forms.ListView listViewAccess;
        /// <summary>
        /// The last two columns, group ID and password, have width 0, so they hold data without
        /// being seen.
        /// </summary>
        private System.Windows.Forms.ListView listViewUser;
        private System.Windows.Forms.ContextMenuStrip contextMenuUserGroup;
        private System.Windows.Forms.ToolStripMenuItem AddUserGoup;
        private System.Windows.Forms.ToolStripMenuItem EditUserGoup;
        private System.Windows.Forms.ToolStripMenuItem DeleteUserGoup;
        private System.Windows.Forms.ContextMenuStrip contextMenuUser;
        private System.Windows.Forms.ToolStripMenuItem AddUser;
        private System.Windows.Forms.ToolStripMenuItem EditUsers;
        private System.Windows.Forms.ToolStripMenuItem DeleteUsers;
        private System.Windows.Forms.TabPage PageTovar;
        private System.Windows.Forms.ListView listViewTovar;
        private System.Windows.Forms.ContextMenuStrip contextMenuTovar;
        private System.Windows.Forms.ToolStripMenuItem AddTovar;
        private System.Windows.Forms.ToolStripMenuItem EditTovar;
        private System.Windows.Forms.ToolStripMenuItem DeleteTovar;
        private System.Windows.Forms.TabPage PageObjects;
        private System.Windows.Forms.ListView listViewObjects;
        private System.Windows.Forms.ContextMenuStrip contextMenuObjects;
        private System.Windows.Forms.ToolStripMenuItem AddObjects;
        private System.Windows.Forms.ToolStripMenuItem EditObjects;
        private System.Windows.Forms.ToolStripMenuItem DeleteObjects;
        private System.Windows.Forms.TabPage PagePrice;
        private System.Windows.Forms.Label label201;
        /// <summary>
        /// Maximum 999999999 stays below Int32.MaxValue (2147483647), so the value always fits an
        /// int. BoxKodPrice, BoxCode, BoxKod, BoxCodeRep and BoxKodRep have the same limit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown BoxCodePrice;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.NumericUpDown BoxKodPrice;
        private System.Windows.Forms.Button findPrice;
        private System.Windows.Forms.Button clearFindPrice;
        private System.Windows.Forms.ListView listViewPrice;
        /// <summary>
        /// Unlike the other context menus, its items go to toolStripMenuItem2_Click,
        /// toolStripMenuItem3_Click and toolStripMenuItem4_Click for add, edit and delete.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuPrice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem EditPrice;
        private System.Windows.Forms.ToolStripMenuItem DeletePrice;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Button findTovar;
        private System.Windows.Forms.Button clearFindTovar;
        /// <summary>
        /// listViewTovarCode, which uses this menu, hides columns 7 to 10 (ID, POL, SIZON, Фото)
        /// with width 0.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuTovarCode;
        private System.Windows.Forms.ToolStripMenuItem AddTovarKod;
        private System.Windows.Forms.TabPage PageSettings;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        /// <summary>
        /// The left column textBox1, textBox2, textBox3 sits under the receipt-header caption. The
        /// right column textBox6, textBox7, textBox8, textBox4 sits under the receipt-ending
        /// caption. The names do not follow that order.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label210;
        /// <summary>
        /// numericUpDown1 to numericUpDown6 hold the font sizes in caption order: report, header,
        /// goods, totals, 5 and ending. Each has Minimum 1 and the default Maximum of 100, so a
        /// size of zero cannot be entered.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.Label label215;
        /// <summary>
        /// The only one of the six font boxes with a ValueChanged handler.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label216;
        /// <summary>
        /// Public, with range 0 to 999999. Invoice queries pass it as ID_OBJECTS, and it is the
        /// part after the slash in invoice line IDs.
        /// </summary>
        public System.Windows.Forms.NumericUpDown KodObjects;
        private System.Windows.Forms.CheckBox ReportsDay;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage PageOpcii;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        /// <summary>
        /// Wired to button8_Click_1, not to button8_Click, which belongs to button8 on the operator
        /// report page.
        /// </summary>
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.TabPage PageReplication;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelextend;
        private System.Windows.Forms.Label labelComing;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label labelState1;
        private System.Windows.Forms.Label labelInvoice;
        private System.Windows.Forms.Label labelInvoiceList;
        /// <summary>
        /// button34 and button35 share button34_Click, and button36 and button37 share
        /// button34_Click_1. In both pairs, Tag "1" is on the "from this base to the selected one"
        /// button and Tag "2" on the reverse.
        /// </summary>
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label labelState2;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Label labelTovar;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.DateTimePicker Sdate3;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.DateTimePicker Podate3;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label labelClear;
        private System.Windows.Forms.TabPage PageKassa;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.TabPage PageSale;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.TextBox payscheck;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.TextBox payscadr;
        private System.Windows.Forms.Label lbpaysstate;
        private System.Windows.Forms.Label label221;
        /// <summary>
        /// Ten article boxes share sart_Validating, each with its own Tag: paysart 1, returnart 2,
        /// exchangeart 3, exchangeart1 4, Addart 5, TailArt 6, TailArt2 7, Magart 8, Magart1 9,
        /// AddartIn 10.
        /// </summary>
        private System.Windows.Forms.TextBox paysart;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.TextBox paysname;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.TextBox payskod;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.TextBox payssize;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.TextBox payscost;
        private System.Windows.Forms.Label lbpayssale;
        private System.Windows.Forms.Label label226;
        private System.Windows.Forms.Label lbBonusCount;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.TextBox paysallcost;
        private System.Windows.Forms.Button button_add_pays;
        private System.Windows.Forms.Button button_clear_pays;
        private System.Windows.Forms.Button button_pays;
        private System.Windows.Forms.Button button_cancel_pays;
        /// <summary>
        /// Holds only DeletePays. Its list, listViewPays, keeps the last column, "Ручная", at width
        /// 0.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuPays;
        private System.Windows.Forms.TabPage PageReturn;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.DateTimePicker returndate;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.TextBox returncheck;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox returncard;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.TextBox returnart;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.TextBox returnname;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.TextBox returnkod;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox returnsize;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.TextBox returncost;
        private System.Windows.Forms.Label lbreturnsale;
        private System.Windows.Forms.TextBox returnsale;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.TextBox returnallcost;
        private System.Windows.Forms.Button button_return;
        private System.Windows.Forms.Button button_cancel_return;
        private System.Windows.Forms.TabPage PageChange;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.DateTimePicker exchangedate;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.TextBox exchangecheck;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.TextBox exchangecheck1;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.TextBox exchangeart;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.TextBox exchangename;
        private System.Windows.Forms.Label label242;
        private System.Windows.Forms.TextBox exchangekod;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.TextBox exchangesize;
        private System.Windows.Forms.Label label244;
        private System.Windows.Forms.TextBox exchangecost;
        private System.Windows.Forms.Label label245;
        private System.Windows.Forms.TextBox exchangesale;
        private System.Windows.Forms.Label label246;
        /// <summary>
        /// exchangeallcost and exchangeallcost1 share exchangeallcost_TextChanged, so a change to
        /// either amount runs the same code. Only exchangeallcost also has a Validating handler.
        /// </summary>
        private System.Windows.Forms.TextBox exchangeallcost;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.TextBox exchangeart1;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.TextBox exchangename1;
        private System.Windows.Forms.Label label249;
        private System.Windows.Forms.TextBox exchangekod1;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.TextBox exchangesize1;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.TextBox exchangecost1;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.TextBox exchangesale1;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.TextBox exchangeallcost1;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label labelRazn;
        private System.Windows.Forms.Button button_exchange;
        private System.Windows.Forms.Button exchange_cancel;
        private System.Windows.Forms.TabPage PageReportsUser;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.ComboBox BoxObject1;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.DateTimePicker Sdate;
        /// <summary>
        /// Contains Podate and its caption, so hiding or disabling the panel does the same to both.
        /// </summary>
        private System.Windows.Forms.Panel panelPeriod;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.DateTimePicker Podate;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button10;
        /// <summary>
        /// Courier New is fixed-width, so report text padded with spaces keeps its columns lined
        /// up.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage PageReportsTailings;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.ComboBox BoxObject;
        private System.Windows.Forms.CheckBox checkTail;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.DateTimePicker dateTail;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.TextBox TailArt;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.TextBox TailName;
        private System.Windows.Forms.Label label261;
        private System.Windows.Forms.TextBox TailKod;
        private System.Windows.Forms.Label label262;
        private System.Windows.Forms.TextBox TailSize;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button buttonReportsTailings;
        private System.Windows.Forms.Label labelcount;
        private System.Windows.Forms.TabPage PageReportsMove;
        private System.Windows.Forms.Label label263;
        private System.Windows.Forms.ComboBox BoxObject2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.DateTimePicker Sdate2;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.DateTimePicker Podate2;
        private System.Windows.Forms.Label label266;
        private System.Windows.Forms.TextBox TailArt2;
        private System.Windows.Forms.Label label267;
        private System.Windows.Forms.TextBox TailName2;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.TextBox TailKod2;
        private System.Windows.Forms.Label label269;
        private System.Windows.Forms.TextBox TailSize2;
        /// <summary>
        /// All six movement-type boxes start checked, and radioButton1 starts as the chosen mode.
        /// </summary>
        private System.Windows.Forms.CheckBox checkReports1;
        private System.Windows.Forms.CheckBox checkReports2;
        private System.Windows.Forms.CheckBox checkReports3;
        private System.Windows.Forms.CheckBox checkReports4;
        private System.Windows.Forms.CheckBox checkReports5;
        private System.Windows.Forms.CheckBox checkReports6;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Label labelCount2;
        private System.Windows.Forms.TabPage PageRedDir;
        private System.Windows.Forms.Label label270;
        private System.Windows.Forms.Label label271;
        private System.Windows.Forms.Label label272;
        private System.Windows.Forms.Label label273;
        private System.Windows.Forms.Label label274;
        private System.Windows.Forms.Label label275;
        private System.Windows.Forms.Label label276;
        private System.Windows.Forms.Label label277;
        /// <summary>
        /// Items are in the same order as BoxSizon: Зима, Весна, Лето, Осень.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cLSizon;
        private System.Windows.Forms.CheckBox cbAllBoss;
        private System.Windows.Forms.CheckBox cbAllBossDetail;
        private System.Windows.Forms.Button btnRepDir;
        private System.Windows.Forms.Button btnClearRep;
        private System.Windows.Forms.TabPage PageShop;
        private System.Windows.Forms.Label label278;
        private System.Windows.Forms.ComboBox BoxObjectsMag;
        private System.Windows.Forms.Label label279;
        private System.Windows.Forms.DateTimePicker dateObjects;
        private System.Windows.Forms.Label label280;
        private System.Windows.Forms.ComboBox TypeMag;
        private System.Windows.Forms.Label label281;
        private System.Windows.Forms.TextBox Magchek;
        private System.Windows.Forms.Label label282;
        private System.Windows.Forms.TextBox Magart;
        private System.Windows.Forms.Label label283;
        private System.Windows.Forms.TextBox Magname;
        private System.Windows.Forms.Label label284;
        private System.Windows.Forms.TextBox Magkod;
        private System.Windows.Forms.Label label285;
        private System.Windows.Forms.TextBox Magsize;
        private System.Windows.Forms.Label label286;
        private System.Windows.Forms.TextBox Magcost;
        private System.Windows.Forms.Label label287;
        private System.Windows.Forms.TextBox Magsale;
        private System.Windows.Forms.Label label288;
        /// <summary>
        /// Magallcost and Magallcost1 share Magallcost_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox Magallcost;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.DateTimePicker Magdate;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox Magchek1;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox Magart1;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox Magname1;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox Magkod1;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox Magsize1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox Magcost1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox Magsale1;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox Magallcost1;
        private System.Windows.Forms.Label labelRazn1;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button21;
        /// <summary>
        /// Has 18 columns. The first ten describe the first receipt line up to its date; the last
        /// eight, starting at "Новый чек", describe the new one.
        /// </summary>
        private System.Windows.Forms.ListView listViewMag;
        private System.Windows.Forms.ContextMenuStrip contextMenuMag;
        private System.Windows.Forms.ToolStripMenuItem DeleteMag;
        private System.Windows.Forms.ToolStrip toolStrip_PageInvoice;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        /// <summary>
        /// The "В Excel" button. listViewInvoice_DoubleClick also calls its handler for posted
        /// invoices.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.Label label289;
        private System.Windows.Forms.Label label290;
        private System.Windows.Forms.ContextMenuStrip contextMenuInvoice;
        /// <summary>
        /// Enabled only while the selected invoice has an empty status column.
        /// listViewInvoice_SelectedIndexChanged switches it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem DeleteInvoice;
        /// <summary>
        /// Public. The invoice double-click switches tabControle to this page.
        /// </summary>
        public System.Windows.Forms.TabPage PageInvoiceProdukt;
        private System.Windows.Forms.Label label291;
        /// <summary>
        /// Read-only and public. Its text is the invoice number used as ID_INVOICE when lines are
        /// added or deleted.
        /// </summary>
        public System.Windows.Forms.TextBox BoxInvoiceName;
        private System.Windows.Forms.Label label292;
        public System.Windows.Forms.TextBox BoxInvoiceType;
        private System.Windows.Forms.Label label293;
        public System.Windows.Forms.TextBox BoxInvoiceFrom;
        private System.Windows.Forms.Label label294;
        public System.Windows.Forms.TextBox BoxInvoiceTo;
        private System.Windows.Forms.Label label295;
        /// <summary>
        /// Public and starts at "0". It holds the invoice's total count. Code adds to it by parsing
        /// this text, so it must stay an integer string.
        /// </summary>
        public System.Windows.Forms.Label labelInvoiceCount;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label296;
        private System.Windows.Forms.TextBox Addart;
        private System.Windows.Forms.Label label297;
        private System.Windows.Forms.TextBox AddName;
        private System.Windows.Forms.Label label298;
        private System.Windows.Forms.TextBox AddKod;
        private System.Windows.Forms.Label label299;
        private System.Windows.Forms.TextBox AddSize;
        private System.Windows.Forms.Label label300;
        /// <summary>
        /// Range 0 to 100000. button2_Click rejects zero.
        /// </summary>
        private System.Windows.Forms.NumericUpDown AddCount;
        private System.Windows.Forms.CheckBox checkBU;
        private System.Windows.Forms.CheckBox checkCOR;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Public, with eight columns. The delete code reads the count from index 4 and the line ID
        /// from index 7, which has width 0.
        /// </summary>
        public System.Windows.Forms.ListView listViewInvoiceProdukt;
        private System.Windows.Forms.ContextMenuStrip contextMenuInvoiceProdukt;
        /// <summary>
        /// Enabled only while a line is selected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem DeleteInvoiceProdukt;
        private System.Windows.Forms.TabPage PageInvoiceIn;
        private System.Windows.Forms.ToolStrip toolStrip_PageInvoiceIn;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.DateTimePicker dateInvoiceInS;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.DateTimePicker dateInvoiceInPo;
        private System.Windows.Forms.ListView listViewInvoiceIn;
        private System.Windows.Forms.ContextMenuStrip contextMenuInvoiceIn;
        /// <summary>
        /// Wired to toolStripMenuItem1_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem DeleteInvoiceIn;
        public System.Windows.Forms.TabPage PageInvoiceProduktIn;
        private System.Windows.Forms.Label label303;
        /// <summary>
        /// Read-only and public, like BoxInvoiceName on the outgoing lines page.
        /// </summary>
        public System.Windows.Forms.TextBox InvoiceIn;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.TextBox AddartIn;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.TextBox AddNameIn;
        private System.Windows.Forms.Label label306;
        private System.Windows.Forms.TextBox AddKodIn;
        private System.Windows.Forms.Label label307;
        private System.Windows.Forms.TextBox AddCostIn;
        private System.Windows.Forms.Label label308;
        private System.Windows.Forms.TextBox AddSaleIn;
        private System.Windows.Forms.Label label309;
        private System.Windows.Forms.TextBox AddMinSaleIn;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.TextBox AddMaxSaleIn;
        private System.Windows.Forms.Button button29;
        /// <summary>
        /// The designer adds no pages here. Tab changes go to tabControlIn_Selected.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlIn;
        private System.Windows.Forms.TabPage PageCards;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.TextBox tbCard;
        private System.Windows.Forms.Button btViewCard;
        private System.Windows.Forms.Button btExcelCard;
        /// <summary>
        /// Has no context menu; only double-click is handled.
        /// </summary>
        private System.Windows.Forms.ListView listViewCard;
        private System.Windows.Forms.TabPage PageCardSettings;
        /// <summary>
        /// The last column, ID, is hidden with width 0.
        /// </summary>
        private System.Windows.Forms.ListView listViewSale;
        private System.Windows.Forms.ContextMenuStrip contextMenuSale;
        private System.Windows.Forms.ToolStripMenuItem AddSale;
        private System.Windows.Forms.ToolStripMenuItem EditSale;
        private System.Windows.Forms.ToolStripMenuItem DeleteSale;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader columnHeader47;
        private System.Windows.Forms.ColumnHeader columnHeader48;
        private System.Windows.Forms.ColumnHeader columnHeader49;
        private System.Windows.Forms.ColumnHeader columnHeader50;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        private System.Windows.Forms.ColumnHeader columnHeader54;
        private System.Windows.Forms.ColumnHeader columnHeader55;
        private System.Windows.Forms.ColumnHeader columnHeader56;
        private System.Windows.Forms.ColumnHeader columnHeader57;
        private System.Windows.Forms.ColumnHeader columnHeader58;
        private System.Windows.Forms.ColumnHeader columnHeader59;
        private System.Windows.Forms.ColumnHeader columnHeader60;
        private System.Windows.Forms.ColumnHeader columnHeader61;
        private System.Windows.Forms.ColumnHeader columnHeader62;
        private System.Windows.Forms.ColumnHeader columnHeader63;
        private System.Windows.Forms.ColumnHeader columnHeader64;
        private System.Windows.Forms.ColumnHeader columnHeader65;
        private System.Windows.Forms.ColumnHeader columnHeader66;
        private System.Windows.Forms.ColumnHeader columnHeader67;
        private System.Windows.Forms.ColumnHeader columnHeader68;
        private System.Windows.Forms.ColumnHeader columnHeader69;
        private System.Windows.Forms.ColumnHeader columnHeader70;
        private System.Windows.Forms.ColumnHeader columnHeader71;
        private System.Windows.Forms.ColumnHeader columnHeader72;
        private System.Windows.Forms.ColumnHeader columnHeader73;
        private System.Windows.Forms.ColumnHeader columnHeader74;
        private System.Windows.Forms.ColumnHeader columnHeader75;
        private System.Windows.Forms.ColumnHeader columnHeader76;
        private System.Windows.Forms.ColumnHeader columnHeader78;
        private System.Windows.Forms.ColumnHeader columnHeader79;
        private System.Windows.Forms.ColumnHeader columnHeader80;
        private System.Windows.Forms.ColumnHeader columnHeader81;
        private System.Windows.Forms.ColumnHeader columnHeader82;
        private System.Windows.Forms.ColumnHeader columnHeader83;
        private System.Windows.Forms.ColumnHeader columnHeader84;
        private System.Windows.Forms.ColumnHeader columnHeader85;
        private System.Windows.Forms.ColumnHeader columnHeader86;
        private System.Windows.Forms.ColumnHeader columnHeader87;
        private System.Windows.Forms.ColumnHeader columnHeader88;

        /// <summary>
        /// Set by field initializers, not by InitializeComponent, so these lists already exist when
        /// the designer code runs. All three start empty.
        /// </summary>
        public System.Collections.Generic.List<int> ObjectsIDList = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<System.Windows.Forms.DataGridView> ListGridView = new System.Collections.Generic.List<System.Windows.Forms.DataGridView>();
        public System.Collections.Generic.List<System.Windows.Forms.TabPage> ListTabPage = new System.Collections.Generic.List<System.Windows.Forms.TabPage>();
        /// <summary>
        /// Starts at 0.
        /// </summary>
        public int check;
        /// <summary>
        /// All six operation and invoice-type flags start true.
        /// </summary>
        public bool operPay = true, operReturn = true, operChange = true;
        public bool nakPost = true, nakPerem = true, nakSpis = true;
    }
}
