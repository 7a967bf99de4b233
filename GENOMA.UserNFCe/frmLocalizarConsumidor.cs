/*
 * Lets the cashier attach a consumer to an NFC-e by searching people by text, by picking one in a
 * separate person-search dialog, or by typing a tax number alone. Enter in the search field fills
 * lvPessoas through ListarPessoas, which also preselects the first row and loads that person and
 * billing address into the shared fields. Confirmation ends in Ok, which takes the number from the
 * selected row, the typed text or a prompt, validates it and runs BLLGeral.AnalisarUsoNFCe. Ok
 * closes the form when the field is empty or the checks pass. idPessoa, pessoa, endereco and
 * _cpfcnpj are shared by these methods, so the order of calls decides what Ok sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using zFerramentas;

namespace GENOMA.UserNFCe
{
	/// <summary>
	/// Dialog that picks the consumer for an NFC-e. After it closes, callers read Pessoa, Endereco
	/// and CPFCNPJ. An empty CPFCNPJ means no consumer.
	/// </summary>
	public class frmLocalizarConsumidor : Form
	{
		/// <summary>
		/// Holds the last person found. Ok reloads it here when it asks for a tax number.
		/// </summary>
		private long idPessoa = 0;
		/// <summary>
		/// Returns the pessoa field as last set; Ok leaves it null when no list row is selected at
		/// confirmation, so a consumer given only by number has no Pessoa.
		/// </summary>
		public GENOMA.Modelos.Pessoas Pessoa
		{
			get { return pessoa; }
		}
		public GENOMA.Modelos.Enderecos Endereco
		{
			get { return endereco; }
		}
		/// <summary>
		/// Each read passes _cpfcnpj through Converter.toCPFCNPJ, so the stored value may be raw
		/// text from the search field, from the prompt or from the person record.
		/// </summary>
		public string CPFCNPJ
		{
			get { return Auxiliar.Converter.toCPFCNPJ(_cpfcnpj); }
		}
		private string _cpfcnpj = string.Empty;

		/// <summary>
		/// One BLLPessoas instance reused by Ok for lookups, the record update and address reads;
		/// ListarPessoas creates its own.
		/// </summary>
		private GENOMA.BLL.BLLPessoas objP = new GENOMA.BLL.BLLPessoas();

		/// <summary>
		/// Backing fields for Pessoa and Endereco; the search button, ListarPessoas and Ok all
		/// overwrite them.
		/// </summary>
		private GENOMA.Modelos.Pessoas pessoa = null;
		private GENOMA.Modelos.Enderecos endereco = null;

		private PanelControl panelControl1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabDesconto;
		private Label lblValor;
		private Label label2;
		private System.ComponentModel.IContainer components = null;
		private Panel panel1;
		private SimpleButton btOk;
		private Label label1;
		private zBotao btLocalizarPessoa;

		public frmLocalizarConsumidor()
		{
			InitializeComponent();
			
		}
		
		void btLocalizarPessoa_Click(object sender, EventArgs e)
		{
			GENOMA.UserInterface.frmPessoasLocalizar frm = new GENOMA.UserInterface.frmPessoasLocalizar(false);
			frm.ShowInTaskbar = false;
			frm.ShowDialog();
			// If the modal search returns no person, the form's state stays as it was.
			if (frm.Pessoa != null)
			{
				pessoa = frm.Pessoa;
				idPessoa = pessoa.idPessoa;
				// The chained assignment puts the person's stored number both in the search field
				// and in _cpfcnpj.
				_cpfcnpj = txtClientes.Text = pessoa.CPFCNPJ;
				// Re-running the search by tax number fills the list and selects the chosen
				// person's row.
				ListarPessoas(_cpfcnpj);
				btOk.Focus();
			}
		}
		
		void Ok()
		{
			// An empty field confirms the sale with no consumer and closes at once.
			if (string.IsNullOrEmpty(txtClientes.Text))
			{
				pessoa = null;
				endereco = null;
				_cpfcnpj = string.Empty;
				Close();
				return;
			}
			// A selected row wins over the text in the field: person and address are reloaded by
			// the ids in that row, not by what was typed.
			if (lvPessoas.SelectedItems.Count > 0)
			{
				GENOMA.BLL.BLLEnderecos bEndereco = new GENOMA.BLL.BLLEnderecos();
				ListViewItem lvi = lvPessoas.SelectedItems[0];
				// SubItems[0] is the row text, the 13-digit padded idPessoa. SubItems[13] is
				// idEndereco. Both indexes depend on the order of the Add calls in ListarPessoas.
				pessoa = objP.Exibir(Convert.ToInt64(lvi.SubItems[0].Text));
				endereco = bEndereco.Exibir(Convert.ToInt64(lvi.SubItems[0].Text), Convert.ToInt32(lvi.SubItems[13].Text));
				idPessoa = pessoa.idPessoa;
				_cpfcnpj = pessoa.CPFCNPJ;
			}
			else
			{
				if (Auxiliar.Verificar.isCPFCNPJ(txtClientes.Text, false)) // Se o cupom não for identificado, tenta buscar CPF/CNPJ direto no campo de pesquisa
				{
					_cpfcnpj = txtClientes.Text;
				}
				else
				{
					// Reached when no row is selected and the text is not a valid number; the
					// modal prompt receives the CFBloqueiaPJ setting from the configuration.
					frmSolicitaCPFCNPJ frm = new frmSolicitaCPFCNPJ(GENOMA.Modelos.Util.Config.CFBloqueiaPJ);
					frm.ShowDialog();

					// Cancelling drops the person and address but keeps _cpfcnpj unchanged, so the
					// validity check below decides what happens next.
					if (frm.cancelado)
					{
						pessoa = null;
						endereco = null;
					}
					else
					{
						_cpfcnpj = frm.CPFCNPJ;
						// idPessoa is the person from the last search or the button, or 0 after a
						// typed search, so the record update below runs only if Exibir returns a
						// person for that id.
						pessoa = objP.Exibir(idPessoa);

						// Only when the prompt asks for it is the number saved on the person
						// record through objP.Alterar and an address loaded for that person.
						if (frm.atualizaCadastro)
						{
							if (pessoa != null)
							{
								pessoa.CPFCNPJ = Converter.toCPFCNPJ(_cpfcnpj);
								if (frm.atualizaCadastro) objP.Alterar(pessoa);
								if (lvPessoas.SelectedItems.Count > 0)
								{
									ListViewItem lvi = lvPessoas.SelectedItems[0];
									endereco = objP.ExibirEndereco(Convert.ToInt64(lvi.SubItems[0].Text), Convert.ToInt32(lvi.SubItems[13].Text));
								}			
								else
								{
									// With no selected row, address id 0 is passed to
									// ExibirEndereco.
									endereco = objP.ExibirEndereco(idPessoa, 0);
								}
							}
						}
					}
				}
			}
			// Every source above ends here, so a number from the row, the field or the prompt is
			// tested the same way before the usage check.
			if (!Auxiliar.Verificar.isCPFCNPJ(_cpfcnpj, true))
			{
				if (MessageBox.Show("CPF/CNPJ Inválido.\n\nDeseja continuar sem informar o consumidor?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					// Continuing without a consumer clears both the field and the number, so the
					// check below runs with an empty CPFCNPJ.
					_cpfcnpj = txtClientes.Text = string.Empty;
				}
				else
				{
					txtClientes.Focus();
					return;
				}
			}

			// A failed check leaves the dialog open with focus on the search field, so the user
			// can correct the number.
			if (!BLLGeral.AnalisarUsoNFCe(null, _cpfcnpj, "", ""))
			{
				txtClientes.Focus();
				return;
			}

			// Pessoa and Endereco are reloaded only from the selected row. A number typed with no
			// matching row returns just CPFCNPJ.
			if (lvPessoas.SelectedItems.Count > 0)
			{
				ListViewItem lvi = lvPessoas.SelectedItems[0];
				pessoa = objP.Exibir(Convert.ToInt64(lvi.SubItems[0].Text));
				endereco = objP.ExibirEndereco(Convert.ToInt64(lvi.SubItems[0].Text), Convert.ToInt32(lvi.SubItems[13].Text));
			}
			else
			{
				pessoa = null;
				endereco = null;
			}
			// pessoa.CPFCNPJ is read from the reloaded record here, not from _cpfcnpj, so this
			// check uses the stored number even if the field or prompt gave another.
			if (endereco != null)
			{
				// A second check uses the address's IE and UF. If it fails, the choice is dropped
				// and the dialog stays open.
				if (!BLLGeral.AnalisarUsoNFCe(null, pessoa.CPFCNPJ, endereco.IE, endereco.idUF))
				{
					pessoa = null;
					endereco = null;
					txtClientes.Focus();
					return;
				}
			}
		
			// Closing a modal form without setting DialogResult yields Cancel, the same as Escape,
			// so the properties are the only sign of the outcome.
			Close();
		}
		
		/// <summary>
		/// Receives a name typed by the user or a stored tax number from the search button; both go
		/// unchanged to RelatorioSimplesPorNome, and each row shows the person's billing address.
		/// </summary>
		void ListarPessoas(string filtro)
		{
			lvPessoas.Items.Clear();
			BLLPessoas bPessoa = new BLLPessoas();
			BLLEnderecos bEndereco = new BLLEnderecos();
			List<Pessoas> lPessoa = bPessoa.RelatorioSimplesPorNome(filtro);
			// A null or empty result returns here with the list already cleared and pessoa,
			// endereco, idPessoa and focus left as they were.
			if (!(lPessoa == null ? false : lPessoa.Any())) return;
			foreach (var p in lPessoa)
			{
				ListViewItem lvi = new ListViewItem();
				// Padding keeps ids sortable as text, e.g. 42 becomes "0000000000042".
				// Convert.ToInt64 in Ok reads it back as 42.
				lvi.Text = p.idPessoa.ToString("0000000000000");
				lvi.SubItems.Add(p.EnderecoCobranca.NomeCF);
				lvi.SubItems.Add(p.CPFCNPJ);
				lvi.SubItems.Add(p.EnderecoCobranca.Tipo);
				lvi.SubItems.Add(p.EnderecoCobranca.Cobranca ? "SIM" : "NÃO");
				lvi.SubItems.Add(p.EnderecoCobranca.Logradouro);
				lvi.SubItems.Add(p.EnderecoCobranca.Numero);
				lvi.SubItems.Add(p.EnderecoCobranca.Bairro);
				lvi.SubItems.Add(p.EnderecoCobranca.CEP);
				lvi.SubItems.Add(p.EnderecoCobranca.Cidade);
				lvi.SubItems.Add(p.EnderecoCobranca.idUF);
				lvi.SubItems.Add(p.EnderecoCobranca.IE);
				lvi.SubItems.Add(p.EnderecoCobranca.Complemento);
				// Must stay the fourteenth value (index 13), because Ok reads the address id from
				// this position.
				lvi.SubItems.Add(p.EnderecoCobranca.idEndereco.ToString());

				lvPessoas.Items.Add(lvi);
			}
			// The first row is preselected so that Ok, Enter or Space act on it without a click.
			if (lvPessoas.Items.Count > 0) lvPessoas.Items[0].Selected = true;
			if (lPessoa.Count > 0)
			{
				// The first result is reloaded in full and its billing address fetched, so Pessoa
				// and Endereco already match the preselected row before any Ok.
				pessoa = bPessoa.Exibir(lPessoa.First().idPessoa);
				endereco = bEndereco.Exibir(pessoa.idPessoa, lPessoa.First().EnderecoCobranca.idEndereco);
				idPessoa = pessoa.idPessoa;
				lvPessoas.Focus();
			}
			// An Enter search with no matches but a valid number confirms straight away.
			if ((lvPessoas.Items.Count <= 0) && Verificar.isCPFCNPJ(txtClientes.Text, false))
			{
				Ok();
			}
			else
			{
				// Also reached when rows exist, so focus ends in the search field after
				// lvPessoas.Focus above; the Down key moves it into the list.
				txtClientes.Focus();
			}
		}
		
		/// <summary>
		/// Ok is the one confirmation path: this button, a row double-click, Enter or Space in the
		/// list and Enter in an empty search field all call it.
		/// </summary>
		void btOk_Click(object sender, EventArgs e)
		{
			Ok();
		}

		void frmLocalizarConsumidor_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Escape first. Closing this way does not clear Pessoa,
			// Endereco or CPFCNPJ.
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
		}

		void txtClientes_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives in KeyPress as '\r'; setting Handled keeps the text box from acting on
			// it.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				// Enter with an empty field confirms. Otherwise the text is used as a search
				// filter.
				if (string.IsNullOrEmpty(txtClientes.Text))
					Ok();
				else
				{
					// A typed search drops the person of an earlier search, so Ok cannot update
					// that person's record when this search finds no one.
					idPessoa = 0;
					ListarPessoas(txtClientes.Text);
				}
			}
		}

		/// <summary>
		/// Puts the caret in the search field each time the form appears.
		/// </summary>
		void frmLocalizarConsumidor_Shown(object sender, EventArgs e)
		{
			txtClientes.Focus();
		}

		void txtClientes_Leave(object sender, EventArgs e)
		{

		}

		private void lvPessoas_DoubleClick(object sender, EventArgs e)
		{
			Ok();
		}

		private void txtClientes_KeyDown(object sender, KeyEventArgs e)
		{
			// Down moves into the list only when it has rows.
			if (e.KeyCode == Keys.Down && lvPessoas.Items.Count > 0)
			{
				e.Handled = true;
				lvPessoas.Focus();
			}
		}

		private void lvPessoas_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				e.Handled = true;
				Ok();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"> </param>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer's non-control components; they are released only on an
			// explicit Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocalizarConsumidor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDesconto = new DevExpress.XtraTab.XtraTabPage();
            this.txtClientes = new zFerramentas.zCaixaTexto();
            this.lvPessoas = new System.Windows.Forms.ListView();
            this.lvColIdPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvColNomeCF = new System.Windows.Forms.ColumnHeader();
            this.lvColCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvColTipo = new System.Windows.Forms.ColumnHeader();
            this.lvColCobranca = new System.Windows.Forms.ColumnHeader();
            this.lvColLogradouro = new System.Windows.Forms.ColumnHeader();
            this.lvColNumero = new System.Windows.Forms.ColumnHeader();
            this.lvColBairro = new System.Windows.Forms.ColumnHeader();
            this.lvColCEP = new System.Windows.Forms.ColumnHeader();
            this.lvColCidade = new System.Windows.Forms.ColumnHeader();
            this.lvColUF = new System.Windows.Forms.ColumnHeader();
            this.lvColIE = new System.Windows.Forms.ColumnHeader();
            this.lvComplemento = new System.Windows.Forms.ColumnHeader();
            this.lvColIdEndereco = new System.Windows.Forms.ColumnHeader();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.lblValor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(660, 454);
            this.panelControl1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDesconto;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(653, 405);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.txtClientes);
            this.tabDesconto.Controls.Add(this.lvPessoas);
            this.tabDesconto.Controls.Add(this.labelControl3);
            this.tabDesconto.Controls.Add(this.label5);
            this.tabDesconto.Controls.Add(this.label3);
            this.tabDesconto.Controls.Add(this.btLocalizarPessoa);
            this.tabDesconto.Controls.Add(this.lblValor);
            this.tabDesconto.Controls.Add(this.label2);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new System.Windows.Forms.Padding(12);
            this.tabDesconto.Size = new System.Drawing.Size(647, 399);
            this.tabDesconto.Text = "Estado";
            // 
            // txtClientes
            // 
            this.txtClientes.AceitarEditar = true;
            this.txtClientes.AceitarVazio = false;
            this.txtClientes.BackColorAoEntrar = System.Drawing.Color.Empty;
            this.txtClientes.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtClientes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtClientes.EnterToTab = false;
            this.txtClientes.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClientes.Location = new System.Drawing.Point(95, 176);
            this.txtClientes.Name = "txtClientes";
            this.txtClientes.Size = new System.Drawing.Size(500, 33);
            this.txtClientes.TabIndex = 709;
            this.txtClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClientes_KeyDown);
            this.txtClientes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClientes_KeyPress);
            // 
            // lvPessoas
            // 
            this.lvPessoas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvPessoas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColIdPessoa,
            this.lvColNomeCF,
            this.lvColCPFCNPJ,
            this.lvColTipo,
            this.lvColCobranca,
            this.lvColLogradouro,
            this.lvColNumero,
            this.lvColBairro,
            this.lvColCEP,
            this.lvColCidade,
            this.lvColUF,
            this.lvColIE,
            this.lvComplemento,
            this.lvColIdEndereco});
            this.lvPessoas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvPessoas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvPessoas.FullRowSelect = true;
            this.lvPessoas.GridLines = true;
            this.lvPessoas.HideSelection = false;
            this.lvPessoas.Location = new System.Drawing.Point(12, 215);
            this.lvPessoas.Name = "lvPessoas";
            this.lvPessoas.Size = new System.Drawing.Size(623, 172);
            this.lvPessoas.TabIndex = 707;
            this.lvPessoas.UseCompatibleStateImageBehavior = false;
            this.lvPessoas.View = System.Windows.Forms.View.Details;
            this.lvPessoas.DoubleClick += new System.EventHandler(this.lvPessoas_DoubleClick);
            this.lvPessoas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPessoas_KeyDown);
            // 
            // lvColIdPessoa
            // 
            this.lvColIdPessoa.Text = "Código";
            this.lvColIdPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColIdPessoa.Width = 95;
            // 
            // lvColNomeCF
            // 
            this.lvColNomeCF.Text = "Nome";
            this.lvColNomeCF.Width = 230;
            // 
            // lvColCPFCNPJ
            // 
            this.lvColCPFCNPJ.Text = "CPF/CNPJ";
            this.lvColCPFCNPJ.Width = 120;
            // 
            // lvColTipo
            // 
            this.lvColTipo.Text = "Tipo";
            this.lvColTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvColCobranca
            // 
            this.lvColCobranca.Text = "Cobrança";
            this.lvColCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColCobranca.Width = 65;
            // 
            // lvColLogradouro
            // 
            this.lvColLogradouro.Text = "Logradouro";
            this.lvColLogradouro.Width = 300;
            // 
            // lvColNumero
            // 
            this.lvColNumero.Text = "Nº";
            // 
            // lvColBairro
            // 
            this.lvColBairro.Text = "Bairro";
            this.lvColBairro.Width = 200;
            // 
            // lvColCEP
            // 
            this.lvColCEP.Text = "CEP";
            // 
            // lvColCidade
            // 
            this.lvColCidade.Text = "Cidade";
            this.lvColCidade.Width = 200;
            // 
            // lvColUF
            // 
            this.lvColUF.Text = "UF";
            this.lvColUF.Width = 30;
            // 
            // lvColIE
            // 
            this.lvColIE.Text = "Insc. Estadual";
            this.lvColIE.Width = 120;
            // 
            // lvComplemento
            // 
            this.lvComplemento.Text = "Complemento";
            this.lvComplemento.Width = 300;
            // 
            // lvColIdEndereco
            // 
            this.lvColIdEndereco.Text = "Nº";
            this.lvColIdEndereco.Width = 30;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(15, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(617, 24);
            this.labelControl3.TabIndex = 706;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(12, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(623, 32);
            this.label5.TabIndex = 704;
            this.label5.Text = "Em todos os demais casos, identificar o consumidor é opcional.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(12, 44);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(32, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(623, 68);
            this.label3.TabIndex = 703;
            this.label3.Text = "NFC-e de valor igual ou superior a R$ 10.000,00 (dez mil reais);\r\nNFC-e para ent" +
    "rega em domicílio;\r\nou atendendo ao pedido de identificação do consumidor.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa32x32;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = null;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(598, 175);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(34, 34);
            this.btLocalizarPessoa.TabIndex = 701;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(12, 179);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(77, 26);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Cliente:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(623, 32);
            this.label2.TabIndex = 0;
            this.label2.Text = "Casos em que a identificação do consumidor é obrigatória:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 42);
            this.panel1.TabIndex = 2;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(568, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(660, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Informar Consumidor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmLocalizarConsumidor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 496);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLocalizarConsumidor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informar Consumidor";
            this.Shown += new System.EventHandler(this.frmLocalizarConsumidor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLocalizarConsumidor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.tabDesconto.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        /// <summary>
        /// Its text is the filter for ListarPessoas and the fallback tax number in Ok, and empty
        /// text means no consumer.
        /// </summary>
        private zCaixaTexto txtClientes;
        private LabelControl labelControl3;
        private Label label5;
        private Label label3;
        /// <summary>
        /// The last column, captioned Nº like the number column, shows idEndereco.
        /// </summary>
        private ColumnHeader lvColIdEndereco;
        private ColumnHeader lvComplemento;
        private ColumnHeader lvColIE;
        private ColumnHeader lvColUF;
        private ColumnHeader lvColCidade;
        private ColumnHeader lvColCEP;
        private ColumnHeader lvColBairro;
        private ColumnHeader lvColNumero;
        private ColumnHeader lvColLogradouro;
        private ColumnHeader lvColCobranca;
        private ColumnHeader lvColTipo;
        /// <summary>
        /// Its columns are declared in the same order as the subitems ListarPessoas adds, fourteen
        /// in all, and Ok reads positions 0 and 13 by that order.
        /// </summary>
        private ListView lvPessoas;
        private ColumnHeader lvColNomeCF;
        private ColumnHeader lvColIdPessoa;
        private ColumnHeader lvColCPFCNPJ;
        #endregion
    }
}
