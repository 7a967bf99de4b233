/*
 * Shows one call notification in a Windows Forms dialog, with its description, title and
 * observations, and lets the user open the related call, mark the notification as seen, or
 * postpone it. The constructor assigns the notification through a property setter that sizes the
 * bottom panel and fills the controls. It then builds a frmChamados for the call and subscribes to
 * its alteration and deletion events. When either event's list holds this notification, the form
 * recolors and retitles itself and rebuilds the call form. Every close raises OnClose carrying the
 * notification.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;

namespace GENOMA.UserInterface
{
    public class frmMostrarNotificacao : Form
    {
        private const int ALTURA_PAINEL_INFERIOR_TAMANHO_MINIMO = 84;
        private const int ALTURA_PAINEL_INFERIOR_TAMANHO_MAXIMO = 141;

        private NotificacaoChamado notificacaoChamado;
        private frmChamados frmChamado;

        private NotificacaoChamado NotificacaoChamado
        {
            get => notificacaoChamado;

            set
            {
                if (value is null) throw new ArgumentNullException(nameof(NotificacaoChamado));
                // With observations the bottom panel shrinks to 84 so the visible tab has room.
                // Without them it grows to 141 and the tab is hidden.
                int altura = value.TemObservacoes ? ALTURA_PAINEL_INFERIOR_TAMANHO_MINIMO : ALTURA_PAINEL_INFERIOR_TAMANHO_MAXIMO;
                pnlBottom.Size = new Size(pnlBottom.Size.Width, altura);
                tabPrincipal.Visible = value.TemObservacoes;
                lblDescricao.Text = value.ToStringSemData();
                Text = value.ToString();
                txtObservacoes.Text = value.Observacoes;
                // The field is stored only after the controls are updated, and a null value throws
                // before anything changes.
                notificacaoChamado = value;
            }
        }

        /// <summary>
        /// The empty default delegate keeps the Invoke in the FormClosed handler from running on
        /// null when nobody subscribed.
        /// </summary>
        public event DataItemEventHandler<NotificacaoChamado> OnClose = delegate { };

        public frmMostrarNotificacao(NotificacaoChamado notificacaoChamado)
        {
            if (notificacaoChamado is null) throw new ArgumentNullException(nameof(notificacaoChamado));
            InitializeComponent();
            NotificacaoChamado = notificacaoChamado;
            // This must follow the property assignment, because CreateInstance reads IdChamado
            // from it.
            frmChamado = CreateInstance(NotificacaoChamado);
        }

        private frmChamados CreateInstance(NotificacaoChamado notificacaoChamado)
        {
            // Opens the call form on the notification's IdChamado with creation of new calls
            // turned off.
            frmChamados frmChamado = new frmChamados(notificacaoChamado.IdChamado, null, 0, string.Empty)
            {
                PodeCriarNovoChamado = false
            };
            frmChamado.AoDeletarNotificacoes += FrmChamado_AoDeletarNotificacoes;
            frmChamado.AoAlterarNotificacoes += FrmChamado_AoAlterarNotificacoes;
            return frmChamado;
        }

        private void FrmChamado_AoAlterarNotificacoes(object sender, ListDataItemEventArgs<NotificacaoChamado> e)
        {
            // Events about other notifications are ignored.
            if (!e.ListDataItem.Contains(NotificacaoChamado)) return;
            lblDescricao.ForeColor = Color.DarkOrange;
            Text = $"{NotificacaoChamado} (Alterado)";
            // A fresh call form is built, so the next btnChamado click opens a new instance for
            // the same call.
            frmChamado = CreateInstance(NotificacaoChamado);
        }

        private void FrmChamado_AoDeletarNotificacoes(object sender, ListDataItemEventArgs<NotificacaoChamado> e)
        {
            if (!e.ListDataItem.Contains(NotificacaoChamado)) return;
            lblDescricao.ForeColor = Color.Crimson;
            Text = $"{NotificacaoChamado} (Excluído)";
            // Deletion disables the open-call and mark-as-seen paths, both buttons and labels. The
            // postpone paths stay enabled, and they are the way to close the form.
            btnChamado.Enabled = false;
            btnOk.Enabled = false;
            label1.Enabled = false;
            label2.Enabled = false;
            frmChamado = CreateInstance(NotificacaoChamado);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Anticipated notifications close without being saved. Any other notification is
            // flagged as notified and persisted through the BLL first.
            if (!NotificacaoChamado.NotificacaoAntecipada)
            {
                NotificacaoChamado.JaFoiNotificadoWapper = true;
                BLLNotificacaoChamado bLLNotificacaoChamado = new BLLNotificacaoChamado();
                bLLNotificacaoChamado.Alterar(NotificacaoChamado);
            }
            Close();
        }

        private const int CP_NOCLOSE_BUTTON = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // OR-ing this class style into the window class disables the title-bar close
                // button, so the form closes through its own buttons and labels.
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        private void btnChamado_Click(object sender, EventArgs e)
        {
            // The call form opens modally over this one.
            frmChamado.ShowDialog();
        }

        private void btnPostergar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMostrarNotificacao_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after any close, whether from mark-as-seen or postpone, so listeners always get
            // the notification back.
            OnClose.Invoke(this, new DataItemEventArgs<NotificacaoChamado>(NotificacaoChamado));
        }

        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMostrarNotificacao));
            this.pnlBottom = new Panel();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnPostergar = new SimpleButton();
            this.btnChamado = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.lblDescricao = new Label();
            this.tabPrincipal = new XtraTabControl();
            this.tpPagina = new XtraTabPage();
            this.txtObservacoes = new zFerramentas.zCaixaTexto();
            this.panelControl1 = new PanelControl();
            this.pnlBottom.SuspendLayout();
            ((ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpPagina.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Controls.Add(this.label2);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Controls.Add(this.btnPostergar);
            this.pnlBottom.Controls.Add(this.btnChamado);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 124);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new Size(507, 92);
            this.pnlBottom.TabIndex = 603;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Cursor = Cursors.Hand;
            this.label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Green;
            this.label3.Location = new Point(324, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 15);
            this.label3.TabIndex = 649;
            this.label3.Text = "VER DEPOIS";
            this.label3.Click += new EventHandler(this.btnPostergar_Click);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Cursor = Cursors.Hand;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Green;
            this.label2.Location = new Point(206, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 15);
            this.label2.TabIndex = 649;
            this.label2.Text = "VISUALIZADO";
            this.label2.Click += new EventHandler(this.btOk_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Green;
            this.label1.Location = new Point(101, 68);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 15);
            this.label1.TabIndex = 648;
            this.label1.Text = "CHAMADO";
            this.label1.Click += new EventHandler(this.btnChamado_Click);
            // 
            // btnPostergar
            // 
            this.btnPostergar.Anchor = AnchorStyles.Right;
            this.btnPostergar.Cursor = Cursors.Hand;
            this.btnPostergar.Image = ((Image)(resources.GetObject("btnPostergar.Image")));
            this.btnPostergar.ImageLocation = ImageLocation.MiddleCenter;
            this.btnPostergar.Location = new Point(341, 10);
            this.btnPostergar.Name = "btnPostergar";
            this.btnPostergar.Size = new Size(54, 54);
            this.btnPostergar.TabIndex = 647;
            this.btnPostergar.Text = "Ok";
            this.btnPostergar.Click += new EventHandler(this.btnPostergar_Click);
            // 
            // btnChamado
            // 
            this.btnChamado.Anchor = AnchorStyles.Right;
            this.btnChamado.Cursor = Cursors.Hand;
            this.btnChamado.Image = Properties.Resources.view_details_48;
            this.btnChamado.ImageLocation = ImageLocation.MiddleCenter;
            this.btnChamado.Location = new Point(111, 10);
            this.btnChamado.Name = "btnChamado";
            this.btnChamado.Size = new Size(54, 54);
            this.btnChamado.TabIndex = 647;
            this.btnChamado.Click += new EventHandler(this.btnChamado_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Right;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.Image = Properties.Resources.ok_48;
            this.btnOk.ImageLocation = ImageLocation.MiddleCenter;
            this.btnOk.Location = new Point(226, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(54, 54);
            this.btnOk.TabIndex = 647;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new EventHandler(this.btOk_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.BackColor = Color.White;
            this.lblDescricao.Dock = DockStyle.Top;
            this.lblDescricao.Font = new Font("Calibri", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new Point(0, 0);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new Size(507, 53);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Notificação";
            this.lblDescricao.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.tabPrincipal.Location = new Point(3, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpPagina;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new Size(500, 64);
            this.tabPrincipal.TabIndex = 605;
            this.tabPrincipal.TabPages.AddRange(new XtraTabPage[] {
            this.tpPagina});
            // 
            // tpPagina
            // 
            this.tpPagina.Controls.Add(this.txtObservacoes);
            this.tpPagina.Name = "tpPagina";
            this.tpPagina.Padding = new Padding(32);
            this.tpPagina.Size = new Size(494, 58);
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.AceitarEditar = true;
            this.txtObservacoes.AceitarVazio = true;
            this.txtObservacoes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.txtObservacoes.BackColorAoEntrar = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObservacoes.BackColorAoPassarMouse = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObservacoes.BackColorAoSair = Color.Empty;
            this.txtObservacoes.Enabled = false;
            this.txtObservacoes.EnterToTab = false;
            this.txtObservacoes.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtObservacoes.Location = new Point(3, 3);
            this.txtObservacoes.MaxLength = 300;
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.Size = new Size(489, 52);
            this.txtObservacoes.TabIndex = 648;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 53);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(3, 3, 0, 0);
            this.panelControl1.Size = new Size(507, 163);
            this.panelControl1.TabIndex = 6;
            // 
            // frmMostrarNotificacao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(507, 216);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblDescricao);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMostrarNotificacao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.FormClosed += new FormClosedEventHandler(this.frmMostrarNotificacao_FormClosed);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpPagina.ResumeLayout(false);
            this.tpPagina.PerformLayout();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel pnlBottom;
        private SimpleButton btnChamado;
        private SimpleButton btnOk;
        private Label lblDescricao;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tpPagina;
        private zFerramentas.zCaixaTexto txtObservacoes;
        private PanelControl panelControl1;
        private SimpleButton btnPostergar;
        private Label label3;
        private Label label2;
        private Label label1;
    }
}
