/*
 * A Windows Forms control that shows one version of an account chart as a tree for a reference
 * month and year, and lets the user search it by text and step through the matches. The
 * constructor reads the version's mask length first; montaArvore then loads all rows once into
 * dtMontaArvore and adds child nodes recursively by CodigoSuperior. Pesquisa resets nosEncontrados
 * and nosIndice, selecionaConta fills the list, and AnalisarBotoesNavegacao selects the current
 * match and updates the label and buttons. The four navigation handlers only move nosIndice before
 * calling it. When Fechar is set, pressing Enter or double-clicking the tree disposes the control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
	public class ControlePlanoContas : UserControl
	{
		public PlanoContas ContaContabil;
		/// <summary>
		/// Length of the version's mask string; a code exactly this long is treated as a leaf and
		/// its children are never queried.
		/// </summary>
		private int TamanhoMascaraPlanoContas = 0;
		private int versaoID;
		private typeValue tipoID;
		private bool Fechar = false;
		private bool ExibirTodos = false;
		private bool ExibirValores = false;
		private bool ExibirItemInicial = false;
		/// <summary>
		/// Default to today's month and year; the constructor overrides each only with a non-zero
		/// argument.
		/// </summary>
		private int RefMes = DateTime.Today.Month;
		private int RefAno = DateTime.Today.Year;

		/// <summary>
		/// Filled only by the top-level montaArvore call; recursive calls select children from this
		/// table without reloading.
		/// </summary>
		private DataTable dtMontaArvore;
		/// <summary>
		/// Matching nodes in the order selecionaConta visits them; created fresh by each non-empty
		/// search.
		/// </summary>
		private ArrayList nosEncontrados;
		private int nosIndice = 0;
		private zFerramentas.zCaixaTexto txtBusca;
		private System.Windows.Forms.ImageList imagens;
		public TreeView tvPlanoContas;
		private System.Windows.Forms.Panel panel2;
		private zFerramentas.zBotao btPesquisar;
		private zFerramentas.zBotao btExpand;
		private zFerramentas.zBotao btPrimeiro;
		private zFerramentas.zBotao btAnterior;
		private zFerramentas.zBotao btProximo;
		private zFerramentas.zBotao btUltimo;
		private Label lblRegistro;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem mnuConfigPlanoContas;
		private IContainer components = null;

		/// <summary>
		/// The mask length must be computed before montaArvore, because the recursion's stop
		/// condition depends on it.
		/// </summary>
		public ControlePlanoContas(int idVersao, typeValue tipoCodigo, bool fechar, bool exibir_todas_contas, bool exibir_valores, bool exibir_item_inicial, int rMes, int rAno)
		{
			this.InitializeComponent();

			if (rMes != 0) this.RefMes = rMes;
			if (rAno != 0) this.RefAno = rAno;

			this.Fechar = fechar;
			this.ExibirTodos = exibir_todas_contas;
			this.ExibirValores = exibir_valores;
			this.ExibirItemInicial = exibir_item_inicial;
			this.versaoID = idVersao;
			this.tipoID = tipoCodigo;
			this.CalcularTamanhoMascaraPlanoContas(idVersao);
			this.montaArvore(null, null, null, idVersao, tipoCodigo);
			this.tvPlanoContas.ExpandAll();
			this.txtBusca.Focus();
		}

		private void CalcularTamanhoMascaraPlanoContas(int idVersao)
		{
			BLLPlanoContasVersoes bllPlanoContasVersoes = new BLLPlanoContasVersoes();
			PlanoContasVersoes modPlanoContasVersoes = bllPlanoContasVersoes.Exibir(idVersao);
			TamanhoMascaraPlanoContas = modPlanoContasVersoes.Mascara.Length;
		}

		/// <summary>
		/// A null or empty CodigoPai reloads the table and takes the root rows; otherwise it takes
		/// the rows whose CodigoSuperior equals CodigoPai. Unless ExibirTodos is set, rows with a
		/// zero valor are filtered out. The incoming dr argument is always replaced.
		/// </summary>
		private void montaArvore(string CodigoPai, TreeNode pNode, DataRow[] dr, int idVersao, typeValue tipoCodigo)
		{
			if (string.IsNullOrEmpty(CodigoPai))
			{
				BLLPlanoContas bllPlanoContas = new BLLPlanoContas();
				this.dtMontaArvore = bllPlanoContas.ListarParaFiltro(idVersao, RefMes, RefAno);
				this.dtMontaArvore.DefaultView.Sort = "Codigo";
				dr = dtMontaArvore.Select(
					string.Format("CodigoSuperior is null {0}",
					ExibirTodos ? string.Empty : "and valor <> 0"));
			}
			else
			{
				dtMontaArvore.DefaultView.Sort = "Codigo";
				dr = dtMontaArvore.Select(
					string.Format("CodigoSuperior = '{0}' {1}",
					CodigoPai,
					ExibirTodos ? string.Empty : "and valor <> 0"));
			}

			Font negrito = new Font("Calibri", 8, FontStyle.Bold);
			Font normal = new Font("Calibri", 8, FontStyle.Regular);

			if (pNode == null && ExibirItemInicial)
			{
				TreeNode auxiliarNode = this.tvPlanoContas.Nodes.Add("(Todos)");
				auxiliarNode.NodeFont = negrito;
				auxiliarNode.Tag = string.Empty;
			}

			foreach (DataRow drr in dr)
			{
				string auxiliarString = drr["Codigo"].ToString() + "  " + drr["Descricao"].ToString();
				// The value is appended with two decimals and the current culture's group
				// separator, and only when it is non-zero and ExibirValores is set.
				if (Convert.ToDecimal(drr["Valor"]) != 0 && ExibirValores) auxiliarString += "  [" + Convert.ToDecimal(drr["Valor"]).ToString("N2") + "]";

				// Root nodes are always bold; child nodes are bold only when Subordinados is
				// non-zero. In both cases recursion stops at full-length codes: with a mask length
				// of 10, a 10-character code gets no children, while a shorter code triggers a
				// child query.
				if (pNode == null)
				{
					TreeNode auxiliarNode = this.tvPlanoContas.Nodes.Add(auxiliarString);
					auxiliarNode.NodeFont = negrito;
					// The Tag holds the column named by the typeValue passed in, so callers read
					// whichever identifier that type selects.
					auxiliarNode.Tag = drr[tipoCodigo.ToString()].ToString();
					// Natureza "C" is drawn in blue; any other value, including empty, is drawn in
					// red.
					auxiliarNode.ForeColor = drr["Natureza"].ToString() != "C" ? System.Drawing.Color.Red : System.Drawing.Color.Blue;

					// Monta primeiro nivel
					if (drr["Codigo"].ToString().Length != TamanhoMascaraPlanoContas) this.montaArvore(drr["Codigo"].ToString(), auxiliarNode, dr, idVersao, tipoCodigo);
				}
				else
				{
					TreeNode auxiliarNode = pNode.Nodes.Add(auxiliarString);
					auxiliarNode.NodeFont = Convert.ToInt64(drr["Subordinados"].ToString()) != 0 ? negrito : normal;
					auxiliarNode.Tag = drr[tipoCodigo.ToString()].ToString();
					auxiliarNode.ForeColor = drr["Natureza"].ToString() != "C" ? System.Drawing.Color.Red : System.Drawing.Color.Blue;

					// Monta proximo nivel
					if (drr["Codigo"].ToString().Length != TamanhoMascaraPlanoContas) this.montaArvore(drr["Codigo"].ToString(), auxiliarNode, dr, idVersao, tipoCodigo);
				}
			}
		}

		/// <summary>
		/// Matches case-insensitively against the node's full text, which includes the code,
		/// description and any appended value. Visits each node before its descendants, so matches
		/// are listed top to bottom. Matches get image 2 and the rest image 0, and every node
		/// visited is expanded. A null pNode starts at the roots.
		/// </summary>
		private void selecionaConta(string texto, TreeNode pNode)
		{
			if (pNode == null)
			{
				foreach (TreeNode node in tvPlanoContas.Nodes)
				{
					if (node.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
					{
						nosEncontrados.Add(node);
						node.ImageIndex = 2;

						if (node.Nodes.Count > 0) selecionaConta(texto, node);
					}
					else
					{
						node.ImageIndex = 0;
						if (node.Nodes.Count > 0) selecionaConta(texto, node);
					}

					node.Expand();
				}
			}
			else
			{
				foreach (TreeNode node in pNode.Nodes)
				{
					if (node.Text.ToUpper().IndexOf(texto.ToUpper()) >= 0)
					{
						nosEncontrados.Add(node);
						node.ImageIndex = 2;
						if (node.Nodes.Count > 0) selecionaConta(texto, node);
					}
					else
					{
						node.ImageIndex = 0;
						if (node.Nodes.Count > 0) selecionaConta(texto, node);
					}

					node.Expand();
				}
			}
		}

		/// <summary>
		/// Handled keeps Enter from reaching the text box's default processing.
		/// </summary>
		private void txtBusca_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				this.Pesquisa();
			}
		}

		private void tvPlanoContas_DoubleClick(object sender, EventArgs e)
		{
			// Caso for formulario de consulta, fechar e carregar
			if (this.Fechar) this.Dispose();
		}

		private void tvPlanoContas_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				// Ignora ENTER
				e.Handled = true;

				// Caso for formulario de consulta, fechar e carregar
				if (this.Fechar) this.Dispose();
			}
		}

		/// <summary>
		/// Empty text leaves the previous results, images and buttons untouched; only the text box
		/// is reselected.
		/// </summary>
		private void Pesquisa()
		{
			if (!string.IsNullOrEmpty(this.txtBusca.Text))
			{
				this.btProximo.Enabled = this.btUltimo.Enabled = this.btAnterior.Enabled = this.btPrimeiro.Enabled = false;
				this.nosIndice = 0;
				this.nosEncontrados = new ArrayList();
				this.selecionaConta(this.txtBusca.Text, null);

				// The first match is selected at once; AnalisarBotoesNavegacao then selects it
				// again through nosIndice 0.
				if (this.nosEncontrados.Count > 0) tvPlanoContas.SelectedNode = (TreeNode)this.nosEncontrados[0];
				this.AnalisarBotoesNavegacao();
			}

			this.txtBusca.SelectAll();
			this.txtBusca.Focus();
		}

		private void btPesquisar_Click(object sender, EventArgs e)
		{
			this.Pesquisa();
		}

		/// <summary>
		/// A Tag of "-" means the tree is currently expanded, which matches the designer value and
		/// the constructor's ExpandAll.
		/// </summary>
		private void btExpand_Click(object sender, EventArgs e)
		{
			if (btExpand.Tag.ToString() != "-")
			{
				btExpand.Tag = "-";
				btExpand.Image = Properties.Resources.menos;
				this.tvPlanoContas.ExpandAll();
			}
			else
			{
				btExpand.Tag = "+";
				btExpand.Image = Properties.Resources.mais;
				this.tvPlanoContas.CollapseAll();
			}
		}

		/// <summary>
		/// With zero matches the label reads "nenhum"; with one match, that match is selected and
		/// the label reads "único". With more matches, both numbers go through toCodigo using the
		/// digit count of the total (width 2 for 12 matches), giving "n de m".
		/// </summary>
		private void AnalisarBotoesNavegacao()
		{
			if (this.nosEncontrados.Count <= 1)
			{
				this.btUltimo.Enabled = this.btProximo.Enabled = this.btAnterior.Enabled = this.btPrimeiro.Enabled = false;

				if (this.nosEncontrados.Count == 1)
				{
					this.nosIndice = 0;
					tvPlanoContas.SelectedNode = (TreeNode)this.nosEncontrados[this.nosIndice];

					this.lblRegistro.Text = "único";
				}
				else this.lblRegistro.Text = "nenhum";
			}
			else
			{
				tvPlanoContas.SelectedNode = (TreeNode)this.nosEncontrados[this.nosIndice];

				string vAuxCur = Auxiliar.Converter.toCodigo((this.nosIndice + 1).ToString(), this.nosEncontrados.Count.ToString().Length);
				string vAuxMax = Auxiliar.Converter.toCodigo(this.nosEncontrados.Count.ToString(), this.nosEncontrados.Count.ToString().Length);
				this.lblRegistro.Text = string.Format("{0} de {1}", vAuxCur, vAuxMax);

				// Analisa primeiro registro
				if (this.nosIndice == 0)
				{
					// The buttons are disabled at either end, so the handlers cannot move
					// nosIndice out of range.
					this.btAnterior.Enabled = this.btPrimeiro.Enabled = false;
					this.btUltimo.Enabled = this.btProximo.Enabled = true;
				}

				// Analisa ultimo registro
				else if (this.nosIndice == (this.nosEncontrados.Count - 1))
				{
					this.btAnterior.Enabled = this.btPrimeiro.Enabled = true;
					this.btUltimo.Enabled = this.btProximo.Enabled = false;
				}
				else
				{
					this.btUltimo.Enabled = this.btProximo.Enabled = this.btAnterior.Enabled = this.btPrimeiro.Enabled = true;
				}
			}
		}

		private void btPrimeiro_Click(object sender, EventArgs e)
		{
			this.nosIndice = 0;
			this.AnalisarBotoesNavegacao();
		}

		private void btAnterior_Click(object sender, EventArgs e)
		{
			this.nosIndice--;
			this.AnalisarBotoesNavegacao();
		}

		private void btProximo_Click(object sender, EventArgs e)
		{
			this.nosIndice++;
			this.AnalisarBotoesNavegacao();
		}

		private void btUltimo_Click(object sender, EventArgs e)
		{
			this.nosIndice = this.nosEncontrados.Count - 1;
			this.AnalisarBotoesNavegacao();
		}

		/// <summary>
		/// After the modal dialog closes, the tree is cleared and rebuilt; the top-level
		/// montaArvore call reloads the data, so any edits appear.
		/// </summary>
		private void mnuConfigPlanoContas_Click(object sender, EventArgs e)
		{
			frmPlanoContas frmPlanoContas = new frmPlanoContas();
			frmPlanoContas.ShowInTaskbar = false;
			frmPlanoContas.ShowDialog();

			// Recarrega os itens do plano de contas
			this.tvPlanoContas.Nodes.Clear();
			this.montaArvore(null, null, null, this.versaoID, this.tipoID);
			if (this.tvPlanoContas.Nodes.Count > 0) this.tvPlanoContas.SelectedNode = this.tvPlanoContas.Nodes[0];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The ImageList order matters: the tree uses index 0 as the default image, 1 as the
		/// selected image and 2 for search matches.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlePlanoContas));
			this.tvPlanoContas = new System.Windows.Forms.TreeView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuConfigPlanoContas = new System.Windows.Forms.ToolStripMenuItem();
			this.imagens = new System.Windows.Forms.ImageList(this.components);
			this.txtBusca = new zFerramentas.zCaixaTexto();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btPesquisar = new zFerramentas.zBotao();
			this.btPrimeiro = new zFerramentas.zBotao();
			this.btAnterior = new zFerramentas.zBotao();
			this.lblRegistro = new System.Windows.Forms.Label();
			this.btProximo = new zFerramentas.zBotao();
			this.btUltimo = new zFerramentas.zBotao();
			this.btExpand = new zFerramentas.zBotao();
			this.contextMenuStrip1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvPlanoContas
			// 
			this.tvPlanoContas.BackColor = System.Drawing.Color.White;
			this.tvPlanoContas.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvPlanoContas.ContextMenuStrip = this.contextMenuStrip1;
			this.tvPlanoContas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvPlanoContas.ImageIndex = 0;
			this.tvPlanoContas.ImageList = this.imagens;
			this.tvPlanoContas.Location = new System.Drawing.Point(0, 0);
			this.tvPlanoContas.Name = "tvPlanoContas";
			this.tvPlanoContas.SelectedImageIndex = 1;
			this.tvPlanoContas.Size = new System.Drawing.Size(306, 365);
			this.tvPlanoContas.TabIndex = 1;
			this.tvPlanoContas.DoubleClick += new System.EventHandler(this.tvPlanoContas_DoubleClick);
			this.tvPlanoContas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvPlanoContas_KeyDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfigPlanoContas});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(230, 26);
			// 
			// mnuConfigPlanoContas
			// 
			this.mnuConfigPlanoContas.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
			this.mnuConfigPlanoContas.Name = "mnuConfigPlanoContas";
			this.mnuConfigPlanoContas.Size = new System.Drawing.Size(229, 22);
			this.mnuConfigPlanoContas.Text = "Configurar Plano de Contas...";
			this.mnuConfigPlanoContas.Click += new System.EventHandler(this.mnuConfigPlanoContas_Click);
			// 
			// imagens
			// 
			this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
			this.imagens.TransparentColor = System.Drawing.Color.Transparent;
			this.imagens.Images.SetKeyName(0, "btCinza.png");
			this.imagens.Images.SetKeyName(1, "btVerde.png");
			this.imagens.Images.SetKeyName(2, "btLaranja.png");
			// 
			// txtBusca
			// 
			this.txtBusca.AceitarEditar = true;
			this.txtBusca.AceitarVazio = true;
			this.txtBusca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtBusca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtBusca.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBusca.DisableCaret = false;
			this.txtBusca.DisableSelection = false;
			this.txtBusca.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtBusca.EnterToTab = false;
			this.txtBusca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBusca.Location = new System.Drawing.Point(26, 1);
			this.txtBusca.Name = "txtBusca";
			this.txtBusca.Size = new System.Drawing.Size(124, 21);
			this.txtBusca.TabIndex = 0;
			this.txtBusca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyDown);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtBusca);
			this.panel2.Controls.Add(this.btPesquisar);
			this.panel2.Controls.Add(this.btPrimeiro);
			this.panel2.Controls.Add(this.btAnterior);
			this.panel2.Controls.Add(this.lblRegistro);
			this.panel2.Controls.Add(this.btProximo);
			this.panel2.Controls.Add(this.btUltimo);
			this.panel2.Controls.Add(this.btExpand);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 365);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
			this.panel2.Size = new System.Drawing.Size(306, 23);
			this.panel2.TabIndex = 0;
			// 
			// btPesquisar
			// 
			this.btPesquisar.BackColor = System.Drawing.Color.Transparent;
			this.btPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btPesquisar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPesquisar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btPesquisar.FlatAppearance.BorderSize = 0;
			this.btPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btPesquisar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPesquisar.ForeColor = System.Drawing.Color.Navy;
			this.btPesquisar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
			this.btPesquisar.ImagemClique = null;
			this.btPesquisar.ImagemFundo = null;
			this.btPesquisar.ImagemInativo = null;
			this.btPesquisar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPesquisar.ImagemMouse")));
			this.btPesquisar.Location = new System.Drawing.Point(150, 1);
			this.btPesquisar.Name = "btPesquisar";
			this.btPesquisar.Size = new System.Drawing.Size(21, 21);
			this.btPesquisar.TabIndex = 1;
			this.btPesquisar.UseVisualStyleBackColor = false;
			this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
			// 
			// btPrimeiro
			// 
			this.btPrimeiro.BackColor = System.Drawing.Color.Transparent;
			this.btPrimeiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btPrimeiro.Dock = System.Windows.Forms.DockStyle.Right;
			this.btPrimeiro.Enabled = false;
			this.btPrimeiro.FlatAppearance.BorderSize = 0;
			this.btPrimeiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btPrimeiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btPrimeiro.ForeColor = System.Drawing.Color.Navy;
			this.btPrimeiro.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
			this.btPrimeiro.ImagemClique = null;
			this.btPrimeiro.ImagemFundo = null;
			this.btPrimeiro.ImagemInativo = null;
			this.btPrimeiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro.ImagemMouse")));
			this.btPrimeiro.Location = new System.Drawing.Point(171, 1);
			this.btPrimeiro.Name = "btPrimeiro";
			this.btPrimeiro.Size = new System.Drawing.Size(21, 21);
			this.btPrimeiro.TabIndex = 10;
			this.btPrimeiro.UseVisualStyleBackColor = false;
			this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
			// 
			// btAnterior
			// 
			this.btAnterior.BackColor = System.Drawing.Color.Transparent;
			this.btAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAnterior.Dock = System.Windows.Forms.DockStyle.Right;
			this.btAnterior.Enabled = false;
			this.btAnterior.FlatAppearance.BorderSize = 0;
			this.btAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAnterior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAnterior.ForeColor = System.Drawing.Color.Navy;
			this.btAnterior.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
			this.btAnterior.ImagemClique = null;
			this.btAnterior.ImagemFundo = null;
			this.btAnterior.ImagemInativo = null;
			this.btAnterior.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior.ImagemMouse")));
			this.btAnterior.Location = new System.Drawing.Point(192, 1);
			this.btAnterior.Name = "btAnterior";
			this.btAnterior.Size = new System.Drawing.Size(21, 21);
			this.btAnterior.TabIndex = 9;
			this.btAnterior.UseVisualStyleBackColor = false;
			this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
			// 
			// lblRegistro
			// 
			this.lblRegistro.AutoSize = true;
			this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRegistro.ForeColor = System.Drawing.Color.DimGray;
			this.lblRegistro.Location = new System.Drawing.Point(213, 1);
			this.lblRegistro.Name = "lblRegistro";
			this.lblRegistro.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRegistro.Size = new System.Drawing.Size(46, 18);
			this.lblRegistro.TabIndex = 40;
			this.lblRegistro.Text = "nenhum";
			this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btProximo
			// 
			this.btProximo.BackColor = System.Drawing.Color.Transparent;
			this.btProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btProximo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btProximo.Dock = System.Windows.Forms.DockStyle.Right;
			this.btProximo.Enabled = false;
			this.btProximo.FlatAppearance.BorderSize = 0;
			this.btProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btProximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btProximo.ForeColor = System.Drawing.Color.Navy;
			this.btProximo.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
			this.btProximo.ImagemClique = null;
			this.btProximo.ImagemFundo = null;
			this.btProximo.ImagemInativo = null;
			this.btProximo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo.ImagemMouse")));
			this.btProximo.Location = new System.Drawing.Point(259, 1);
			this.btProximo.Name = "btProximo";
			this.btProximo.Size = new System.Drawing.Size(21, 21);
			this.btProximo.TabIndex = 8;
			this.btProximo.UseVisualStyleBackColor = false;
			this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
			// 
			// btUltimo
			// 
			this.btUltimo.BackColor = System.Drawing.Color.Transparent;
			this.btUltimo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btUltimo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btUltimo.Dock = System.Windows.Forms.DockStyle.Right;
			this.btUltimo.Enabled = false;
			this.btUltimo.FlatAppearance.BorderSize = 0;
			this.btUltimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btUltimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btUltimo.ForeColor = System.Drawing.Color.Navy;
			this.btUltimo.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
			this.btUltimo.ImagemClique = null;
			this.btUltimo.ImagemFundo = null;
			this.btUltimo.ImagemInativo = null;
			this.btUltimo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo.ImagemMouse")));
			this.btUltimo.Location = new System.Drawing.Point(280, 1);
			this.btUltimo.Name = "btUltimo";
			this.btUltimo.Size = new System.Drawing.Size(21, 21);
			this.btUltimo.TabIndex = 7;
			this.btUltimo.UseVisualStyleBackColor = false;
			this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
			// 
			// btExpand
			// 
			this.btExpand.BackColor = System.Drawing.Color.Transparent;
			this.btExpand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btExpand.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btExpand.Dock = System.Windows.Forms.DockStyle.Left;
			this.btExpand.FlatAppearance.BorderSize = 0;
			this.btExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btExpand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btExpand.ForeColor = System.Drawing.Color.Navy;
			this.btExpand.Image = global::GENOMA.UserInterface.Properties.Resources.menos;
			this.btExpand.ImagemClique = null;
			this.btExpand.ImagemFundo = null;
			this.btExpand.ImagemInativo = null;
			this.btExpand.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btExpand.ImagemMouse")));
			this.btExpand.Location = new System.Drawing.Point(5, 1);
			this.btExpand.Name = "btExpand";
			this.btExpand.Size = new System.Drawing.Size(21, 21);
			this.btExpand.TabIndex = 2;
			this.btExpand.Tag = "-";
			this.btExpand.UseVisualStyleBackColor = false;
			this.btExpand.Click += new System.EventHandler(this.btExpand_Click);
			// 
			// ControlePlanoContas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tvPlanoContas);
			this.Controls.Add(this.panel2);
			this.Name = "ControlePlanoContas";
			this.Size = new System.Drawing.Size(306, 388);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
