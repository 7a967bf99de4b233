namespace GENOMA.UserInterface
{
	partial class frmNFeRefECF
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tpRefECF;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton btConcluir;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Label lblCabecalho;
		private zFerramentas.zPainel pnDestinatario;
		private zFerramentas.zBotao btDestinatarioAtualizar;
		private zFerramentas.zCaixaCombo cboDestinatario;
		private zFerramentas.zCaixaCombo cboDestinatarioEndereco;
		private System.Windows.Forms.Label label12;
		private zFerramentas.zBotao btDestinatarioBuscar;
		private System.Windows.Forms.Label lblDestinatario;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeRefECF));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tpRefECF = new DevExpress.XtraTab.XtraTabPage();
			this.lblCabecalho = new System.Windows.Forms.Label();
			this.pnDestinatario = new zFerramentas.zPainel();
			this.btDestinatarioAtualizar = new zFerramentas.zBotao();
			this.cboDestinatario = new zFerramentas.zCaixaCombo();
			this.cboDestinatarioEndereco = new zFerramentas.zCaixaCombo();
			this.label12 = new System.Windows.Forms.Label();
			this.btDestinatarioBuscar = new zFerramentas.zBotao();
			this.lblDestinatario = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btConcluir = new DevExpress.XtraEditors.SimpleButton();
			this.lblTitulo = new System.Windows.Forms.Label();

			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tpRefECF.SuspendLayout();
			this.pnDestinatario.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();

			// panelControl1
			this.panelControl1.Controls.Add(this.xtraTabControl1);
			this.panelControl1.Controls.Add(this.panel1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 42);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.panelControl1.Size = new System.Drawing.Size(689, 200);
			this.panelControl1.TabIndex = 10;

			// xtraTabControl1
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tpRefECF;
			this.xtraTabControl1.Size = new System.Drawing.Size(682, 151);
			this.xtraTabControl1.TabIndex = 603;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tpRefECF});

			// tpRefECF
			this.tpRefECF.Controls.Add(this.lblCabecalho);
			this.tpRefECF.Controls.Add(this.pnDestinatario);
			this.tpRefECF.Name = "tpRefECF";
			this.tpRefECF.Padding = new System.Windows.Forms.Padding(16);
			this.tpRefECF.Size = new System.Drawing.Size(676, 125);
			this.tpRefECF.Text = "Dados do Destinatário";

			// lblCabecalho
			this.lblCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCabecalho.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold);
			this.lblCabecalho.ForeColor = System.Drawing.Color.Gray;
			this.lblCabecalho.Location = new System.Drawing.Point(16, 16);
			this.lblCabecalho.Name = "lblCabecalho";
			this.lblCabecalho.Size = new System.Drawing.Size(644, 29);
			this.lblCabecalho.TabIndex = 15;
			this.lblCabecalho.Text = "Selecione o Destinatário para emissão da Nota Fiscal.";
			this.lblCabecalho.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// pnDestinatario
			this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
			this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
			this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
			this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnDestinatario.Controls.Add(this.btDestinatarioAtualizar);
			this.pnDestinatario.Controls.Add(this.cboDestinatario);
			this.pnDestinatario.Controls.Add(this.cboDestinatarioEndereco);
			this.pnDestinatario.Controls.Add(this.label12);
			this.pnDestinatario.Controls.Add(this.btDestinatarioBuscar);
			this.pnDestinatario.Controls.Add(this.lblDestinatario);
			this.pnDestinatario.Curvature = 4;
			this.pnDestinatario.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
			this.pnDestinatario.Location = new System.Drawing.Point(16, 45);
			this.pnDestinatario.Name = "pnDestinatario";
			this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
			this.pnDestinatario.Size = new System.Drawing.Size(644, 64);
			this.pnDestinatario.TabIndex = 14;
			this.pnDestinatario.TextPanel = null;

			// btDestinatarioAtualizar
			this.btDestinatarioAtualizar.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btDestinatarioAtualizar.BackColor = System.Drawing.Color.Transparent;
			this.btDestinatarioAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btDestinatarioAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDestinatarioAtualizar.FlatAppearance.BorderSize = 0;
			this.btDestinatarioAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDestinatarioAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btDestinatarioAtualizar.ForeColor = System.Drawing.Color.Navy;
			this.btDestinatarioAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
			this.btDestinatarioAtualizar.ImagemClique = null;
			this.btDestinatarioAtualizar.ImagemFundo = null;
			this.btDestinatarioAtualizar.ImagemInativo = null;
			this.btDestinatarioAtualizar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioAtualizar.ImagemMouse")));
			this.btDestinatarioAtualizar.Location = new System.Drawing.Point(615, 35);
			this.btDestinatarioAtualizar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btDestinatarioAtualizar.Name = "btDestinatarioAtualizar";
			this.btDestinatarioAtualizar.Size = new System.Drawing.Size(21, 21);
			this.btDestinatarioAtualizar.TabIndex = 15;
			this.btDestinatarioAtualizar.UseVisualStyleBackColor = false;
			this.btDestinatarioAtualizar.Click += new System.EventHandler(this.btDestinatarioAtualizar_Click);

			// cboDestinatario
			this.cboDestinatario.AceitarIndiceZero = true;
			this.cboDestinatario.AceitarVazio = true;
			this.cboDestinatario.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.cboDestinatario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDestinatario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDestinatario.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
			this.cboDestinatario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cboDestinatario.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboDestinatario.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
			this.cboDestinatario.EnterToTab = true;
			this.cboDestinatario.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cboDestinatario.FormattingEnabled = true;
			this.cboDestinatario.Location = new System.Drawing.Point(99, 8);
			this.cboDestinatario.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cboDestinatario.Name = "cboDestinatario";
			this.cboDestinatario.Size = new System.Drawing.Size(516, 21);
			this.cboDestinatario.TabIndex = 13;

			// cboDestinatarioEndereco
			this.cboDestinatarioEndereco.AceitarIndiceZero = true;
			this.cboDestinatarioEndereco.AceitarVazio = true;
			this.cboDestinatarioEndereco.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.cboDestinatarioEndereco.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboDestinatarioEndereco.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboDestinatarioEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
			this.cboDestinatarioEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
			this.cboDestinatarioEndereco.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboDestinatarioEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
			this.cboDestinatarioEndereco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDestinatarioEndereco.EnterToTab = false;
			this.cboDestinatarioEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cboDestinatarioEndereco.FormattingEnabled = true;
			this.cboDestinatarioEndereco.Location = new System.Drawing.Point(99, 35);
			this.cboDestinatarioEndereco.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.cboDestinatarioEndereco.Name = "cboDestinatarioEndereco";
			this.cboDestinatarioEndereco.Size = new System.Drawing.Size(516, 21);
			this.cboDestinatarioEndereco.TabIndex = 14;
			this.cboDestinatarioEndereco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboDestinatarioEndereco_KeyDown);

			// label12
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(37, 38);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 13);
			this.label12.TabIndex = 49;
			this.label12.Text = "Endereço:";

			// btDestinatarioBuscar
			this.btDestinatarioBuscar.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btDestinatarioBuscar.BackColor = System.Drawing.Color.Transparent;
			this.btDestinatarioBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btDestinatarioBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDestinatarioBuscar.FlatAppearance.BorderSize = 0;
			this.btDestinatarioBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btDestinatarioBuscar.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btDestinatarioBuscar.ForeColor = System.Drawing.Color.Navy;
			this.btDestinatarioBuscar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
			this.btDestinatarioBuscar.ImagemClique = null;
			this.btDestinatarioBuscar.ImagemFundo = null;
			this.btDestinatarioBuscar.ImagemInativo = null;
			this.btDestinatarioBuscar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btDestinatarioBuscar.ImagemMouse")));
			this.btDestinatarioBuscar.Location = new System.Drawing.Point(615, 8);
			this.btDestinatarioBuscar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.btDestinatarioBuscar.Name = "btDestinatarioBuscar";
			this.btDestinatarioBuscar.Size = new System.Drawing.Size(21, 21);
			this.btDestinatarioBuscar.TabIndex = 14;
			this.btDestinatarioBuscar.UseVisualStyleBackColor = false;
			this.btDestinatarioBuscar.Click += new System.EventHandler(this.btDestinatarioBuscar_Click);

			// lblDestinatario
			this.lblDestinatario.Location = new System.Drawing.Point(8, 11);
			this.lblDestinatario.Name = "lblDestinatario";
			this.lblDestinatario.Size = new System.Drawing.Size(85, 13);
			this.lblDestinatario.TabIndex = 47;
			this.lblDestinatario.Text = "Destinatário:";
			this.lblDestinatario.TextAlign = System.Drawing.ContentAlignment.TopRight;

			// panel1
			this.panel1.Controls.Add(this.btConcluir);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(5, 156);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(682, 42);
			this.panel1.TabIndex = 600;

			// btConcluir
			this.btConcluir.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btConcluir.Location = new System.Drawing.Point(598, 9);
			this.btConcluir.Name = "btConcluir";
			this.btConcluir.Size = new System.Drawing.Size(75, 23);
			this.btConcluir.TabIndex = 3;
			this.btConcluir.Text = "&Concluir";
			this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);

			// lblTitulo
			this.lblTitulo.BackColor = System.Drawing.Color.White;
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(689, 42);
			this.lblTitulo.TabIndex = 9;
			this.lblTitulo.Text = "Identificando Destinatário";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// frmNFeRefECF
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(689, 242);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.lblTitulo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNFeRefECF";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GENOMA Empresarial";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFeRefECF_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.frmNFeRefECF_Shown);

			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tpRefECF.ResumeLayout(false);
			this.pnDestinatario.ResumeLayout(false);
			this.pnDestinatario.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
