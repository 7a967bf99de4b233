using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using zFerramentas;

namespace GENOMA.UserVendaRapida
{
    partial class frmConfigurarViasParaImpressao
    {
        private PanelControl panelControl1;
        private XtraTabControl tabForma;
        private XtraTabPage tpDetalhes;
        private Label lblTitulo;
        private Label lblDescricaoImpressao;
        private zCaixaNumeros txtQtdVias;
        private Label lblEsc;
        private Label label3;
        private Label lblF10;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConfigurarViasParaImpressao));
            this.panelControl1 = new PanelControl();
            this.tabForma = new XtraTabControl();
            this.tpDetalhes = new XtraTabPage();
            this.txtQtdVias = new zCaixaNumeros();
            this.lblEsc = new Label();
            this.label3 = new Label();
            this.lblF10 = new Label();
            this.lblDescricaoImpressao = new Label();
            this.lblTitulo = new Label();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabForma)).BeginInit();
            this.tabForma.SuspendLayout();
            this.tpDetalhes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabForma);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new Size(355, 151);
            this.panelControl1.TabIndex = 3;
            // 
            // tabForma
            // 
            this.tabForma.Dock = DockStyle.Fill;
            this.tabForma.Location = new Point(5, 5);
            this.tabForma.Name = "tabForma";
            this.tabForma.SelectedTabPage = this.tpDetalhes;
            this.tabForma.ShowTabHeader = DefaultBoolean.False;
            this.tabForma.Size = new Size(348, 144);
            this.tabForma.TabIndex = 603;
            this.tabForma.TabPages.AddRange(new XtraTabPage[] { this.tpDetalhes });
            // 
            // tpDetalhes
            // 
            this.tpDetalhes.Controls.Add(this.txtQtdVias);
            this.tpDetalhes.Controls.Add(this.lblEsc);
            this.tpDetalhes.Controls.Add(this.label3);
            this.tpDetalhes.Controls.Add(this.lblF10);
            this.tpDetalhes.Controls.Add(this.lblDescricaoImpressao);
            this.tpDetalhes.Name = "tpDetalhes";
            this.tpDetalhes.Padding = new Padding(24);
            this.tpDetalhes.Size = new Size(342, 138);
            // 
            // txtQtdVias
            // 
            this.txtQtdVias.AceitarVazio = false;
            this.txtQtdVias.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtQtdVias.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtQtdVias.BackColorAoSair = Color.Empty;
            this.txtQtdVias.BorderStyle = BorderStyle.None;
            this.txtQtdVias.EnterToTab = true;
            this.txtQtdVias.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdVias.Location = new Point(180, 55);
            this.txtQtdVias.MaxLength = 1;
            this.txtQtdVias.Name = "txtQtdVias";
            this.txtQtdVias.Size = new Size(30, 26);
            this.txtQtdVias.TabIndex = 0;
            this.txtQtdVias.Text = "1";
            this.txtQtdVias.TextAlign = HorizontalAlignment.Center;
            this.txtQtdVias.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            // 
            // lblEsc
            // 
            this.lblEsc.AutoSize = true;
            this.lblEsc.Cursor = Cursors.Hand;
            this.lblEsc.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEsc.ForeColor = Color.Black;
            this.lblEsc.Location = new Point(28, 88);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new Size(103, 26);
            this.lblEsc.TabIndex = 4;
            this.lblEsc.Text = "[ESC] - Sair";
            this.lblEsc.TextAlign = ContentAlignment.MiddleCenter;
            this.lblEsc.Click += new System.EventHandler(this.LblEsc_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(216, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(56, 26);
            this.label3.TabIndex = 3;
            this.label3.Text = "via(s)";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblF10
            // 
            this.lblF10.AutoSize = true;
            this.lblF10.Cursor = Cursors.Hand;
            this.lblF10.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblF10.ForeColor = Color.Black;
            this.lblF10.Location = new Point(28, 55);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new Size(146, 26);
            this.lblF10.TabIndex = 2;
            this.lblF10.Text = "[F10] - Imprimir";
            this.lblF10.TextAlign = ContentAlignment.MiddleCenter;
            this.lblF10.Click += new System.EventHandler(this.lblF10_Click);
            // 
            // lblDescricaoImpressao
            // 
            this.lblDescricaoImpressao.AutoSize = true;
            this.lblDescricaoImpressao.Dock = DockStyle.Top;
            this.lblDescricaoImpressao.Font = new Font("Segoe UI", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoImpressao.ForeColor = Color.DimGray;
            this.lblDescricaoImpressao.Location = new Point(24, 24);
            this.lblDescricaoImpressao.Name = "lblDescricaoImpressao";
            this.lblDescricaoImpressao.Padding = new Padding(0, 0, 0, 12);
            this.lblDescricaoImpressao.Size = new Size(140, 29);
            this.lblDescricaoImpressao.TabIndex = 1;
            this.lblDescricaoImpressao.Text = "Descrição da Impressão";
            this.lblDescricaoImpressao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = Color.White;
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(355, 42);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Titulo";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmConfigurarViasParaImpressao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(355, 193);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigurarViasParaImpressao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Titulo";
            this.HelpButtonClicked += new CancelEventHandler(this.frmSelTipoConcluir_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmSelTipoConcluir_Shown);
            this.KeyDown += new KeyEventHandler(this.Enter_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmSelTipoConcluir_KeyPress);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tabForma)).EndInit();
            this.tabForma.ResumeLayout(false);
            this.tpDetalhes.ResumeLayout(false);
            this.tpDetalhes.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
