namespace SplitThis
{
    partial class frmBarcodeRecognizer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodeRecognizer));
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tbpSplitThis = new System.Windows.Forms.TabPage();
            this.tbpFreeForm = new System.Windows.Forms.TabPage();
            this.brwDocument = new System.Windows.Forms.WebBrowser();
            this.lbSalesTax = new System.Windows.Forms.Label();
            this.lbNetto = new System.Windows.Forms.Label();
            this.lbBrutto = new System.Windows.Forms.Label();
            this.lbAmounts = new System.Windows.Forms.Label();
            this.lbReceiverLocation = new System.Windows.Forms.Label();
            this.lbReceiverPostCode = new System.Windows.Forms.Label();
            this.lbReceiverStreet = new System.Windows.Forms.Label();
            this.txtSalesTax = new System.Windows.Forms.TextBox();
            this.txtNetto = new System.Windows.Forms.TextBox();
            this.txtBrutto = new System.Windows.Forms.TextBox();
            this.txtReceiverLocation = new System.Windows.Forms.TextBox();
            this.txtReceiverPostCode = new System.Windows.Forms.TextBox();
            this.txtReceiverStreet = new System.Windows.Forms.TextBox();
            this.txtReceiverName = new System.Windows.Forms.TextBox();
            this.txtSenderTaxIdNumber = new System.Windows.Forms.TextBox();
            this.txtSenderTaxNumber = new System.Windows.Forms.TextBox();
            this.txtSenderFaxNumber = new System.Windows.Forms.TextBox();
            this.txtSenderPhoneNumber = new System.Windows.Forms.TextBox();
            this.txtSenderAccountNumber = new System.Windows.Forms.TextBox();
            this.txtSenderBankCode = new System.Windows.Forms.TextBox();
            this.txtSenderLocation = new System.Windows.Forms.TextBox();
            this.txtSenderPostCode = new System.Windows.Forms.TextBox();
            this.txtSenderStreet = new System.Windows.Forms.TextBox();
            this.txtSenderName = new System.Windows.Forms.TextBox();
            this.lbSenderTaxNumber = new System.Windows.Forms.Label();
            this.lbSenderTaxIdNumber = new System.Windows.Forms.Label();
            this.lbSenderFaxNumber = new System.Windows.Forms.Label();
            this.lbSenderPhoneNumber = new System.Windows.Forms.Label();
            this.lbSenderAccountNumber = new System.Windows.Forms.Label();
            this.lbSenderBankCode = new System.Windows.Forms.Label();
            this.lbSenderLocation = new System.Windows.Forms.Label();
            this.lbSenderPostCode = new System.Windows.Forms.Label();
            this.lbSenderStreet = new System.Windows.Forms.Label();
            this.lbReceiverName = new System.Windows.Forms.Label();
            this.lbSenderName = new System.Windows.Forms.Label();
            this.lbReceiver = new System.Windows.Forms.Label();
            this.lbSender = new System.Windows.Forms.Label();
            this.pbxImage = new System.Windows.Forms.PictureBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnStartRecognition = new System.Windows.Forms.Button();
            this.lbOpenFile = new System.Windows.Forms.Label();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnActivate = new System.Windows.Forms.Button();
            this.lbErrorMessage = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.btnTestPro = new System.Windows.Forms.Button();
            this.directoryViewerDestination = new valreza.BarcodeRecognizer.DirectoryViewer();
            this.directoryViewerSource = new valreza.BarcodeRecognizer.DirectoryViewer();
            this.barcodeRecognizerControl = new valreza.BarcodeRecognizer.BarcodeRecognizerControl();
            this.tbSettings = new System.Windows.Forms.TabPage();
            this.tbcMain.SuspendLayout();
            this.tbpSplitThis.SuspendLayout();
            this.tbpFreeForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tbpSplitThis);
            this.tbcMain.Controls.Add(this.tbpFreeForm);
            this.tbcMain.Controls.Add(this.tbSettings);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(1008, 618);
            this.tbcMain.TabIndex = 4;
            // 
            // tbpSplitThis
            // 
            this.tbpSplitThis.Controls.Add(this.directoryViewerDestination);
            this.tbpSplitThis.Controls.Add(this.directoryViewerSource);
            this.tbpSplitThis.Controls.Add(this.barcodeRecognizerControl);
            this.tbpSplitThis.Location = new System.Drawing.Point(4, 22);
            this.tbpSplitThis.Name = "tbpSplitThis";
            this.tbpSplitThis.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSplitThis.Size = new System.Drawing.Size(1000, 592);
            this.tbpSplitThis.TabIndex = 0;
            this.tbpSplitThis.Text = "SplitThis!";
            this.tbpSplitThis.UseVisualStyleBackColor = true;
            // 
            // tbpFreeForm
            // 
            this.tbpFreeForm.BackColor = System.Drawing.SystemColors.Control;
            this.tbpFreeForm.Controls.Add(this.brwDocument);
            this.tbpFreeForm.Controls.Add(this.lbSalesTax);
            this.tbpFreeForm.Controls.Add(this.lbNetto);
            this.tbpFreeForm.Controls.Add(this.lbBrutto);
            this.tbpFreeForm.Controls.Add(this.lbAmounts);
            this.tbpFreeForm.Controls.Add(this.lbReceiverLocation);
            this.tbpFreeForm.Controls.Add(this.lbReceiverPostCode);
            this.tbpFreeForm.Controls.Add(this.lbReceiverStreet);
            this.tbpFreeForm.Controls.Add(this.txtSalesTax);
            this.tbpFreeForm.Controls.Add(this.txtNetto);
            this.tbpFreeForm.Controls.Add(this.txtBrutto);
            this.tbpFreeForm.Controls.Add(this.txtReceiverLocation);
            this.tbpFreeForm.Controls.Add(this.txtReceiverPostCode);
            this.tbpFreeForm.Controls.Add(this.txtReceiverStreet);
            this.tbpFreeForm.Controls.Add(this.txtReceiverName);
            this.tbpFreeForm.Controls.Add(this.txtSenderTaxIdNumber);
            this.tbpFreeForm.Controls.Add(this.txtSenderTaxNumber);
            this.tbpFreeForm.Controls.Add(this.txtSenderFaxNumber);
            this.tbpFreeForm.Controls.Add(this.txtSenderPhoneNumber);
            this.tbpFreeForm.Controls.Add(this.txtSenderAccountNumber);
            this.tbpFreeForm.Controls.Add(this.txtSenderBankCode);
            this.tbpFreeForm.Controls.Add(this.txtSenderLocation);
            this.tbpFreeForm.Controls.Add(this.txtSenderPostCode);
            this.tbpFreeForm.Controls.Add(this.txtSenderStreet);
            this.tbpFreeForm.Controls.Add(this.txtSenderName);
            this.tbpFreeForm.Controls.Add(this.lbSenderTaxNumber);
            this.tbpFreeForm.Controls.Add(this.lbSenderTaxIdNumber);
            this.tbpFreeForm.Controls.Add(this.lbSenderFaxNumber);
            this.tbpFreeForm.Controls.Add(this.lbSenderPhoneNumber);
            this.tbpFreeForm.Controls.Add(this.lbSenderAccountNumber);
            this.tbpFreeForm.Controls.Add(this.lbSenderBankCode);
            this.tbpFreeForm.Controls.Add(this.lbSenderLocation);
            this.tbpFreeForm.Controls.Add(this.lbSenderPostCode);
            this.tbpFreeForm.Controls.Add(this.lbSenderStreet);
            this.tbpFreeForm.Controls.Add(this.lbReceiverName);
            this.tbpFreeForm.Controls.Add(this.lbSenderName);
            this.tbpFreeForm.Controls.Add(this.lbReceiver);
            this.tbpFreeForm.Controls.Add(this.lbSender);
            this.tbpFreeForm.Controls.Add(this.pbxImage);
            this.tbpFreeForm.Controls.Add(this.txtFilePath);
            this.tbpFreeForm.Controls.Add(this.btnStartRecognition);
            this.tbpFreeForm.Controls.Add(this.lbOpenFile);
            this.tbpFreeForm.Controls.Add(this.btnOpenFile);
            this.tbpFreeForm.Location = new System.Drawing.Point(4, 22);
            this.tbpFreeForm.Name = "tbpFreeForm";
            this.tbpFreeForm.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFreeForm.Size = new System.Drawing.Size(1000, 592);
            this.tbpFreeForm.TabIndex = 1;
            this.tbpFreeForm.Text = "Freiformerkennung";
            // 
            // brwDocument
            // 
            this.brwDocument.Location = new System.Drawing.Point(554, 21);
            this.brwDocument.MinimumSize = new System.Drawing.Size(20, 20);
            this.brwDocument.Name = "brwDocument";
            this.brwDocument.Size = new System.Drawing.Size(417, 541);
            this.brwDocument.TabIndex = 47;
            this.brwDocument.Visible = false;
            // 
            // lbSalesTax
            // 
            this.lbSalesTax.AutoSize = true;
            this.lbSalesTax.Location = new System.Drawing.Point(280, 472);
            this.lbSalesTax.Name = "lbSalesTax";
            this.lbSalesTax.Size = new System.Drawing.Size(80, 13);
            this.lbSalesTax.TabIndex = 46;
            this.lbSalesTax.Text = "Mehrwertsteuer";
            // 
            // lbNetto
            // 
            this.lbNetto.AutoSize = true;
            this.lbNetto.Location = new System.Drawing.Point(280, 443);
            this.lbNetto.Name = "lbNetto";
            this.lbNetto.Size = new System.Drawing.Size(33, 13);
            this.lbNetto.TabIndex = 45;
            this.lbNetto.Text = "Netto";
            // 
            // lbBrutto
            // 
            this.lbBrutto.AutoSize = true;
            this.lbBrutto.Location = new System.Drawing.Point(280, 414);
            this.lbBrutto.Name = "lbBrutto";
            this.lbBrutto.Size = new System.Drawing.Size(35, 13);
            this.lbBrutto.TabIndex = 44;
            this.lbBrutto.Text = "Brutto";
            // 
            // lbAmounts
            // 
            this.lbAmounts.AutoSize = true;
            this.lbAmounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAmounts.Location = new System.Drawing.Point(280, 383);
            this.lbAmounts.Name = "lbAmounts";
            this.lbAmounts.Size = new System.Drawing.Size(57, 15);
            this.lbAmounts.TabIndex = 43;
            this.lbAmounts.Text = "Beträge";
            // 
            // lbReceiverLocation
            // 
            this.lbReceiverLocation.AutoSize = true;
            this.lbReceiverLocation.Location = new System.Drawing.Point(402, 280);
            this.lbReceiverLocation.Name = "lbReceiverLocation";
            this.lbReceiverLocation.Size = new System.Drawing.Size(21, 13);
            this.lbReceiverLocation.TabIndex = 42;
            this.lbReceiverLocation.Text = "Ort";
            // 
            // lbReceiverPostCode
            // 
            this.lbReceiverPostCode.AutoSize = true;
            this.lbReceiverPostCode.Location = new System.Drawing.Point(280, 280);
            this.lbReceiverPostCode.Name = "lbReceiverPostCode";
            this.lbReceiverPostCode.Size = new System.Drawing.Size(27, 13);
            this.lbReceiverPostCode.TabIndex = 41;
            this.lbReceiverPostCode.Text = "PLZ";
            // 
            // lbReceiverStreet
            // 
            this.lbReceiverStreet.AutoSize = true;
            this.lbReceiverStreet.Location = new System.Drawing.Point(280, 249);
            this.lbReceiverStreet.Name = "lbReceiverStreet";
            this.lbReceiverStreet.Size = new System.Drawing.Size(38, 13);
            this.lbReceiverStreet.TabIndex = 40;
            this.lbReceiverStreet.Text = "Straße";
            // 
            // txtSalesTax
            // 
            this.txtSalesTax.BackColor = System.Drawing.Color.White;
            this.txtSalesTax.Location = new System.Drawing.Point(392, 469);
            this.txtSalesTax.Name = "txtSalesTax";
            this.txtSalesTax.ReadOnly = true;
            this.txtSalesTax.Size = new System.Drawing.Size(100, 20);
            this.txtSalesTax.TabIndex = 36;
            // 
            // txtNetto
            // 
            this.txtNetto.BackColor = System.Drawing.Color.White;
            this.txtNetto.Location = new System.Drawing.Point(392, 440);
            this.txtNetto.Name = "txtNetto";
            this.txtNetto.ReadOnly = true;
            this.txtNetto.Size = new System.Drawing.Size(100, 20);
            this.txtNetto.TabIndex = 35;
            // 
            // txtBrutto
            // 
            this.txtBrutto.BackColor = System.Drawing.Color.White;
            this.txtBrutto.Location = new System.Drawing.Point(392, 411);
            this.txtBrutto.Name = "txtBrutto";
            this.txtBrutto.ReadOnly = true;
            this.txtBrutto.Size = new System.Drawing.Size(100, 20);
            this.txtBrutto.TabIndex = 34;
            // 
            // txtReceiverLocation
            // 
            this.txtReceiverLocation.BackColor = System.Drawing.Color.White;
            this.txtReceiverLocation.Location = new System.Drawing.Point(429, 277);
            this.txtReceiverLocation.Name = "txtReceiverLocation";
            this.txtReceiverLocation.ReadOnly = true;
            this.txtReceiverLocation.Size = new System.Drawing.Size(100, 20);
            this.txtReceiverLocation.TabIndex = 33;
            // 
            // txtReceiverPostCode
            // 
            this.txtReceiverPostCode.BackColor = System.Drawing.Color.White;
            this.txtReceiverPostCode.Location = new System.Drawing.Point(322, 277);
            this.txtReceiverPostCode.Name = "txtReceiverPostCode";
            this.txtReceiverPostCode.ReadOnly = true;
            this.txtReceiverPostCode.Size = new System.Drawing.Size(75, 20);
            this.txtReceiverPostCode.TabIndex = 32;
            // 
            // txtReceiverStreet
            // 
            this.txtReceiverStreet.BackColor = System.Drawing.Color.White;
            this.txtReceiverStreet.Location = new System.Drawing.Point(322, 246);
            this.txtReceiverStreet.Name = "txtReceiverStreet";
            this.txtReceiverStreet.ReadOnly = true;
            this.txtReceiverStreet.Size = new System.Drawing.Size(207, 20);
            this.txtReceiverStreet.TabIndex = 31;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.BackColor = System.Drawing.Color.White;
            this.txtReceiverName.Location = new System.Drawing.Point(323, 220);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.ReadOnly = true;
            this.txtReceiverName.Size = new System.Drawing.Size(207, 20);
            this.txtReceiverName.TabIndex = 30;
            // 
            // txtSenderTaxIdNumber
            // 
            this.txtSenderTaxIdNumber.BackColor = System.Drawing.Color.White;
            this.txtSenderTaxIdNumber.Location = new System.Drawing.Point(120, 468);
            this.txtSenderTaxIdNumber.Name = "txtSenderTaxIdNumber";
            this.txtSenderTaxIdNumber.ReadOnly = true;
            this.txtSenderTaxIdNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSenderTaxIdNumber.TabIndex = 29;
            // 
            // txtSenderTaxNumber
            // 
            this.txtSenderTaxNumber.BackColor = System.Drawing.Color.White;
            this.txtSenderTaxNumber.Location = new System.Drawing.Point(120, 439);
            this.txtSenderTaxNumber.Name = "txtSenderTaxNumber";
            this.txtSenderTaxNumber.ReadOnly = true;
            this.txtSenderTaxNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSenderTaxNumber.TabIndex = 28;
            // 
            // txtSenderFaxNumber
            // 
            this.txtSenderFaxNumber.BackColor = System.Drawing.Color.White;
            this.txtSenderFaxNumber.Location = new System.Drawing.Point(120, 410);
            this.txtSenderFaxNumber.Name = "txtSenderFaxNumber";
            this.txtSenderFaxNumber.ReadOnly = true;
            this.txtSenderFaxNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSenderFaxNumber.TabIndex = 27;
            // 
            // txtSenderPhoneNumber
            // 
            this.txtSenderPhoneNumber.BackColor = System.Drawing.Color.White;
            this.txtSenderPhoneNumber.Location = new System.Drawing.Point(120, 381);
            this.txtSenderPhoneNumber.Name = "txtSenderPhoneNumber";
            this.txtSenderPhoneNumber.ReadOnly = true;
            this.txtSenderPhoneNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSenderPhoneNumber.TabIndex = 26;
            // 
            // txtSenderAccountNumber
            // 
            this.txtSenderAccountNumber.BackColor = System.Drawing.Color.White;
            this.txtSenderAccountNumber.Location = new System.Drawing.Point(120, 352);
            this.txtSenderAccountNumber.Name = "txtSenderAccountNumber";
            this.txtSenderAccountNumber.ReadOnly = true;
            this.txtSenderAccountNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSenderAccountNumber.TabIndex = 25;
            // 
            // txtSenderBankCode
            // 
            this.txtSenderBankCode.BackColor = System.Drawing.Color.White;
            this.txtSenderBankCode.Location = new System.Drawing.Point(120, 323);
            this.txtSenderBankCode.Name = "txtSenderBankCode";
            this.txtSenderBankCode.ReadOnly = true;
            this.txtSenderBankCode.Size = new System.Drawing.Size(100, 20);
            this.txtSenderBankCode.TabIndex = 24;
            // 
            // txtSenderLocation
            // 
            this.txtSenderLocation.BackColor = System.Drawing.Color.White;
            this.txtSenderLocation.Location = new System.Drawing.Point(160, 278);
            this.txtSenderLocation.Name = "txtSenderLocation";
            this.txtSenderLocation.ReadOnly = true;
            this.txtSenderLocation.Size = new System.Drawing.Size(100, 20);
            this.txtSenderLocation.TabIndex = 23;
            // 
            // txtSenderPostCode
            // 
            this.txtSenderPostCode.BackColor = System.Drawing.Color.White;
            this.txtSenderPostCode.Location = new System.Drawing.Point(53, 278);
            this.txtSenderPostCode.Name = "txtSenderPostCode";
            this.txtSenderPostCode.ReadOnly = true;
            this.txtSenderPostCode.Size = new System.Drawing.Size(74, 20);
            this.txtSenderPostCode.TabIndex = 22;
            // 
            // txtSenderStreet
            // 
            this.txtSenderStreet.BackColor = System.Drawing.Color.White;
            this.txtSenderStreet.Location = new System.Drawing.Point(52, 249);
            this.txtSenderStreet.Name = "txtSenderStreet";
            this.txtSenderStreet.ReadOnly = true;
            this.txtSenderStreet.Size = new System.Drawing.Size(208, 20);
            this.txtSenderStreet.TabIndex = 21;
            // 
            // txtSenderName
            // 
            this.txtSenderName.BackColor = System.Drawing.Color.White;
            this.txtSenderName.Location = new System.Drawing.Point(53, 220);
            this.txtSenderName.Name = "txtSenderName";
            this.txtSenderName.ReadOnly = true;
            this.txtSenderName.Size = new System.Drawing.Size(207, 20);
            this.txtSenderName.TabIndex = 20;
            // 
            // lbSenderTaxNumber
            // 
            this.lbSenderTaxNumber.AutoSize = true;
            this.lbSenderTaxNumber.Location = new System.Drawing.Point(8, 442);
            this.lbSenderTaxNumber.Name = "lbSenderTaxNumber";
            this.lbSenderTaxNumber.Size = new System.Drawing.Size(75, 13);
            this.lbSenderTaxNumber.TabIndex = 19;
            this.lbSenderTaxNumber.Text = "Steuernummer";
            // 
            // lbSenderTaxIdNumber
            // 
            this.lbSenderTaxIdNumber.AutoSize = true;
            this.lbSenderTaxIdNumber.Location = new System.Drawing.Point(8, 471);
            this.lbSenderTaxIdNumber.Name = "lbSenderTaxIdNumber";
            this.lbSenderTaxIdNumber.Size = new System.Drawing.Size(34, 13);
            this.lbSenderTaxIdNumber.TabIndex = 18;
            this.lbSenderTaxIdNumber.Text = "UStId";
            // 
            // lbSenderFaxNumber
            // 
            this.lbSenderFaxNumber.AutoSize = true;
            this.lbSenderFaxNumber.Location = new System.Drawing.Point(8, 413);
            this.lbSenderFaxNumber.Name = "lbSenderFaxNumber";
            this.lbSenderFaxNumber.Size = new System.Drawing.Size(61, 13);
            this.lbSenderFaxNumber.TabIndex = 17;
            this.lbSenderFaxNumber.Text = "Faxnummer";
            // 
            // lbSenderPhoneNumber
            // 
            this.lbSenderPhoneNumber.AutoSize = true;
            this.lbSenderPhoneNumber.Location = new System.Drawing.Point(8, 384);
            this.lbSenderPhoneNumber.Name = "lbSenderPhoneNumber";
            this.lbSenderPhoneNumber.Size = new System.Drawing.Size(43, 13);
            this.lbSenderPhoneNumber.TabIndex = 16;
            this.lbSenderPhoneNumber.Text = "Telefon";
            // 
            // lbSenderAccountNumber
            // 
            this.lbSenderAccountNumber.AutoSize = true;
            this.lbSenderAccountNumber.Location = new System.Drawing.Point(8, 355);
            this.lbSenderAccountNumber.Name = "lbSenderAccountNumber";
            this.lbSenderAccountNumber.Size = new System.Drawing.Size(72, 13);
            this.lbSenderAccountNumber.TabIndex = 15;
            this.lbSenderAccountNumber.Text = "Kontonummer";
            // 
            // lbSenderBankCode
            // 
            this.lbSenderBankCode.AutoSize = true;
            this.lbSenderBankCode.Location = new System.Drawing.Point(8, 326);
            this.lbSenderBankCode.Name = "lbSenderBankCode";
            this.lbSenderBankCode.Size = new System.Drawing.Size(27, 13);
            this.lbSenderBankCode.TabIndex = 14;
            this.lbSenderBankCode.Text = "BLZ";
            // 
            // lbSenderLocation
            // 
            this.lbSenderLocation.AutoSize = true;
            this.lbSenderLocation.Location = new System.Drawing.Point(133, 281);
            this.lbSenderLocation.Name = "lbSenderLocation";
            this.lbSenderLocation.Size = new System.Drawing.Size(21, 13);
            this.lbSenderLocation.TabIndex = 13;
            this.lbSenderLocation.Text = "Ort";
            // 
            // lbSenderPostCode
            // 
            this.lbSenderPostCode.AutoSize = true;
            this.lbSenderPostCode.Location = new System.Drawing.Point(8, 281);
            this.lbSenderPostCode.Name = "lbSenderPostCode";
            this.lbSenderPostCode.Size = new System.Drawing.Size(27, 13);
            this.lbSenderPostCode.TabIndex = 12;
            this.lbSenderPostCode.Text = "PLZ";
            // 
            // lbSenderStreet
            // 
            this.lbSenderStreet.AutoSize = true;
            this.lbSenderStreet.Location = new System.Drawing.Point(8, 252);
            this.lbSenderStreet.Name = "lbSenderStreet";
            this.lbSenderStreet.Size = new System.Drawing.Size(38, 13);
            this.lbSenderStreet.TabIndex = 9;
            this.lbSenderStreet.Text = "Straße";
            // 
            // lbReceiverName
            // 
            this.lbReceiverName.AutoSize = true;
            this.lbReceiverName.Location = new System.Drawing.Point(280, 224);
            this.lbReceiverName.Name = "lbReceiverName";
            this.lbReceiverName.Size = new System.Drawing.Size(35, 13);
            this.lbReceiverName.TabIndex = 8;
            this.lbReceiverName.Text = "Name";
            // 
            // lbSenderName
            // 
            this.lbSenderName.AutoSize = true;
            this.lbSenderName.Location = new System.Drawing.Point(8, 223);
            this.lbSenderName.Name = "lbSenderName";
            this.lbSenderName.Size = new System.Drawing.Size(35, 13);
            this.lbSenderName.TabIndex = 7;
            this.lbSenderName.Text = "Name";
            // 
            // lbReceiver
            // 
            this.lbReceiver.AutoSize = true;
            this.lbReceiver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReceiver.Location = new System.Drawing.Point(280, 192);
            this.lbReceiver.Name = "lbReceiver";
            this.lbReceiver.Size = new System.Drawing.Size(83, 16);
            this.lbReceiver.TabIndex = 6;
            this.lbReceiver.Text = "Empfänger";
            // 
            // lbSender
            // 
            this.lbSender.AutoSize = true;
            this.lbSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSender.Location = new System.Drawing.Point(8, 192);
            this.lbSender.Name = "lbSender";
            this.lbSender.Size = new System.Drawing.Size(75, 16);
            this.lbSender.TabIndex = 5;
            this.lbSender.Text = "Absender";
            // 
            // pbxImage
            // 
            this.pbxImage.Location = new System.Drawing.Point(554, 21);
            this.pbxImage.Name = "pbxImage";
            this.pbxImage.Size = new System.Drawing.Size(417, 541);
            this.pbxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxImage.TabIndex = 4;
            this.pbxImage.TabStop = false;
            this.pbxImage.Visible = false;
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Location = new System.Drawing.Point(11, 45);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(518, 20);
            this.txtFilePath.TabIndex = 3;
            this.txtFilePath.TextChanged += new System.EventHandler(this.txtFilePath_TextChanged);
            // 
            // btnStartRecognition
            // 
            this.btnStartRecognition.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartRecognition.Location = new System.Drawing.Point(11, 81);
            this.btnStartRecognition.Name = "btnStartRecognition";
            this.btnStartRecognition.Size = new System.Drawing.Size(518, 72);
            this.btnStartRecognition.TabIndex = 2;
            this.btnStartRecognition.Text = "Erkennung starten";
            this.btnStartRecognition.UseVisualStyleBackColor = true;
            this.btnStartRecognition.Click += new System.EventHandler(this.btnStartRecognition_Click);
            // 
            // lbOpenFile
            // 
            this.lbOpenFile.AutoSize = true;
            this.lbOpenFile.Location = new System.Drawing.Point(8, 21);
            this.lbOpenFile.Name = "lbOpenFile";
            this.lbOpenFile.Size = new System.Drawing.Size(86, 13);
            this.lbOpenFile.TabIndex = 1;
            this.lbOpenFile.Text = "Datei auswählen";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(100, 16);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(75, 23);
            this.btnOpenFile.TabIndex = 0;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.Location = new System.Drawing.Point(912, 0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(92, 20);
            this.btnInfo.TabIndex = 7;
            this.btnInfo.Text = "Informationen";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Location = new System.Drawing.Point(814, 0);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(92, 20);
            this.btnActivate.TabIndex = 6;
            this.btnActivate.Text = "Aktivieren";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // lbErrorMessage
            // 
            this.lbErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbErrorMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lbErrorMessage.Location = new System.Drawing.Point(263, 0);
            this.lbErrorMessage.Name = "lbErrorMessage";
            this.lbErrorMessage.Size = new System.Drawing.Size(434, 19);
            this.lbErrorMessage.TabIndex = 8;
            this.lbErrorMessage.Text = "Es sind Fehler aufgetreten!";
            this.lbErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbErrorMessage.Visible = false;
            this.lbErrorMessage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbErrorMessage_MouseDoubleClick);
            // 
            // btnTestPro
            // 
            this.btnTestPro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestPro.Location = new System.Drawing.Point(702, 0);
            this.btnTestPro.Name = "btnTestPro";
            this.btnTestPro.Size = new System.Drawing.Size(104, 20);
            this.btnTestPro.TabIndex = 5;
            this.btnTestPro.Text = "Pro Version testen";
            this.btnTestPro.UseVisualStyleBackColor = true;
            this.btnTestPro.Click += new System.EventHandler(this.btnTestPro_Click);
            // 
            // directoryViewerDestination
            // 
            this.directoryViewerDestination.BackColor = System.Drawing.SystemColors.Control;
            this.directoryViewerDestination.Direction = valreza.BarcodeRecognizer.CompleteDirection.Horizontal;
            this.directoryViewerDestination.Location = new System.Drawing.Point(510, 200);
            this.directoryViewerDestination.Name = "directoryViewerDestination";
            this.directoryViewerDestination.ShowCompleteDirection = false;
            this.directoryViewerDestination.Size = new System.Drawing.Size(470, 360);
            this.directoryViewerDestination.TabIndex = 3;
            // 
            // directoryViewerSource
            // 
            this.directoryViewerSource.BackColor = System.Drawing.SystemColors.Control;
            this.directoryViewerSource.Direction = valreza.BarcodeRecognizer.CompleteDirection.Horizontal;
            this.directoryViewerSource.Location = new System.Drawing.Point(15, 200);
            this.directoryViewerSource.Name = "directoryViewerSource";
            this.directoryViewerSource.ShowCompleteDirection = true;
            this.directoryViewerSource.Size = new System.Drawing.Size(470, 360);
            this.directoryViewerSource.TabIndex = 2;
            // 
            // barcodeRecognizerControl
            // 
            this.barcodeRecognizerControl.BackColor = System.Drawing.SystemColors.Control;
            this.barcodeRecognizerControl.Direction = valreza.BarcodeRecognizer.CompleteDirection.Horizontal;
            this.barcodeRecognizerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barcodeRecognizerControl.FullVersion = true;
            this.barcodeRecognizerControl.Location = new System.Drawing.Point(3, 3);
            this.barcodeRecognizerControl.Name = "barcodeRecognizerControl";
            this.barcodeRecognizerControl.Size = new System.Drawing.Size(994, 586);
            this.barcodeRecognizerControl.TabIndex = 1;
            this.barcodeRecognizerControl.Load += new System.EventHandler(this.barcodeRecognizerControl_Load);
            // 
            // tbSettings
            // 
            this.tbSettings.Location = new System.Drawing.Point(4, 22);
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbSettings.Size = new System.Drawing.Size(1000, 592);
            this.tbSettings.TabIndex = 2;
            this.tbSettings.Text = "Einstellungen";
            this.tbSettings.UseVisualStyleBackColor = true;
            // 
            // frmBarcodeRecognizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1008, 618);
            this.Controls.Add(this.lbErrorMessage);
            this.Controls.Add(this.btnTestPro);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.tbcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(20, 20);
            this.MaximizeBox = false;
            this.Name = "frmBarcodeRecognizer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valreza SplitThis! 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBarcodeRecognizer_FormClosing);
            this.Load += new System.EventHandler(this.frmBarcodeRecognizer_Load);
            this.tbcMain.ResumeLayout(false);
            this.tbpSplitThis.ResumeLayout(false);
            this.tbpFreeForm.ResumeLayout(false);
            this.tbpFreeForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).EndInit();
            this.ResumeLayout(false);

        }

        private valreza.BarcodeRecognizer.BarcodeRecognizerControl barcodeRecognizerControl;
        private valreza.BarcodeRecognizer.DirectoryViewer directoryViewerSource;
        private valreza.BarcodeRecognizer.DirectoryViewer directoryViewerDestination;
        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tbpSplitThis;
        private System.Windows.Forms.TabPage tbpFreeForm;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label lbErrorMessage;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnStartRecognition;
        private System.Windows.Forms.Label lbOpenFile;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.PictureBox pbxImage;
        private System.Windows.Forms.Label lbReceiver;
        private System.Windows.Forms.Label lbSender;
        private System.Windows.Forms.Label lbSenderFaxNumber;
        private System.Windows.Forms.Label lbSenderPhoneNumber;
        private System.Windows.Forms.Label lbSenderAccountNumber;
        private System.Windows.Forms.Label lbSenderBankCode;
        private System.Windows.Forms.Label lbSenderLocation;
        private System.Windows.Forms.Label lbSenderPostCode;
        private System.Windows.Forms.Label lbSenderStreet;
        private System.Windows.Forms.Label lbReceiverName;
        private System.Windows.Forms.Label lbSenderName;
        private System.Windows.Forms.Label lbSenderTaxNumber;
        private System.Windows.Forms.Label lbSenderTaxIdNumber;
        private System.Windows.Forms.TextBox txtSenderTaxIdNumber;
        private System.Windows.Forms.TextBox txtSenderTaxNumber;
        private System.Windows.Forms.TextBox txtSenderFaxNumber;
        private System.Windows.Forms.TextBox txtSenderPhoneNumber;
        private System.Windows.Forms.TextBox txtSenderAccountNumber;
        private System.Windows.Forms.TextBox txtSenderBankCode;
        private System.Windows.Forms.TextBox txtSenderLocation;
        private System.Windows.Forms.TextBox txtSenderPostCode;
        private System.Windows.Forms.TextBox txtSenderStreet;
        private System.Windows.Forms.TextBox txtSenderName;
        private System.Windows.Forms.Label lbReceiverLocation;
        private System.Windows.Forms.Label lbReceiverPostCode;
        private System.Windows.Forms.Label lbReceiverStreet;
        private System.Windows.Forms.TextBox txtSalesTax;
        private System.Windows.Forms.TextBox txtNetto;
        private System.Windows.Forms.TextBox txtBrutto;
        private System.Windows.Forms.TextBox txtReceiverLocation;
        private System.Windows.Forms.TextBox txtReceiverPostCode;
        private System.Windows.Forms.TextBox txtReceiverStreet;
        private System.Windows.Forms.TextBox txtReceiverName;
        private System.Windows.Forms.Label lbAmounts;
        private System.Windows.Forms.Label lbBrutto;
        private System.Windows.Forms.Label lbNetto;
        private System.Windows.Forms.Label lbSalesTax;
        private System.Windows.Forms.WebBrowser brwDocument;
        private System.Windows.Forms.Button btnTestPro;
        private System.Windows.Forms.TabPage tbSettings;
    }
}
