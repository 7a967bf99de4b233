/*
 * Edits one related barcode row. It holds a text box for the code, a scale checkbox shown only
 * when the configuration has a scale, and a remove button. GetValue rebuilds the related-barcode
 * value from ItensCodBarras and the current text and checkbox state. The Leave and CheckedChanged
 * handlers pass the text through GetValue and write the result back, and removal is reported
 * through AoExcluirCodigo.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.UserInterface.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    public class controleItemCodigoBarrasRelacionado : UserControl
    {
        private Panel pnContent;

        private Panel pnCodBarras;

        private zFerramentas.zCaixaTexto txtCodBarras;

        private Panel pnAcao;

        private zFerramentas.zBotao btRemoveCodBarra;

        private Panel pnlBalanca;

        private CheckBox chkBalanca;

        public ItensCodBarras ItensCodBarras { get; set; }

        /// <summary>
        /// Reads ItensCodBarras for both ids, so it must be set before any handler runs.
        /// </summary>
        public ItensCodBarrasRelacionados GetValue() => new ItensCodBarrasRelacionados
        {
            IdCodBarras = ItensCodBarras.idCodBarras,
            IdItem = ItensCodBarras.idItem,
            ItemCodBarras = ItensCodBarras,
            Codigo = ItensCodBarras.MontarCodigoBarrasBalanca(chkBalanca.Checked, txtCodBarras.Text)?.Trim()
        };

        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check.
        /// </summary>
        public event DataItemEventHandler<ItensCodBarrasRelacionados> AoExcluirCodigo = (object a, DataItemEventArgs<ItensCodBarrasRelacionados> b) => { };

        private IContainer components = null;

        public controleItemCodigoBarrasRelacionado(ItensCodBarrasRelacionados itensCodBarrasRelacionados)
        {
            InitializeComponent();
            pnlBalanca.Visible = GENOMA.Modelos.Util.Config.PossuiBalanca;
            // Set before Text and Checked, because changing Checked runs
            // chkBalanca_CheckedChanged, which calls GetValue.
            ItensCodBarras = itensCodBarrasRelacionados?.ItemCodBarras ?? ItensCodBarras;
            txtCodBarras.Text = itensCodBarrasRelacionados?.CodigoBalancaMascarado;
            chkBalanca.Checked = itensCodBarrasRelacionados.Balanca;
            txtCodBarras.Focus();
        }

        private void txtCodBarras_Leave(object sender, System.EventArgs e)
        {
            // Leaving the box replaces the typed text with the form rebuilt by GetValue; a
            // non-empty code also sets the checkbox from the rebuilt Balanca flag.
            var itemCodBarras = GetValue();
            if (!string.IsNullOrEmpty(txtCodBarras.Text))
                chkBalanca.Checked = itemCodBarras.Balanca;

            txtCodBarras.Text = itemCodBarras.CodigoBalancaMascarado;
        }

        private void btRemoveCodBarra_Click(object sender, System.EventArgs e)
        {
            // Also wired to the panel's Click, so clicking around the icon removes the code as
            // well.
            AoExcluirCodigo(this, new DataItemEventArgs<ItensCodBarrasRelacionados>(GetValue()));
        }

        private void chkBalanca_CheckedChanged(object sender, System.EventArgs e)
        {
            var itemCodBarras = GetValue();
            // GetValue above already used the new Checked state; the limit is 6 characters for a
            // scale code and 15 otherwise.
            txtCodBarras.MaxLength = chkBalanca.Checked ? 6 : 15;
            txtCodBarras.Text = itemCodBarras.Balanca ? itemCodBarras.CodigoBalancaMascarado : itemCodBarras.Codigo;
            if (string.IsNullOrEmpty(txtCodBarras.Text))
                txtCodBarras.Focus();
        }

        #region PADRAO_GENOMA
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnContent = new Panel();
            pnCodBarras = new Panel();
            txtCodBarras = new zFerramentas.zCaixaTexto();
            pnlBalanca = new Panel();
            chkBalanca = new CheckBox();
            pnAcao = new Panel();
            btRemoveCodBarra = new zFerramentas.zBotao();
            pnContent.SuspendLayout();
            pnCodBarras.SuspendLayout();
            pnlBalanca.SuspendLayout();
            pnAcao.SuspendLayout();
            SuspendLayout();
            // 
            // pnContent
            // 
            pnContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnContent.BorderStyle = BorderStyle.FixedSingle;
            pnContent.Controls.Add(pnCodBarras);
            pnContent.Controls.Add(pnlBalanca);
            pnContent.Controls.Add(pnAcao);
            pnContent.Location = new Point(0, -2);
            pnContent.Name = "pnContent";
            pnContent.Size = new Size(731, 23);
            pnContent.TabIndex = 4;
            // 
            // pnCodBarras
            // 
            pnCodBarras.BorderStyle = BorderStyle.FixedSingle;
            pnCodBarras.Controls.Add(txtCodBarras);
            pnCodBarras.Dock = DockStyle.Fill;
            pnCodBarras.Location = new Point(0, 0);
            pnCodBarras.Name = "pnCodBarras";
            pnCodBarras.Size = new Size(609, 21);
            pnCodBarras.TabIndex = 1;
            // 
            // txtCodBarras
            // 
            txtCodBarras.AceitarEditar = true;
            txtCodBarras.AceitarVazio = true;
            txtCodBarras.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtCodBarras.BackColorAoEntrar = Color.Empty;
            txtCodBarras.BackColorAoPassarMouse = Color.Empty;
            txtCodBarras.BackColorAoSair = Color.Empty;
            txtCodBarras.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCodBarras.DisableCaret = false;
            txtCodBarras.DisableSelection = false;
            txtCodBarras.EnterToTab = true;
            txtCodBarras.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCodBarras.Location = new Point(4, 2);
            txtCodBarras.MaxLength = 15;
            txtCodBarras.Name = "txtCodBarras";
            txtCodBarras.Size = new Size(599, 14);
            txtCodBarras.TabIndex = 0;
            txtCodBarras.TextAlign = HorizontalAlignment.Right;
            txtCodBarras.Leave += txtCodBarras_Leave;
            // 
            // pnlBalanca
            // 
            pnlBalanca.BackColor = Color.White;
            pnlBalanca.BorderStyle = BorderStyle.FixedSingle;
            pnlBalanca.Controls.Add(chkBalanca);
            pnlBalanca.Cursor = Cursors.Hand;
            pnlBalanca.Dock = DockStyle.Right;
            pnlBalanca.Location = new Point(609, 0);
            pnlBalanca.Name = "pnlBalanca";
            pnlBalanca.Size = new Size(58, 21);
            pnlBalanca.TabIndex = 13;
            // 
            // chkBalanca
            // 
            chkBalanca.Anchor = AnchorStyles.None;
            chkBalanca.AutoSize = true;
            chkBalanca.Location = new Point(21, 2);
            chkBalanca.Name = "chkBalanca";
            chkBalanca.Size = new Size(15, 14);
            chkBalanca.TabIndex = 1;
            chkBalanca.UseVisualStyleBackColor = true;
            chkBalanca.CheckedChanged += chkBalanca_CheckedChanged;
            // 
            // pnAcao
            // 
            pnAcao.BorderStyle = BorderStyle.FixedSingle;
            pnAcao.Controls.Add(btRemoveCodBarra);
            pnAcao.Dock = DockStyle.Right;
            pnAcao.Location = new Point(667, 0);
            pnAcao.Name = "pnAcao";
            pnAcao.Size = new Size(62, 21);
            pnAcao.TabIndex = 8;
            pnAcao.Click += btRemoveCodBarra_Click;
            // 
            // btRemoveCodBarra
            // 
            btRemoveCodBarra.Anchor = AnchorStyles.None;
            btRemoveCodBarra.BackColor = Color.Transparent;
            btRemoveCodBarra.BackgroundImage = Resources.delete;
            btRemoveCodBarra.BackgroundImageLayout = ImageLayout.Stretch;
            btRemoveCodBarra.Cursor = Cursors.Hand;
            btRemoveCodBarra.FlatAppearance.BorderSize = 0;
            btRemoveCodBarra.FlatStyle = FlatStyle.Flat;
            btRemoveCodBarra.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btRemoveCodBarra.ForeColor = Color.Navy;
            btRemoveCodBarra.ImagemClique = Resources.delete;
            btRemoveCodBarra.ImagemFundo = Resources.delete;
            btRemoveCodBarra.ImagemInativo = Resources.delete;
            btRemoveCodBarra.ImagemMouse = Resources.delete;
            btRemoveCodBarra.Location = new Point(22, 1);
            btRemoveCodBarra.Name = "btRemoveCodBarra";
            btRemoveCodBarra.Size = new Size(16, 16);
            btRemoveCodBarra.TabIndex = 12;
            btRemoveCodBarra.TabStop = false;
            btRemoveCodBarra.UseVisualStyleBackColor = false;
            btRemoveCodBarra.Click += btRemoveCodBarra_Click;
            // 
            // controleItemCodigoBarrasRelacionado
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(pnContent);
            DoubleBuffered = true;
            Name = "controleItemCodigoBarrasRelacionado";
            Size = new Size(731, 21);
            pnContent.ResumeLayout(false);
            pnCodBarras.ResumeLayout(false);
            pnCodBarras.PerformLayout();
            pnlBalanca.ResumeLayout(false);
            pnlBalanca.PerformLayout();
            pnAcao.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
