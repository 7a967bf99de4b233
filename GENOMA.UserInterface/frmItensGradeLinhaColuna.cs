/*
 * A Windows Forms dialog that keeps two lookup lists, colors and sizes, edited through one
 * description box and a Cor/Tamanho radio pair. The constructor builds the controls and fills both
 * list views from the business-layer objects. Picking a row in either list loads it into a new
 * model object, locks the radio buttons and switches to alteration mode, while Novo returns to
 * insertion mode. Gravar and Excluir act on whichever model object is set, then reload both lists
 * and reset the form, so the mode flag, the two model fields and the radio buttons must change
 * together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public class frmItensGradeLinhaColuna : Form
    {
        BLLItensGradeTamanho objTamanho = new BLLItensGradeTamanho();
        BLLItensGradeCor objCor = new BLLItensGradeCor();
        /// <summary>
        /// After each handler finishes, at most one of iTamanho and iCor is non-null: each
        /// selection handler sets its own and clears the other, and Novo clears both.
        /// </summary>
        ItensGradeTamanho iTamanho;
        ItensGradeCor iCor;

        /// <summary>
        /// "I" sends Gravar to Incluir and any other value sends it to Alterar; the selection
        /// handlers set "A" and Novo sets "I" again.
        /// </summary>
        string tipo = "I";

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpLinhasColunas;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraTab.XtraTabControl tabCores;
        private DevExpress.XtraTab.XtraTabPage tpCores;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraTab.XtraTabControl tabTamanhos;
        private DevExpress.XtraTab.XtraTabPage tpTamanhos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listTamanhos;
        private System.Windows.Forms.ColumnHeader lvcidColuna;
        private System.Windows.Forms.ColumnHeader lvcDescricaoColuna;
        private System.Windows.Forms.ListView listCores;
        private System.Windows.Forms.ColumnHeader lvcidLinha;
        private System.Windows.Forms.ColumnHeader lvcDescricaoLinha;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.RadioButton rbTamanho;
        private System.Windows.Forms.RadioButton rbCor;

        public frmItensGradeLinhaColuna()
        {
            InitializeComponent();

            CarregarListas();
        }

        /// <summary>
        /// Rebuilds both list views from Relatorio(false). Each item's text is the id and
        /// SubItems[1] is the description, which is exactly what the selection handlers read back,
        /// so the column order here and there must match.
        /// </summary>
        private void CarregarListas()
        {
            DataTable dtCores = objCor.Relatorio(false);
            DataTable dtTamanhos = objTamanho.Relatorio(false);

            listCores.Items.Clear();
            listTamanhos.Items.Clear();

            foreach (DataRow r in dtCores.Rows)
            {
                ListViewItem lvItem = new ListViewItem();

                lvItem.Text = r["idCor"].ToString();
                lvItem.SubItems.Add(r["Descricao"].ToString());

                listCores.Items.Add(lvItem);
            }

            foreach (DataRow r in dtTamanhos.Rows)
            {
                ListViewItem lvItem = new ListViewItem();

                lvItem.Text = r["idTamanho"].ToString();
                lvItem.SubItems.Add(r["Descricao"].ToString());

                listTamanhos.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Focus is set on Shown rather than in the constructor because the control cannot take
        /// focus before the form is visible.
        /// </summary>
        private void frmItensMarca_Shown(object sender, EventArgs e)
        {
            txtDescricao.Focus();
        }

        private void frmItensMarca_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>
        /// The radio buttons are re-enabled because a list selection disabled them; their checked
        /// state is left alone, so the last chosen type stays selected for the next insert.
        /// </summary>
        private void Novo()
        {
            rbCor.Enabled = rbTamanho.Enabled = true;
            iTamanho = null;
            iCor = null;

            tipo = "I";
            txtDescricao.Text = string.Empty;
            txtDescricao.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only empty text is rejected here; the value saved below is the trimmed text.
                if (string.IsNullOrEmpty(txtDescricao.Text))
                {
                    MessageBox.Show("É necessário informar uma descrição válida.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDescricao.Focus();

                    return;
                }

                string Msg = string.Empty;

                // In alteration mode the selection handler has already checked the matching radio
                // button and disabled both, so this branch always pairs with the object loaded
                // from the list.
                if (rbCor.Checked)
                {
                    if (tipo == "I")
                    {
                        Msg = "Cor incluída com sucesso!";

                        iCor = new ItensGradeCor();

                        iCor.Descricao = txtDescricao.Text.Trim();

                        objCor.Incluir(iCor);
                    }
                    else
                    {
                        Msg = "Cor alterada com sucesso!";

                        // iCor still carries the idCor parsed from the selected row, so Alterar
                        // targets that row with the new description.
                        iCor.Descricao = txtDescricao.Text.Trim();

                        objCor.Alterar(iCor);
                    }
                }
                else if (rbTamanho.Checked)
                {
                    if (tipo == "I")
                    {
                        Msg = "Tamanho incluído com sucesso!";

                        iTamanho = new ItensGradeTamanho();

                        iTamanho.Descricao = txtDescricao.Text.Trim();

                        objTamanho.Incluir(iTamanho);
                    }
                    else
                    {
                        Msg = "Tamanho alterado com sucesso!";

                        iTamanho.Descricao = txtDescricao.Text.Trim();

                        objTamanho.Alterar(iTamanho);
                    }
                }

                // Reloading before Novo makes the lists show the saved row; if Incluir or Alterar
                // throws, the catch leaves the text and mode as they were so the user can retry.
                CarregarListas();
                Novo();

                MessageBox.Show(Msg, "Gravando...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void listCores_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the event firing with no row selected, where SelectedItems[0] would
            // throw.
            if (listCores.SelectedItems.Count <= 0)
                return;

            iTamanho = null;

            iCor = new ItensGradeCor();

            // For a row showing "3" / "AZUL", idCor becomes 3, the box shows AZUL, Cor is checked
            // and tipo becomes "A".
            iCor.idCor = Convert.ToInt32(listCores.SelectedItems[0].Text);
            iCor.Descricao = listCores.SelectedItems[0].SubItems[1].Text;

            rbCor.Enabled = rbTamanho.Enabled = false;

            txtDescricao.Text = iCor.Descricao;
            rbCor.Checked = true;

            tipo = "A";
        }

        private void listTamanhos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listTamanhos.SelectedItems.Count <= 0)
                return;

            iTamanho = new ItensGradeTamanho();

            iCor = null;

            iTamanho.idTamanho = Convert.ToInt32(listTamanhos.SelectedItems[0].Text);
            iTamanho.Descricao = listTamanhos.SelectedItems[0].SubItems[1].Text;

            rbCor.Enabled = rbTamanho.Enabled = false;

            txtDescricao.Text = iTamanho.Descricao;
            rbTamanho.Checked = true;

            tipo = "A";
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = string.Empty;

                // Deletion happens only when the box still holds the loaded description exactly.
                // If the user selected AZUL and then typed AZUL CLARO, neither branch matches and
                // the error message is shown instead.
                if (iCor != null && iCor.Descricao == txtDescricao.Text)
                {
                    Msg = "Cor excluída com sucesso!";

                    objCor.Excluir(iCor.idCor);
                }
                else if (iTamanho != null && iTamanho.Descricao == txtDescricao.Text)
                {
                    Msg = "Tamanho excluído com sucesso!";

                    objTamanho.Excluir(iTamanho.idTamanho);
                }
                else
                {
                    MessageBox.Show("É necessário selecionar uma cor ou um tamanho para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }
                
                CarregarListas();
                Novo();

                MessageBox.Show(Msg, "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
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
        /// Lays out a title label, a top panel with the description box and radio buttons, the
        /// color list docked left with the size list filling the rest, and a bottom button bar,
        /// then wires the events. The box upper-cases input and accepts at most 20 characters, and
        /// Cor starts checked, so a plain insert defaults to a color.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItensGradeLinhaColuna));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpLinhasColunas = new DevExpress.XtraTab.XtraTabPage();
            this.tabTamanhos = new DevExpress.XtraTab.XtraTabControl();
            this.tpTamanhos = new DevExpress.XtraTab.XtraTabPage();
            this.listTamanhos = new System.Windows.Forms.ListView();
            this.lvcidColuna = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricaoColuna = new System.Windows.Forms.ColumnHeader();
            this.tabCores = new DevExpress.XtraTab.XtraTabControl();
            this.tpCores = new DevExpress.XtraTab.XtraTabPage();
            this.listCores = new System.Windows.Forms.ListView();
            this.lvcidLinha = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricaoLinha = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbTamanho = new System.Windows.Forms.RadioButton();
            this.rbCor = new System.Windows.Forms.RadioButton();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpLinhasColunas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTamanhos)).BeginInit();
            this.tabTamanhos.SuspendLayout();
            this.tpTamanhos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCores)).BeginInit();
            this.tabCores.SuspendLayout();
            this.tpCores.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(656, 430);
            this.panelControl1.TabIndex = 10;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpLinhasColunas;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabPrincipal.Size = new System.Drawing.Size(649, 381);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLinhasColunas});
            // 
            // tpLinhasColunas
            // 
            this.tpLinhasColunas.Controls.Add(this.tabTamanhos);
            this.tpLinhasColunas.Controls.Add(this.tabCores);
            this.tpLinhasColunas.Controls.Add(this.panel2);
            this.tpLinhasColunas.Name = "tpLinhasColunas";
            this.tpLinhasColunas.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpLinhasColunas.Size = new System.Drawing.Size(643, 375);
            // 
            // tabTamanhos
            // 
            this.tabTamanhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTamanhos.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabTamanhos.Location = new System.Drawing.Point(323, 96);
            this.tabTamanhos.Name = "tabTamanhos";
            this.tabTamanhos.SelectedTabPage = this.tpTamanhos;
            this.tabTamanhos.Size = new System.Drawing.Size(320, 279);
            this.tabTamanhos.TabIndex = 608;
            this.tabTamanhos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTamanhos});
            // 
            // tpTamanhos
            // 
            this.tpTamanhos.Controls.Add(this.listTamanhos);
            this.tpTamanhos.Name = "tpTamanhos";
            this.tpTamanhos.Padding = new System.Windows.Forms.Padding(2);
            this.tpTamanhos.Size = new System.Drawing.Size(314, 253);
            this.tpTamanhos.Text = "Tamanhos Cadastrados";
            // 
            // listTamanhos
            // 
            this.listTamanhos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listTamanhos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidColuna,
            this.lvcDescricaoColuna});
            this.listTamanhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listTamanhos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listTamanhos.FullRowSelect = true;
            this.listTamanhos.GridLines = true;
            this.listTamanhos.HideSelection = false;
            this.listTamanhos.Location = new System.Drawing.Point(2, 2);
            this.listTamanhos.Name = "listTamanhos";
            this.listTamanhos.Size = new System.Drawing.Size(310, 249);
            this.listTamanhos.TabIndex = 2;
            this.listTamanhos.UseCompatibleStateImageBehavior = false;
            this.listTamanhos.View = System.Windows.Forms.View.Details;
            this.listTamanhos.SelectedIndexChanged += new System.EventHandler(this.listTamanhos_SelectedIndexChanged);
            // 
            // lvcidColuna
            // 
            this.lvcidColuna.Text = "Nº";
            this.lvcidColuna.Width = 40;
            // 
            // lvcDescricaoColuna
            // 
            this.lvcDescricaoColuna.Text = "Descrição do Tamanho";
            this.lvcDescricaoColuna.Width = 247;
            // 
            // tabCores
            // 
            this.tabCores.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabCores.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabCores.Location = new System.Drawing.Point(3, 96);
            this.tabCores.Name = "tabCores";
            this.tabCores.SelectedTabPage = this.tpCores;
            this.tabCores.Size = new System.Drawing.Size(320, 279);
            this.tabCores.TabIndex = 606;
            this.tabCores.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCores});
            // 
            // tpCores
            // 
            this.tpCores.Controls.Add(this.listCores);
            this.tpCores.Name = "tpCores";
            this.tpCores.Padding = new System.Windows.Forms.Padding(2);
            this.tpCores.Size = new System.Drawing.Size(314, 253);
            this.tpCores.Text = "Cores Cadastradas";
            // 
            // listCores
            // 
            this.listCores.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidLinha,
            this.lvcDescricaoLinha});
            this.listCores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCores.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCores.FullRowSelect = true;
            this.listCores.GridLines = true;
            this.listCores.HideSelection = false;
            this.listCores.Location = new System.Drawing.Point(2, 2);
            this.listCores.Name = "listCores";
            this.listCores.Size = new System.Drawing.Size(310, 249);
            this.listCores.TabIndex = 1;
            this.listCores.UseCompatibleStateImageBehavior = false;
            this.listCores.View = System.Windows.Forms.View.Details;
            this.listCores.SelectedIndexChanged += new System.EventHandler(this.listCores_SelectedIndexChanged);
            // 
            // lvcidLinha
            // 
            this.lvcidLinha.Text = "Nº";
            this.lvcidLinha.Width = 40;
            // 
            // lvcDescricaoLinha
            // 
            this.lvcDescricaoLinha.Text = "Descrição da Cor";
            this.lvcDescricaoLinha.Width = 247;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbTamanho);
            this.panel2.Controls.Add(this.rbCor);
            this.panel2.Controls.Add(this.lblDescricao);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(640, 96);
            this.panel2.TabIndex = 607;
            // 
            // rbTamanho
            // 
            this.rbTamanho.AutoSize = true;
            this.rbTamanho.Location = new System.Drawing.Point(167, 59);
            this.rbTamanho.Name = "rbTamanho";
            this.rbTamanho.Size = new System.Drawing.Size(70, 17);
            this.rbTamanho.TabIndex = 2;
            this.rbTamanho.Text = "Tamanho";
            this.rbTamanho.UseVisualStyleBackColor = true;
            // 
            // rbCor
            // 
            this.rbCor.AutoSize = true;
            this.rbCor.Checked = true;
            this.rbCor.Location = new System.Drawing.Point(120, 59);
            this.rbCor.Name = "rbCor";
            this.rbCor.Size = new System.Drawing.Size(41, 17);
            this.rbCor.TabIndex = 1;
            this.rbCor.TabStop = true;
            this.rbCor.Text = "Cor";
            this.rbCor.UseVisualStyleBackColor = true;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(56, 35);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 25;
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(120, 32);
            this.txtDescricao.MaxLength = 20;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(353, 21);
            this.txtDescricao.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 386);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 42);
            this.panel1.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(564, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(321, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(402, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 602;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(483, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 603;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(656, 42);
            this.label1.TabIndex = 9;
            this.label1.Text = "Cores e Tamanhos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmItensGradeLinhaColuna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 472);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItensGradeLinhaColuna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cores e Tamanhos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmItensMarca_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmItensMarca_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpLinhasColunas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTamanhos)).EndInit();
            this.tabTamanhos.ResumeLayout(false);
            this.tpTamanhos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCores)).EndInit();
            this.tabCores.ResumeLayout(false);
            this.tpCores.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
