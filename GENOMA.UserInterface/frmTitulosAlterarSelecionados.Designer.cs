using System;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public class frmTitulosAlterarSelecionados : System.Windows.Forms.Form
    {
        #region VARIÁVEIS
        private ControleGFinanceiro objCGF;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btAplicar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ImageList imageNCM;
        private DevExpress.XtraTab.XtraTabPage tpInativo;
        private System.Windows.Forms.RadioButton optAtivar;
        private System.Windows.Forms.RadioButton optInativar;
        private DevExpress.XtraTab.XtraTabPage tpGrupos;
        private DevExpress.XtraEditors.PanelControl gpGrupoFinanceiros;
        private ContextMenuStrip ctxMenuGrupo;
        private ToolStripMenuItem mnuGrupoGerenciar;
        private ToolStripMenuItem mnuGrupoExcluir;
        private ImageList imageList1;

        private string Filtro = string.Empty;
        private string RP = "R";
        public bool atualizado = false;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region CONTRUTORES
        public frmTitulosAlterarSelecionados(string filtro, string rp)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            RP = rp;
            Filtro = filtro;

            ExibirTreeView();
        }        
        #endregion

        #region EVENTOS        
        #endregion

        #region MÉTODOS
        private void ExibirTreeView()
        {
            this.Cursor = Cursors.WaitCursor;
            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, RP != "R" ? "D" : "R", false, false, 8);
            objCGF.Dock = DockStyle.Fill;

            foreach (var item in gpGrupoFinanceiros.Controls)
                if (item is ControleGFinanceiro)
                    gpGrupoFinanceiros.Controls.Remove((ControleGFinanceiro)item);

            gpGrupoFinanceiros.Controls.Add(objCGF);
            objCGF.Show();
            this.Cursor = Cursors.Default;
        }

        private void tabTitulo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            lblInfo.Text = "Serão aplicadas apenas alterações referentes a:\n" + tabTitulo.SelectedTabPage.Text +".";
        }

        private void btCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btAplicar_Click(object sender, System.EventArgs e)
        {
            var bll = new BLLTitulos();
            this.Cursor = Cursors.WaitCursor;

            if (tabTitulo.SelectedTabPage == tpInativo)
            {
                if (bll.AlterarStatus(optInativar.Checked, Filtro)) MessageBox.Show("Alteração realizada com sucesso.", tabTitulo.SelectedTabPage.Text + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (tabTitulo.SelectedTabPage == tpGrupos)
            {
                if (bll.AlterarGFinanceiro(Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag), Filtro)) MessageBox.Show("Alteração realizada com sucesso.", tabTitulo.SelectedTabPage.Text + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            this.Cursor = Cursors.Default;

            atualizado = true;
        }

        private void frmTitulosAlterarSelecionados_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        #endregion

        #region DISPOSE
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosAlterarSelecionados));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulo = new DevExpress.XtraTab.XtraTabControl();
            this.tpGrupos = new DevExpress.XtraTab.XtraTabPage();
            this.gpGrupoFinanceiros = new DevExpress.XtraEditors.PanelControl();
            this.ctxMenuGrupo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGrupoGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGrupoExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.tpInativo = new DevExpress.XtraTab.XtraTabPage();
            this.optAtivar = new System.Windows.Forms.RadioButton();
            this.optInativar = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageNCM = new System.Windows.Forms.ImageList(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulo)).BeginInit();
            this.tabTitulo.SuspendLayout();
            this.tpGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).BeginInit();
            this.ctxMenuGrupo.SuspendLayout();
            this.tpInativo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulo);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(658, 439);
            this.panelControl1.TabIndex = 6;
            // 
            // tabTitulo
            // 
            this.tabTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulo.Location = new System.Drawing.Point(5, 5);
            this.tabTitulo.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.tabTitulo.Name = "tabTitulo";
            this.tabTitulo.SelectedTabPage = this.tpGrupos;
            this.tabTitulo.Size = new System.Drawing.Size(651, 390);
            this.tabTitulo.TabIndex = 0;
            this.tabTitulo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGrupos,
            this.tpInativo});
            this.tabTitulo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTitulo_SelectedPageChanged);
            // 
            // tpGrupos
            // 
            this.tpGrupos.Controls.Add(this.gpGrupoFinanceiros);
            this.tpGrupos.Name = "tpGrupos";
            this.tpGrupos.Padding = new System.Windows.Forms.Padding(16);
            this.tpGrupos.Size = new System.Drawing.Size(645, 364);
            this.tpGrupos.Text = "Grupo Financeiro";
            // 
            // gpGrupoFinanceiros
            // 
            this.gpGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpGrupoFinanceiros.Location = new System.Drawing.Point(16, 16);
            this.gpGrupoFinanceiros.Name = "gpGrupoFinanceiros";
            this.gpGrupoFinanceiros.Size = new System.Drawing.Size(613, 332);
            this.gpGrupoFinanceiros.TabIndex = 70;
            // 
            // ctxMenuGrupo
            // 
            this.ctxMenuGrupo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGrupoGerenciar,
            this.mnuGrupoExcluir});
            this.ctxMenuGrupo.Name = "ctxMenuGrupo";
            this.ctxMenuGrupo.Size = new System.Drawing.Size(185, 48);
            // 
            // mnuGrupoGerenciar
            // 
            this.mnuGrupoGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuGrupoGerenciar.Name = "mnuGrupoGerenciar";
            this.mnuGrupoGerenciar.Size = new System.Drawing.Size(184, 22);
            this.mnuGrupoGerenciar.Text = "Gerenciar Grupos...";
            // 
            // mnuGrupoExcluir
            // 
            this.mnuGrupoExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuGrupoExcluir.Name = "mnuGrupoExcluir";
            this.mnuGrupoExcluir.Size = new System.Drawing.Size(184, 22);
            this.mnuGrupoExcluir.Text = "Excluir selecionado...";
            // 
            // tpInativo
            // 
            this.tpInativo.Controls.Add(this.optAtivar);
            this.tpInativo.Controls.Add(this.optInativar);
            this.tpInativo.Name = "tpInativo";
            this.tpInativo.Size = new System.Drawing.Size(645, 364);
            this.tpInativo.Text = "Status";
            // 
            // optAtivar
            // 
            this.optAtivar.AutoSize = true;
            this.optAtivar.Checked = true;
            this.optAtivar.Location = new System.Drawing.Point(53, 58);
            this.optAtivar.Name = "optAtivar";
            this.optAtivar.Size = new System.Drawing.Size(152, 17);
            this.optAtivar.TabIndex = 16;
            this.optAtivar.TabStop = true;
            this.optAtivar.Text = "Ativar títulos selecionados.";
            this.optAtivar.UseVisualStyleBackColor = true;
            // 
            // optInativar
            // 
            this.optInativar.AutoSize = true;
            this.optInativar.Location = new System.Drawing.Point(53, 35);
            this.optInativar.Name = "optInativar";
            this.optInativar.Size = new System.Drawing.Size(160, 17);
            this.optInativar.TabIndex = 15;
            this.optInativar.Text = "Inativar títulos selecionados.";
            this.optInativar.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.btAplicar);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 395);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(651, 42);
            this.panel1.TabIndex = 29;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo.Location = new System.Drawing.Point(8, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(462, 42);
            this.lblInfo.TabIndex = 32;
            this.lblInfo.Text = "Serão aplicadas apenas alterações referentes a:\r\nGrupo Financeiro.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btAplicar
            // 
            this.btAplicar.Location = new System.Drawing.Point(485, 9);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(75, 23);
            this.btAplicar.TabIndex = 30;
            this.btAplicar.Text = "&Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(566, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 31;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            this.imageList1.Images.SetKeyName(2, "Folder_16x_.png");
            this.imageList1.Images.SetKeyName(3, "FolderOpen_16x_.png");
            // 
            // imageNCM
            // 
            this.imageNCM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageNCM.ImageStream")));
            this.imageNCM.TransparentColor = System.Drawing.Color.Transparent;
            this.imageNCM.Images.SetKeyName(0, "btCinza.png");
            this.imageNCM.Images.SetKeyName(1, "btVerde.png");
            this.imageNCM.Images.SetKeyName(2, "btLaranja.png");
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(658, 42);
            this.pnCabecalho.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(658, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Alterar Títulos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmTitulosAlterarSelecionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 481);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosAlterarSelecionados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alterar Títulos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulosAlterarSelecionados_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulo)).EndInit();
            this.tabTitulo.ResumeLayout(false);
            this.tpGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).EndInit();
            this.ctxMenuGrupo.ResumeLayout(false);
            this.tpInativo.ResumeLayout(false);
            this.tpInativo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
