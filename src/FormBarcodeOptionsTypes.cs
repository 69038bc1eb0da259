/*
 * Shows a dialog of checkboxes for choosing which barcode types a BarcodeWrapper.BC_Types flag set
 * holds. The constructor stores the incoming flags in m_types, and SetControls mirrors each flag
 * onto its checkbox. The Default, Choose All and Choose None buttons overwrite m_types and mirror
 * it again. Linear checkboxes only change the screen until OK, where SaveControls rebuilds m_types
 * from the checkboxes and GetTypes hands it back. The CheckedChanged handlers keep Codablock F,
 * PDF417, Data Matrix and Patch code each alone, and checking any linear box clears every 2D and
 * patch box.
 */
using System;
using System.Windows.Forms;


namespace SyneRio.bcWebCam
{
	public class FormBarcodeOptionsTypes : Form
	{
		/// <summary>
		/// Designer component container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonDefault;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBox2of5;
		private System.Windows.Forms.GroupBox groupBoxEANUPC;
		private System.Windows.Forms.CheckBox checkBox25Inverted;
		private System.Windows.Forms.CheckBox checkBox25MatrixBCD;
		private System.Windows.Forms.CheckBox checkBox25Datalogic3;
		private System.Windows.Forms.CheckBox checkBox25Matrix3;
		private System.Windows.Forms.CheckBox checkBox25iata;
		private System.Windows.Forms.CheckBox checkBox25Industry;
		private System.Windows.Forms.CheckBox checkBox25Interleaved;
		private System.Windows.Forms.CheckBox checkBoxUPCE;
		private System.Windows.Forms.CheckBox checkBoxUPCA;
		private System.Windows.Forms.CheckBox checkBoxEAN8;
		private System.Windows.Forms.CheckBox checkBoxEAN13;
		private System.Windows.Forms.GroupBox groupBoxCode39;
		private System.Windows.Forms.CheckBox checkBoxCode32;
		private System.Windows.Forms.CheckBox checkBoxCode39ext;
		private System.Windows.Forms.CheckBox checkBoxCode39;
		private System.Windows.Forms.GroupBox groupBoxOther;
		private System.Windows.Forms.GroupBox groupBox2D;
		private System.Windows.Forms.GroupBox groupBoxSpecial;
		private System.Windows.Forms.CheckBox checkBoxCode11;
		private System.Windows.Forms.CheckBox checkBoxEANUCC128;
		private System.Windows.Forms.CheckBox checkBoxCode128;
		private System.Windows.Forms.CheckBox checkBoxCodabar;
		private System.Windows.Forms.CheckBox checkBoxCode93ext;
		private System.Windows.Forms.CheckBox checkBoxCode93;
		private System.Windows.Forms.CheckBox checkBoxAztecCode;
		private System.Windows.Forms.CheckBox checkBoxQRCode;
		private System.Windows.Forms.CheckBox checkBoxDataMatrix;
		private System.Windows.Forms.CheckBox checkBoxPDF417;
		private System.Windows.Forms.CheckBox checkBoxCodablockF;
		private System.Windows.Forms.CheckBox checkBoxPatchcode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonChooseAll;
		private System.Windows.Forms.Button buttonChooseNone;

		private AppData m_appData;
		/// <summary>
		/// Working flag set, seeded by the constructor and replaced by the preset buttons and the
		/// 2D and patch handlers. It is rebuilt from the checkboxes only by SaveControls on OK.
		/// Cancel does not roll back changes already written here, so after Cancel GetTypes can
		/// return a value that differs from the constructor argument.
		/// </summary>
		private BarcodeWrapper.BC_Types m_types;

        #region Dispose
        /// <summary>
        /// Releases the component container only on an explicit Dispose, not from a finalizer, then
        /// lets Form release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion

