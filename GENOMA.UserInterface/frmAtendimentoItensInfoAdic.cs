/*
 * A modal dialog edits the free-text additional info of the attendance item passed in and returns
 * that same object through ItemAtend. The constructor loads the text box from the item. Ok writes
 * the trimmed text back, while Cancel, Escape and the close box leave it unchanged. Each of these
 * close paths raises FormClosing, which asks for a type when the item has no positive idItem.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public class frmAtendimentoItensInfoAdic : Form
    {
        public AtendimentosItens ItemAtend { get; private set; }
        private System.ComponentModel.IContainer components = null;
        public frmAtendimentoItensInfoAdic(AtendimentosItens _item)
        {
            InitializeComponent();

            // A null InfoAdicional yields a null Text, which the box shows as empty.
            txtInfo.Text = _item.InfoAdicional?.Trim();
            ItemAtend = _item;
        }

        private void btCancelar_Click(object sender, EventArgs e)
        { Close(); }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is not empty, so "   " is stored as "" after trimming, not as
            // null.
            ItemAtend.InfoAdicional = string.IsNullOrEmpty(txtInfo.Text) ? null : txtInfo.Text.Trim();
            Close();
        }

        private void frmAtendimentoItensInfoAdic_Shown(object sender, EventArgs e)
        {
            txtInfo.SelectAll();
            txtInfo.Focus();
        }

        private void txtInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking Enter handled keeps it in the box and only moves focus to Ok, so it
                // never confirms by itself.
                e.Handled = true;
                btOk.Focus();
            }
        }
        private void frmAtendimentoItensInfoAdic_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches the form even while txtInfo has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frmAtendimentoItensInfoAdic_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
        private void frmAtendimentoItensInfoAdic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs after Cancel and Escape as well as Ok, so unsaved items always pass through the
            // type picker.
            if (ItemAtend.idItem <= 0)
            {
                frmAtendimentoItensTipo frm = new frmAtendimentoItensTipo(ItemAtend.TipoWrapper);
                frm.ShowDialog();
                ItemAtend.TipoWrapper = frm.TipoSelecionado;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código Gerado pelo Designer
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentoItensInfoAdic));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            tpDados = new DevExpress.XtraTab.XtraTabPage();
            txtInfo = new zFerramentas.zCaixaTexto();
            label17 = new Label();
            panel1 = new Panel();
            btOk = new DevExpress.XtraEditors.SimpleButton();
            btCancelar = new DevExpress.XtraEditors.SimpleButton();
            pnCabecalho = new Panel();
            lblTitulo = new Label();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPrincipal).BeginInit();
            tabPrincipal.SuspendLayout();
            tpDados.SuspendLayout();
            panel1.SuspendLayout();
            pnCabecalho.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tabPrincipal);
            panelControl1.Controls.Add(panel1);
            panelControl1.Cursor = Cursors.Default;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 42);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(3, 3, 0, 0);
            panelControl1.Size = new System.Drawing.Size(446, 162);
            panelControl1.TabIndex = 16;
            // 
            // tabPrincipal
            // 
            tabPrincipal.Dock = DockStyle.Fill;
            tabPrincipal.Location = new System.Drawing.Point(5, 5);
            tabPrincipal.Name = "tabPrincipal";
            tabPrincipal.SelectedTabPage = tpDados;
            tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabPrincipal.Size = new System.Drawing.Size(439, 113);
            tabPrincipal.TabIndex = 603;
            tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpDados });
            // 
            // tpDados
            // 
            tpDados.Controls.Add(txtInfo);
            tpDados.Controls.Add(label17);
            tpDados.Name = "tpDados";
            tpDados.Padding = new Padding(24);
            tpDados.Size = new System.Drawing.Size(433, 107);
            // 
            // txtInfo
            // 
            txtInfo.AceitarEditar = true;
            txtInfo.AceitarVazio = true;
            txtInfo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtInfo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtInfo.BackColorAoSair = System.Drawing.Color.Empty;
            txtInfo.CharacterCasing = CharacterCasing.Upper;
            txtInfo.DisableCaret = false;
            txtInfo.DisableSelection = false;
            txtInfo.EnterToTab = false;
            txtInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtInfo.Location = new System.Drawing.Point(27, 61);
            txtInfo.Margin = new Padding(3, 3, 3, 1);
            txtInfo.MaxLength = 500;
            txtInfo.Name = "txtInfo";
            txtInfo.Size = new System.Drawing.Size(379, 21);
            txtInfo.TabIndex = 625;
            txtInfo.KeyDown += txtInfo_KeyDown;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Dock = DockStyle.Top;
            label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label17.ForeColor = System.Drawing.Color.Gray;
            label17.Location = new System.Drawing.Point(24, 24);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(385, 34);
            label17.TabIndex = 139;
            label17.Text = "Este item está configurado para solicitar informações adicionais.\r\nEscreva abaixo a informação desejada:";
            // 
            // panel1
            // 
            panel1.Controls.Add(btOk);
            panel1.Controls.Add(btCancelar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(5, 118);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(8, 0, 0, 0);
            panel1.Size = new System.Drawing.Size(439, 42);
            panel1.TabIndex = 600;
            // 
            // btOk
            // 
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.Location = new System.Drawing.Point(274, 9);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 600;
            btOk.Text = "&Ok";
            btOk.Click += btOk_Click;
            // 
            // btCancelar
            // 
            btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancelar.Location = new System.Drawing.Point(355, 9);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new System.Drawing.Size(75, 23);
            btCancelar.TabIndex = 601;
            btCancelar.Text = "&Cancelar";
            btCancelar.Click += btCancelar_Click;
            // 
            // pnCabecalho
            // 
            pnCabecalho.Controls.Add(lblTitulo);
            pnCabecalho.Dock = DockStyle.Top;
            pnCabecalho.Location = new System.Drawing.Point(0, 0);
            pnCabecalho.Name = "pnCabecalho";
            pnCabecalho.Size = new System.Drawing.Size(446, 42);
            pnCabecalho.TabIndex = 17;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = System.Drawing.Color.White;
            lblTitulo.Dock = DockStyle.Fill;
            lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Location = new System.Drawing.Point(0, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(446, 42);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "Informações Adicionais";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAtendimentoItensInfoAdic
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(446, 204);
            Controls.Add(panelControl1);
            Controls.Add(pnCabecalho);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAtendimentoItensInfoAdic";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Informações Adicionais";
            HelpButtonClicked += frmAtendimentoItensInfoAdic_HelpButtonClicked;
            FormClosing += frmAtendimentoItensInfoAdic_FormClosing;
            Shown += frmAtendimentoItensInfoAdic_Shown;
            KeyDown += frmAtendimentoItensInfoAdic_KeyDown;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabPrincipal).EndInit();
            tabPrincipal.ResumeLayout(false);
            tpDados.ResumeLayout(false);
            tpDados.PerformLayout();
            panel1.ResumeLayout(false);
            pnCabecalho.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpDados;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private Panel pnCabecalho;
        private Label lblTitulo;
        private Label label17;
        private zFerramentas.zCaixaTexto txtInfo;
    }
}