        #region Designer Code
        /// <summary>
        /// Each control's text, position and size come from the form's resources, keyed by control
        /// name through ApplyResources. The CheckedChanged handlers are attached here, so they are
        /// already live when the constructor calls SetControls. The Aztec and QR Code boxes get no
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBarcodeOptionsTypes));
			this.buttonDefault = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox2of5 = new System.Windows.Forms.GroupBox();
			this.checkBox25Inverted = new System.Windows.Forms.CheckBox();
			this.checkBox25MatrixBCD = new System.Windows.Forms.CheckBox();
			this.checkBox25Datalogic3 = new System.Windows.Forms.CheckBox();
			this.checkBox25Matrix3 = new System.Windows.Forms.CheckBox();
			this.checkBox25iata = new System.Windows.Forms.CheckBox();
			this.checkBox25Industry = new System.Windows.Forms.CheckBox();
			this.checkBox25Interleaved = new System.Windows.Forms.CheckBox();
			this.groupBoxEANUPC = new System.Windows.Forms.GroupBox();
			this.checkBoxUPCE = new System.Windows.Forms.CheckBox();
			this.checkBoxUPCA = new System.Windows.Forms.CheckBox();
			this.checkBoxEAN8 = new System.Windows.Forms.CheckBox();
			this.checkBoxEAN13 = new System.Windows.Forms.CheckBox();
			this.groupBoxCode39 = new System.Windows.Forms.GroupBox();
			this.checkBoxCode32 = new System.Windows.Forms.CheckBox();
			this.checkBoxCode39ext = new System.Windows.Forms.CheckBox();
			this.checkBoxCode39 = new System.Windows.Forms.CheckBox();
			this.groupBoxOther = new System.Windows.Forms.GroupBox();
			this.checkBoxCode11 = new System.Windows.Forms.CheckBox();
			this.checkBoxEANUCC128 = new System.Windows.Forms.CheckBox();
			this.checkBoxCode128 = new System.Windows.Forms.CheckBox();
			this.checkBoxCodabar = new System.Windows.Forms.CheckBox();
			this.checkBoxCode93ext = new System.Windows.Forms.CheckBox();
			this.checkBoxCode93 = new System.Windows.Forms.CheckBox();
			this.groupBox2D = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxAztecCode = new System.Windows.Forms.CheckBox();
			this.checkBoxQRCode = new System.Windows.Forms.CheckBox();
			this.checkBoxDataMatrix = new System.Windows.Forms.CheckBox();
			this.checkBoxPDF417 = new System.Windows.Forms.CheckBox();
			this.checkBoxCodablockF = new System.Windows.Forms.CheckBox();
			this.groupBoxSpecial = new System.Windows.Forms.GroupBox();
			this.checkBoxPatchcode = new System.Windows.Forms.CheckBox();
			this.buttonChooseAll = new System.Windows.Forms.Button();
			this.buttonChooseNone = new System.Windows.Forms.Button();
			this.groupBox2of5.SuspendLayout();
			this.groupBoxEANUPC.SuspendLayout();
			this.groupBoxCode39.SuspendLayout();
			this.groupBoxOther.SuspendLayout();
			this.groupBox2D.SuspendLayout();
			this.groupBoxSpecial.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonDefault
			// 
			resources.ApplyResources(this.buttonDefault, "buttonDefault");
			this.buttonDefault.Name = "buttonDefault";
			this.buttonDefault.UseVisualStyleBackColor = true;
			this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// groupBox2of5
			// 
			this.groupBox2of5.Controls.Add(this.checkBox25Inverted);
			this.groupBox2of5.Controls.Add(this.checkBox25MatrixBCD);
			this.groupBox2of5.Controls.Add(this.checkBox25Datalogic3);
			this.groupBox2of5.Controls.Add(this.checkBox25Matrix3);
			this.groupBox2of5.Controls.Add(this.checkBox25iata);
			this.groupBox2of5.Controls.Add(this.checkBox25Industry);
			this.groupBox2of5.Controls.Add(this.checkBox25Interleaved);
			resources.ApplyResources(this.groupBox2of5, "groupBox2of5");
			this.groupBox2of5.Name = "groupBox2of5";
			this.groupBox2of5.TabStop = false;
			// 
			// checkBox25Inverted
			// 
			resources.ApplyResources(this.checkBox25Inverted, "checkBox25Inverted");
			this.checkBox25Inverted.Name = "checkBox25Inverted";
			this.checkBox25Inverted.UseVisualStyleBackColor = true;
			this.checkBox25Inverted.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25MatrixBCD
			// 
			resources.ApplyResources(this.checkBox25MatrixBCD, "checkBox25MatrixBCD");
			this.checkBox25MatrixBCD.Name = "checkBox25MatrixBCD";
			this.checkBox25MatrixBCD.UseVisualStyleBackColor = true;
			this.checkBox25MatrixBCD.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25Datalogic3
			// 
			resources.ApplyResources(this.checkBox25Datalogic3, "checkBox25Datalogic3");
			this.checkBox25Datalogic3.Name = "checkBox25Datalogic3";
			this.checkBox25Datalogic3.UseVisualStyleBackColor = true;
			this.checkBox25Datalogic3.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25Matrix3
			// 
			resources.ApplyResources(this.checkBox25Matrix3, "checkBox25Matrix3");
			this.checkBox25Matrix3.Name = "checkBox25Matrix3";
			this.checkBox25Matrix3.UseVisualStyleBackColor = true;
			this.checkBox25Matrix3.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25iata
			// 
			resources.ApplyResources(this.checkBox25iata, "checkBox25iata");
			this.checkBox25iata.Name = "checkBox25iata";
			this.checkBox25iata.UseVisualStyleBackColor = true;
			this.checkBox25iata.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25Industry
			// 
			resources.ApplyResources(this.checkBox25Industry, "checkBox25Industry");
			this.checkBox25Industry.Name = "checkBox25Industry";
			this.checkBox25Industry.UseVisualStyleBackColor = true;
			this.checkBox25Industry.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBox25Interleaved
			// 
			resources.ApplyResources(this.checkBox25Interleaved, "checkBox25Interleaved");
			this.checkBox25Interleaved.Name = "checkBox25Interleaved";
			this.checkBox25Interleaved.UseVisualStyleBackColor = true;
			this.checkBox25Interleaved.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// groupBoxEANUPC
			// 
			this.groupBoxEANUPC.Controls.Add(this.checkBoxUPCE);
			this.groupBoxEANUPC.Controls.Add(this.checkBoxUPCA);
			this.groupBoxEANUPC.Controls.Add(this.checkBoxEAN8);
			this.groupBoxEANUPC.Controls.Add(this.checkBoxEAN13);
			resources.ApplyResources(this.groupBoxEANUPC, "groupBoxEANUPC");
			this.groupBoxEANUPC.Name = "groupBoxEANUPC";
			this.groupBoxEANUPC.TabStop = false;
			// 
			// checkBoxUPCE
			// 
			resources.ApplyResources(this.checkBoxUPCE, "checkBoxUPCE");
			this.checkBoxUPCE.Name = "checkBoxUPCE";
			this.checkBoxUPCE.UseVisualStyleBackColor = true;
			this.checkBoxUPCE.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxUPCA
			// 
			resources.ApplyResources(this.checkBoxUPCA, "checkBoxUPCA");
			this.checkBoxUPCA.Name = "checkBoxUPCA";
			this.checkBoxUPCA.UseVisualStyleBackColor = true;
			this.checkBoxUPCA.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxEAN8
			// 
			resources.ApplyResources(this.checkBoxEAN8, "checkBoxEAN8");
			this.checkBoxEAN8.Name = "checkBoxEAN8";
			this.checkBoxEAN8.UseVisualStyleBackColor = true;
			this.checkBoxEAN8.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxEAN13
			// 
			resources.ApplyResources(this.checkBoxEAN13, "checkBoxEAN13");
			this.checkBoxEAN13.Name = "checkBoxEAN13";
			this.checkBoxEAN13.UseVisualStyleBackColor = true;
			this.checkBoxEAN13.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// groupBoxCode39
			// 
			this.groupBoxCode39.Controls.Add(this.checkBoxCode32);
			this.groupBoxCode39.Controls.Add(this.checkBoxCode39ext);
			this.groupBoxCode39.Controls.Add(this.checkBoxCode39);
			resources.ApplyResources(this.groupBoxCode39, "groupBoxCode39");
			this.groupBoxCode39.Name = "groupBoxCode39";
			this.groupBoxCode39.TabStop = false;
			// 
			// checkBoxCode32
			// 
			resources.ApplyResources(this.checkBoxCode32, "checkBoxCode32");
			this.checkBoxCode32.Name = "checkBoxCode32";
			this.checkBoxCode32.UseVisualStyleBackColor = true;
			this.checkBoxCode32.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCode39ext
			// 
			resources.ApplyResources(this.checkBoxCode39ext, "checkBoxCode39ext");
			this.checkBoxCode39ext.Name = "checkBoxCode39ext";
			this.checkBoxCode39ext.UseVisualStyleBackColor = true;
			this.checkBoxCode39ext.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCode39
			// 
			resources.ApplyResources(this.checkBoxCode39, "checkBoxCode39");
			this.checkBoxCode39.Name = "checkBoxCode39";
			this.checkBoxCode39.UseVisualStyleBackColor = true;
			this.checkBoxCode39.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// groupBoxOther
			// 
			this.groupBoxOther.Controls.Add(this.checkBoxCode11);
			this.groupBoxOther.Controls.Add(this.checkBoxEANUCC128);
			this.groupBoxOther.Controls.Add(this.checkBoxCode128);
			this.groupBoxOther.Controls.Add(this.checkBoxCodabar);
			this.groupBoxOther.Controls.Add(this.checkBoxCode93ext);
			this.groupBoxOther.Controls.Add(this.checkBoxCode93);
			resources.ApplyResources(this.groupBoxOther, "groupBoxOther");
			this.groupBoxOther.Name = "groupBoxOther";
			this.groupBoxOther.TabStop = false;
			// 
			// checkBoxCode11
			// 
			resources.ApplyResources(this.checkBoxCode11, "checkBoxCode11");
			this.checkBoxCode11.Name = "checkBoxCode11";
			this.checkBoxCode11.UseVisualStyleBackColor = true;
			this.checkBoxCode11.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxEANUCC128
			// 
			resources.ApplyResources(this.checkBoxEANUCC128, "checkBoxEANUCC128");
			this.checkBoxEANUCC128.Name = "checkBoxEANUCC128";
			this.checkBoxEANUCC128.UseVisualStyleBackColor = true;
			this.checkBoxEANUCC128.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCode128
			// 
			resources.ApplyResources(this.checkBoxCode128, "checkBoxCode128");
			this.checkBoxCode128.Name = "checkBoxCode128";
			this.checkBoxCode128.UseVisualStyleBackColor = true;
			this.checkBoxCode128.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCodabar
			// 
			resources.ApplyResources(this.checkBoxCodabar, "checkBoxCodabar");
			this.checkBoxCodabar.Name = "checkBoxCodabar";
			this.checkBoxCodabar.UseVisualStyleBackColor = true;
			this.checkBoxCodabar.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCode93ext
			// 
			resources.ApplyResources(this.checkBoxCode93ext, "checkBoxCode93ext");
			this.checkBoxCode93ext.Name = "checkBoxCode93ext";
			this.checkBoxCode93ext.UseVisualStyleBackColor = true;
			this.checkBoxCode93ext.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// checkBoxCode93
			// 
			resources.ApplyResources(this.checkBoxCode93, "checkBoxCode93");
			this.checkBoxCode93.Name = "checkBoxCode93";
			this.checkBoxCode93.UseVisualStyleBackColor = true;
			this.checkBoxCode93.CheckedChanged += new System.EventHandler(this.checkBoxLinear_CheckedChanged);
			// 
			// groupBox2D
			// 
			this.groupBox2D.Controls.Add(this.label1);
			this.groupBox2D.Controls.Add(this.checkBoxAztecCode);
			this.groupBox2D.Controls.Add(this.checkBoxQRCode);
			this.groupBox2D.Controls.Add(this.checkBoxDataMatrix);
			this.groupBox2D.Controls.Add(this.checkBoxPDF417);
			this.groupBox2D.Controls.Add(this.checkBoxCodablockF);
			resources.ApplyResources(this.groupBox2D, "groupBox2D");
			this.groupBox2D.Name = "groupBox2D";
			this.groupBox2D.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// checkBoxAztecCode
			// 
			resources.ApplyResources(this.checkBoxAztecCode, "checkBoxAztecCode");
			this.checkBoxAztecCode.Name = "checkBoxAztecCode";
			this.checkBoxAztecCode.UseVisualStyleBackColor = true;
			// 
			// checkBoxQRCode
			// 
			resources.ApplyResources(this.checkBoxQRCode, "checkBoxQRCode");
			this.checkBoxQRCode.Name = "checkBoxQRCode";
			this.checkBoxQRCode.UseVisualStyleBackColor = true;
			// 
			// checkBoxDataMatrix
			// 
			resources.ApplyResources(this.checkBoxDataMatrix, "checkBoxDataMatrix");
			this.checkBoxDataMatrix.Name = "checkBoxDataMatrix";
			this.checkBoxDataMatrix.UseVisualStyleBackColor = true;
			this.checkBoxDataMatrix.CheckedChanged += new System.EventHandler(this.checkBoxDataMatrix_CheckedChanged);
			// 
			// checkBoxPDF417
			// 
			resources.ApplyResources(this.checkBoxPDF417, "checkBoxPDF417");
			this.checkBoxPDF417.Name = "checkBoxPDF417";
			this.checkBoxPDF417.UseVisualStyleBackColor = true;
			this.checkBoxPDF417.CheckedChanged += new System.EventHandler(this.checkBoxPDF417_CheckedChanged);
			// 
			// checkBoxCodablockF
			// 
			resources.ApplyResources(this.checkBoxCodablockF, "checkBoxCodablockF");
			this.checkBoxCodablockF.Name = "checkBoxCodablockF";
			this.checkBoxCodablockF.UseVisualStyleBackColor = true;
			this.checkBoxCodablockF.CheckedChanged += new System.EventHandler(this.checkBoxCodablockF_CheckedChanged);
			// 
			// groupBoxSpecial
			// 
			this.groupBoxSpecial.Controls.Add(this.checkBoxPatchcode);
			resources.ApplyResources(this.groupBoxSpecial, "groupBoxSpecial");
			this.groupBoxSpecial.Name = "groupBoxSpecial";
			this.groupBoxSpecial.TabStop = false;
			// 
			// checkBoxPatchcode
			// 
			resources.ApplyResources(this.checkBoxPatchcode, "checkBoxPatchcode");
			this.checkBoxPatchcode.Name = "checkBoxPatchcode";
			this.checkBoxPatchcode.UseVisualStyleBackColor = true;
			this.checkBoxPatchcode.CheckedChanged += new System.EventHandler(this.checkBoxPatchcode_CheckedChanged);
			// 
			// buttonChooseAll
			// 
			resources.ApplyResources(this.buttonChooseAll, "buttonChooseAll");
			this.buttonChooseAll.Name = "buttonChooseAll";
			this.buttonChooseAll.UseVisualStyleBackColor = true;
			this.buttonChooseAll.Click += new System.EventHandler(this.buttonChooseAll_Click);
			// 
			// buttonChooseNone
			// 
			resources.ApplyResources(this.buttonChooseNone, "buttonChooseNone");
			this.buttonChooseNone.Name = "buttonChooseNone";
			this.buttonChooseNone.UseVisualStyleBackColor = true;
			this.buttonChooseNone.Click += new System.EventHandler(this.buttonChooseNone_Click);
			// 
			// FormBarcodeOptionsTypes
			// 
			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonChooseNone);
			this.Controls.Add(this.buttonChooseAll);
			this.Controls.Add(this.groupBoxSpecial);
			this.Controls.Add(this.groupBox2D);
			this.Controls.Add(this.groupBoxOther);
			this.Controls.Add(this.groupBoxCode39);
			this.Controls.Add(this.groupBoxEANUPC);
			this.Controls.Add(this.groupBox2of5);
			this.Controls.Add(this.buttonDefault);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBarcodeOptionsTypes";
			this.groupBox2of5.ResumeLayout(false);
			this.groupBox2of5.PerformLayout();
			this.groupBoxEANUPC.ResumeLayout(false);
			this.groupBoxEANUPC.PerformLayout();
			this.groupBoxCode39.ResumeLayout(false);
			this.groupBoxCode39.PerformLayout();
			this.groupBoxOther.ResumeLayout(false);
			this.groupBoxOther.PerformLayout();
			this.groupBox2D.ResumeLayout(false);
			this.groupBox2D.PerformLayout();
			this.groupBoxSpecial.ResumeLayout(false);
			this.groupBoxSpecial.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion


        #region Public Methods
        /// <summary>
        /// Returns m_types as it stands now. It matches the checkboxes only if OK has run
        /// SaveControls; otherwise it holds whatever the last preset or 2D or patch handler left.
        /// </summary>
        public BarcodeWrapper.BC_Types GetTypes()
        {
            return m_types;
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Constructor for FormBarcodeOptionsTypes
        /// </summary>
        /// <param name="appData"></param>
        /// <param name="types"></param>
        public FormBarcodeOptionsTypes(AppData appData,
            BarcodeWrapper.BC_Types types)
		{
			m_appData = appData;
			m_types = types;

			// InitializeComponent must come before SetControls, which writes to the checkboxes
			// created here.
			InitializeComponent();

			SetControls();
		}
		#endregion


		///////////////////////////////////////////////////////////////////////

		#region Conntrol Helpers
		private void SetControls()
		{
			// A box is checked when its flag's bits overlap m_types. Writing Checked raises
			// CheckedChanged, so this method re-enters the handlers. For example, with m_types =
			// EAN13 | PDF417, EAN13 going true clears the 2D boxes. PDF417 going true then sets
			// m_types to PDF417 alone and calls SetControls again, which unchecks EAN13. The outer
			// pass then continues with the narrowed m_types.
			checkBox25Interleaved.Checked = (m_types & BarcodeWrapper.BC_Types.I25NOCHECKBIT)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25Industry.Checked = (m_types & BarcodeWrapper.BC_Types.INDUSTRIAL25)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25iata.Checked = (m_types & BarcodeWrapper.BC_Types.IATA25)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25Matrix3.Checked = (m_types & BarcodeWrapper.BC_Types.MATRIX25)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25Datalogic3.Checked = (m_types & BarcodeWrapper.BC_Types.DATALOGIC25)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25MatrixBCD.Checked = (m_types & BarcodeWrapper.BC_Types.COOP25)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBox25Inverted.Checked = (m_types & BarcodeWrapper.BC_Types.INVERTED25)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxEAN13.Checked = (m_types & BarcodeWrapper.BC_Types.EAN13)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxEAN8.Checked = (m_types & BarcodeWrapper.BC_Types.EAN8)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxUPCA.Checked = (m_types & BarcodeWrapper.BC_Types.UPCA)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxUPCE.Checked = (m_types & BarcodeWrapper.BC_Types.UPCE)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxCode39.Checked = (m_types & BarcodeWrapper.BC_Types.CODE39)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxCode39ext.Checked = (m_types & BarcodeWrapper.BC_Types.CODE39EXTENDED)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxCode32.Checked = (m_types & BarcodeWrapper.BC_Types.PZN)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxCode93.Checked = (m_types & BarcodeWrapper.BC_Types.CODE93)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxCode93ext.Checked = (m_types & BarcodeWrapper.BC_Types.CODE93EXTENDED)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxCodabar.Checked = (m_types & BarcodeWrapper.BC_Types.CODABAR)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxCode128.Checked = (m_types & BarcodeWrapper.BC_Types.CODE128)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxEANUCC128.Checked = (m_types & BarcodeWrapper.BC_Types.EANUCC128)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxCode11.Checked = (m_types & BarcodeWrapper.BC_Types.CODE11)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxCodablockF.Checked = (m_types & BarcodeWrapper.BC_Types.CODABLOCKF)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxPDF417.Checked = (m_types & BarcodeWrapper.BC_Types.PDF417)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxDataMatrix.Checked = (m_types & BarcodeWrapper.BC_Types.DATA_MATRIX)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxQRCode.Checked = (m_types & BarcodeWrapper.BC_Types.QRCODE)
				!= BarcodeWrapper.BC_Types.NONE;
			checkBoxAztecCode.Checked = (m_types & BarcodeWrapper.BC_Types.AZTEC)
				!= BarcodeWrapper.BC_Types.NONE;

			checkBoxPatchcode.Checked = (m_types & BarcodeWrapper.BC_Types.PATCH)
				!= BarcodeWrapper.BC_Types.NONE;
		}

		private void SaveControls()
		{
			// Starts from NONE and ORs in one flag per checked box. Any bit of the earlier m_types
			// that has no checkbox here is therefore dropped.
			BarcodeWrapper.BC_Types types = BarcodeWrapper.BC_Types.NONE;
			if (checkBox25Interleaved.Checked)
				types |= BarcodeWrapper.BC_Types.I25NOCHECKBIT;
			if (checkBox25Industry.Checked)
				types |= BarcodeWrapper.BC_Types.INDUSTRIAL25;
			if (checkBox25iata.Checked)
				types |= BarcodeWrapper.BC_Types.IATA25;
			if (checkBox25Matrix3.Checked)
				types |= BarcodeWrapper.BC_Types.MATRIX25;
			if (checkBox25Datalogic3.Checked)
				types |= BarcodeWrapper.BC_Types.DATALOGIC25;
			if (checkBox25MatrixBCD.Checked)
				types |= BarcodeWrapper.BC_Types.COOP25;
			if (checkBox25Inverted.Checked)
				types |= BarcodeWrapper.BC_Types.INVERTED25;
			if (checkBoxEAN13.Checked)
				types |= BarcodeWrapper.BC_Types.EAN13;
			if (checkBoxEAN8.Checked)
				types |= BarcodeWrapper.BC_Types.EAN8;
			if (checkBoxUPCA.Checked)
				types |= BarcodeWrapper.BC_Types.UPCA;
			if (checkBoxUPCE.Checked)
				types |= BarcodeWrapper.BC_Types.UPCE;
			if (checkBoxCode39.Checked)
				types |= BarcodeWrapper.BC_Types.CODE39;
			if (checkBoxCode39ext.Checked)
				types |= BarcodeWrapper.BC_Types.CODE39EXTENDED;
			if (checkBoxCode32.Checked)
				types |= BarcodeWrapper.BC_Types.PZN;
			if (checkBoxCode93.Checked)
				types |= BarcodeWrapper.BC_Types.CODE93;
			if (checkBoxCode93ext.Checked)
				types |= BarcodeWrapper.BC_Types.CODE93EXTENDED;
			if (checkBoxCodabar.Checked)
				types |= BarcodeWrapper.BC_Types.CODABAR;
			if (checkBoxCode128.Checked)
				types |= BarcodeWrapper.BC_Types.CODE128;
			if (checkBoxEANUCC128.Checked)
				types |= BarcodeWrapper.BC_Types.EANUCC128;
			if (checkBoxCode11.Checked)
				types |= BarcodeWrapper.BC_Types.CODE11;
			if (checkBoxCodablockF.Checked)
				types |= BarcodeWrapper.BC_Types.CODABLOCKF;
			if (checkBoxPDF417.Checked)
				types |= BarcodeWrapper.BC_Types.PDF417;
			if (checkBoxDataMatrix.Checked)
				types |= BarcodeWrapper.BC_Types.DATA_MATRIX;
			if (checkBoxQRCode.Checked)
				types |= BarcodeWrapper.BC_Types.QRCODE;
			if (checkBoxAztecCode.Checked)
				types |= BarcodeWrapper.BC_Types.AZTEC;
			if (checkBoxPatchcode.Checked)
				types |= BarcodeWrapper.BC_Types.PATCH;

			m_types = types;
		}
		#endregion

		#region Button Events

		private void buttonDefault_Click(object sender, EventArgs e)
		{
            // Default preset of twelve linear types, leaving out Code 39 extended, IATA, matrix,
            // Datalogic, COOP and inverted 2 of 5, PZN, Code 11, and all 2D and patch types.
            // SetControls then redraws the boxes to match.
            m_types = BarcodeWrapper.BC_Types.I25NOCHECKBIT
					| BarcodeWrapper.BC_Types.CODE39
					| BarcodeWrapper.BC_Types.CODABAR
					| BarcodeWrapper.BC_Types.EANUCC128
					| BarcodeWrapper.BC_Types.CODE93
					| BarcodeWrapper.BC_Types.EAN13
					| BarcodeWrapper.BC_Types.CODE128
					| BarcodeWrapper.BC_Types.INDUSTRIAL25
					| BarcodeWrapper.BC_Types.EAN8
					| BarcodeWrapper.BC_Types.UPCA
					| BarcodeWrapper.BC_Types.UPCE
					| BarcodeWrapper.BC_Types.CODE93EXTENDED;
			SetControls();
		}

		private void buttonChooseAll_Click(object sender, EventArgs e)
		{
			// Covers all twenty linear checkboxes and none of the 2D or patch types, which keeps
			// the linear and 2D choices apart.
			m_types = BarcodeWrapper.BC_Types.I25NOCHECKBIT
					| BarcodeWrapper.BC_Types.CODE39
					| BarcodeWrapper.BC_Types.CODABAR
					| BarcodeWrapper.BC_Types.CODE39EXTENDED
					| BarcodeWrapper.BC_Types.EANUCC128
					| BarcodeWrapper.BC_Types.CODE93
					| BarcodeWrapper.BC_Types.EAN13
					| BarcodeWrapper.BC_Types.CODE128
					| BarcodeWrapper.BC_Types.INDUSTRIAL25
					| BarcodeWrapper.BC_Types.EAN8
					| BarcodeWrapper.BC_Types.UPCA
					| BarcodeWrapper.BC_Types.UPCE
					| BarcodeWrapper.BC_Types.IATA25
					| BarcodeWrapper.BC_Types.MATRIX25
					| BarcodeWrapper.BC_Types.DATALOGIC25
					| BarcodeWrapper.BC_Types.COOP25
					| BarcodeWrapper.BC_Types.INVERTED25
					| BarcodeWrapper.BC_Types.PZN
					| BarcodeWrapper.BC_Types.CODE93EXTENDED
					| BarcodeWrapper.BC_Types.CODE11;
			SetControls();
		}

		private void buttonChooseNone_Click(object sender, EventArgs e)
		{
			// NONE unchecks every box. The handlers fired by unchecking do nothing, so m_types
			// stays NONE.
			m_types = BarcodeWrapper.BC_Types.NONE;
			SetControls();
		}
		#endregion


		#region Checkbox Events

		/// <summary>
		/// Only a check acts, not an uncheck. The whole selection becomes Codablock F alone, and
		/// SetControls unchecks every other box, including linear boxes the user ticked since the
		/// last refresh. The inner write to this box changes nothing, so this handler is not
		/// re-entered.
		/// </summary>
		private void checkBoxCodablockF_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxCodablockF.Checked)
			{
				m_types = BarcodeWrapper.BC_Types.CODABLOCKF;
				SetControls();
			}
		}

		/// <summary>
		/// Same rule as Codablock F, with PDF417 as the only remaining type.
		/// </summary>
		private void checkBoxPDF417_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxPDF417.Checked)
			{
				m_types = BarcodeWrapper.BC_Types.PDF417;
				SetControls();
			}
		}

		/// <summary>
		/// Same rule as Codablock F, with Data Matrix as the only remaining type.
		/// </summary>
		private void checkBoxDataMatrix_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxDataMatrix.Checked)
			{
				m_types = BarcodeWrapper.BC_Types.DATA_MATRIX;
				SetControls();
			}
		}

		/// <summary>
		/// Same rule as Codablock F, with Patch code as the only remaining type.
		/// </summary>
		private void checkBoxPatchcode_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxPatchcode.Checked)
			{
				m_types = BarcodeWrapper.BC_Types.PATCH;
				SetControls();
			}
		}

		private void checkBoxLinear_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by all twenty linear checkboxes. The as-cast and null check make it ignore
			// any sender that is not a CheckBox.
			CheckBox cb = sender as CheckBox;
			if (cb != null)
			{
				// Unchecking a linear box changes nothing else. m_types is not touched either way,
				// since linear choices reach it only through SaveControls.
				if (cb.Checked)
				{
					// set all buttons to false
					checkBoxCodablockF.Checked = false;
					// Clearing these boxes fires the 2D and patch handlers, which ignore unchecks,
					// so no further recursion follows.
					checkBoxPDF417.Checked = false;
					checkBoxDataMatrix.Checked = false;
					checkBoxQRCode.Checked = false;
					checkBoxAztecCode.Checked = false;
					checkBoxPatchcode.Checked = false;
				}
			}
		}
		#endregion


		#region OK/Cancel Button
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// SaveControls must run before Close so that GetTypes returns the boxes as shown. OK
			// is also the form's AcceptButton, so pressing Enter takes this path as well.
			SaveControls();

			Close();
		}
		#endregion
	}
}
