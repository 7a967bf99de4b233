/*
 * Shows one item for a card settlement and posts it. The constructors fill the settlement date
 * from the server clock, bind the account list, pick a default account and then call ExibirTitulo,
 * which loads the item into Titulo and the boxes. Editing the principal, fee or deduction boxes
 * recomputes the net total. The OK button checks that total and the chosen account, builds a
 * BaixaTitulo and passes it with the notes and the optional Caixa to BLLTitulos.BaixarTitulo. It
 * then offers a receipt. Titulo is shared state that the OK button, the date lock button and the
 * date Leave handler all read, so it must be loaded before any of them runs.
 */
namespace GENOMA.UserInterface
{
    using GENOMA.BLL;
    using GENOMA.Modelos;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GENOMA.UserGeral;
    using zFerramentas;

    public class frmTitulosBaixaCartao : Form
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private Panel pnCabecalho;
        private Label lblTitulo;
        private Label label11;
        private zCaixaTexto txtDocumento;
        /// <summary>
        /// Read-only net total that is kept up to date by JMD_Changed and checked by btOk_Click
        /// before posting.
        /// </summary>
        private zCaixaValores txtTotal;
        private Label label13;
        private Label label15;
        private Label label16;
        private zCaixaDatas txtDataBaixa;
        private zCaixaValores txtValor;
        private Label label18;
        private zCaixaValores txtTarifa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Label label1;
        private zCaixaCombo cboLocal;
        private zCaixaTexto txtHistorico;
        private Label lblHistorico;
        private Label label7;
        private zCaixaDatas txtVencimento;
        private zBotao btCadeadoDataBaixa;
        private zBotao btCadeadoVencimento;
        private zCaixaTexto txtPortador;
        private Label label5;
        private zCaixaTexto txtNumControle;
        private Label label4;
        private Label label3;
        private zCaixaTexto txtObs;
        private Label label2;
        private zCaixaValores txtDeducoes;

        /// <summary>
        /// Set by ExibirTitulo on every load or reload, and replaced again after posting when a
        /// receipt is requested.
        /// </summary>
        private Modelos.Titulos Titulo { get; set; }

        /// <summary>
        /// Never read in this form except to pass it unchanged to BaixarTitulo.
        /// </summary>
        private Modelos.Caixas Caixa { get; set; }

        /// <summary>
        /// Becomes true only after BaixarTitulo returns without throwing, so callers can tell
        /// whether a posting happened once the dialog is gone.
        /// </summary>
        public bool Concluido { get; private set; } = false;

        private IContainer components = null;

        public frmTitulosBaixaCartao(long idTitulo)
        {
            InitializeComponent();
            ((Control)txtDataBaixa).Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            // The list must be bound before SelectedValue is assigned, because the value is
            // matched against the bound idConta values.
            CarregarLocal();
            cboLocal.SelectedValue = Modelos.Util.Config.idContaCaixaPadrao;
            // If the configured default account is not in the list, the index stays at -1 and
            // falls back to 0. btOk_Click still refuses index 0, so the user must pick another
            // account.
            if (cboLocal.SelectedIndex < 0)
                cboLocal.SelectedIndex = 0;
            ExibirTitulo(idTitulo);
        }

        /// <summary>
        /// Used when the settlement belongs to a given cash session. The other constructor leaves
        /// Caixa null for BaixarTitulo.
        /// </summary>
        public frmTitulosBaixaCartao(long idTitulo, Modelos.Caixas _caixa)
        {
            InitializeComponent();
            Caixa = _caixa;
            ((Control)txtDataBaixa).Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            CarregarLocal();
            cboLocal.SelectedValue = Modelos.Util.Config.idContaCaixaPadrao;
            if (cboLocal.SelectedIndex < 0)
                cboLocal.SelectedIndex = 0;
            ExibirTitulo(idTitulo);
        }

        /// <summary>
        /// Items are shown by Descricao and matched by idConta. That is why SelectedValue holds an
        /// account id here and btOk_Click converts it with Convert.ToInt64.
        /// </summary>
        private void CarregarLocal()
        {
            BLLContas Bll = new BLLContas();
            ((ComboBox)cboLocal).DataSource = Bll.ListarContas(false);
            cboLocal.DisplayMember = "Descricao";
            cboLocal.ValueMember = "idConta";
        }

        /// <summary>
        /// This runs after the default account is chosen so the item's own account wins. A card's
        /// account takes precedence over the planned account; with neither, the default stays.
        /// </summary>
        private void ExibirTitulo(long idTitulo)
        {
            BLLTitulos Bll = new BLLTitulos();
            // Loaded with true here, while the receipt path in btOk_Click reloads the item with
            // false.
            Titulo = Bll.Exibir(idTitulo, true);
            txtObs.Text = Titulo.Obs;
            txtDocumento.Text = Titulo.Documento;
            txtPortador.Text = Titulo.Portador;
            txtNumControle.Text = Titulo.NumControle;
            txtHistorico.Text = Titulo.Historico;
            txtVencimento.Text = Titulo.Vencimento.ToShortDateString();
            // For a cheque item the shown principal excludes the change given back, e.g. 120,00 -
            // 20,00 = 100,00.
            if (!Titulo.Cheque)
                txtValor.Text = Titulo.Valor.ToString();
            else
                txtValor.Text = (Titulo.Valor - Titulo.CkTroco).ToString();
            // Setting these Text values, and txtValor above, fires JMD_Changed, so the total is
            // recomputed as each box is filled.
            txtTarifa.Text = Titulo.TarifaCartao.ToString();
            txtDeducoes.Text = Titulo.Deducao.ToString();
            if (Titulo.idCartao > 0L)
            {
                BLLCartoes Bll2 = new BLLCartoes();
                Modelos.Cartoes Cartao = Bll2.Exibir(Titulo.idCartao);
                cboLocal.SelectedValue = Cartao.idConta;
                return;
            }
            if (Titulo.idContaPrevista > 0L)
            {
                cboLocal.SelectedValue = Titulo.idContaPrevista;
                return;
            }
        }

        /// <summary>
        /// Closes without posting, so Concluido stays false.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This is wired to the principal, fee and deduction boxes, so the total follows every
        /// edit.
        /// </summary>
        private void JMD_Changed(object sender, EventArgs e)
        {
            ((Control)txtTotal).Text = (txtValor.Valor - txtTarifa.Valor - txtDeducoes.Valor).ToString();
        }

        /// <summary>
        /// Posting requires a positive net total and a local account other than the first entry in
        /// the list. Only a successful post closes the dialog; any exception is shown and the form
        /// stays open.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // The total is read from txtTotal rather than recomputed. For example, principal 50,00
            // with fee 30,00 and deductions 20,00 gives 0,00, which is refused.
            if (txtTotal.Valor <= 0M)
            {
                MessageBox.Show("Atenção!\n\nO valor total do título deve ser maior que zero.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!(cboLocal.SelectedIndex > 0))
            {
                // Index 0 is treated as no selection here, even though the combo itself accepts
                // index zero.
                MessageBox.Show("É necessário selecionar o local onde será gerado o movimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ((Control)cboLocal).Focus();
            }
            else
            {
                // Only principal, card fee and deductions are posted, and every other charge field
                // is zero. The cash part equals the on-screen total, e.g. 100,00 - 3,50 - 1,50 =
                // 95,00.
                BaixaTitulo _BaixaTitulo = new BaixaTitulo
                {
                    idTitulo = Titulo.idTitulo,
                    DataBaixa = txtDataBaixa.Valor,
                    Juros = 0M,
                    Multa = 0M,
                    TxCartorio = 0M,
                    TxOutras = 0M,
                    Credito = 0M,
                    Desconto = 0M,
                    Valor = txtValor.Valor,
                    Dinheiro = txtValor.Valor - txtTarifa.Valor - txtDeducoes.Valor,
                    Deducao = txtDeducoes.Valor,
                    Cheque = 0M,
                    CartaoCredito = 0M,
                    CartaoDebito = 0M,
                    TarifaCartao = txtTarifa.Valor,
                    idConta = Convert.ToInt64(cboLocal.SelectedValue)
                };
                try
                {
                    BLLTitulos Bll = new BLLTitulos();
                    // Caixa may be null when the one-argument constructor was used.
                    Bll.BaixarTitulo(_BaixaTitulo, txtObs.Text, Caixa, false);
                    // This is set before the receipt step, so if printing throws, the caller still
                    // sees the item as settled even though the form stays open.
                    Concluido = true;
                    DialogResult result = MessageBox.Show("Título baixado com sucesso.\n\nDeseja emitir um recibo?", "GENOMA Empresarial...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.Yes)
                    {
                        // The item is reloaded after posting. When it has installments, the
                        // receipt is printed for the first one instead of the item itself.
                        Titulo = Bll.Exibir(Titulo.idTitulo, false);
                        if (Titulo.Parcelas != null && Titulo.Parcelas.Count > 0L)
                            Bll.Recibo(Titulo.Parcelas[0].idTitulo);
                        else
                            Bll.Recibo(Titulo.idTitulo);
                    }
                    // Reached only when both the posting and the optional receipt finish without
                    // an exception.
                    Close();
                }
                catch (Exception ex)
                {
                    // Exceptions from BaixarTitulo, the reload or Recibo all land here, and the
                    // dialog stays open for another try.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Focus goes to the fee box because the principal, date and most other boxes start
        /// read-only.
        /// </summary>
        private void frmTituloBaixa_Shown(object sender, EventArgs e)
        {
            ((Control)txtTarifa).Focus();
        }

        private void frmTitulosBaixaCartao_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// The settlement date box starts read-only. This lock button unlocks it only when
        /// Permissao.Permitir grants the right for the item's side, and otherwise it stays locked.
        /// </summary>
        private void btCadeadoDataBaixa_Click(object sender, EventArgs e)
        {
            // Any RP other than "P" is checked against the receivable permission.
            txtDataBaixa.AceitarEditar = Permissao.Permitir(Titulo.RP != "P" ? "ALT_DAT_BAI_TIT_REC" : "ALT_DAT_BAI_TIT_PAG", true);
            if (txtDataBaixa.AceitarEditar)
                ((Control)txtDataBaixa).Focus();
        }

        private void txtDataBaixa_Leave(object sender, EventArgs e)
        {
            // An empty settlement date falls back to the server date. Reloading the item keeps
            // the fee, deductions, account and notes already entered on screen.
            if (string.IsNullOrEmpty(((Control)txtDataBaixa).Text))
                ((Control)txtDataBaixa).Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();
            // These values are saved first because ExibirTitulo overwrites them with the stored
            // fee, deductions and notes and resets the account.
            string tarifa = txtTarifa.Text;
            string deducoes = txtDeducoes.Text;
            string obs = txtObs.Text;
            int local = cboLocal.SelectedIndex;
            // ExibirTitulo does not touch txtDataBaixa, so the date just entered survives the
            // reload.
            ExibirTitulo(Titulo.idTitulo);
            txtTarifa.Text = tarifa;
            txtDeducoes.Text = deducoes;
            txtObs.Text = obs;
            // The index is restored directly. The account list is not rebound during the reload,
            // so the same index still refers to the same account.
            cboLocal.SelectedIndex = local;
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it wires the principal, fee and deduction
        /// TextChanged events to JMD_Changed, the date box Leave event, both buttons, Shown and
        /// HelpButtonClicked. The principal, date, due date and descriptive boxes start
        /// non-editable, while the fee, deductions and notes accept input.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosBaixaCartao));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            label2 = new Label();
            txtDeducoes = new zCaixaValores();
            btCadeadoVencimento = new zBotao();
            txtPortador = new zCaixaTexto();
            label5 = new Label();
            txtNumControle = new zCaixaTexto();
            label4 = new Label();
            label3 = new Label();
            txtObs = new zCaixaTexto();
            btCadeadoDataBaixa = new zBotao();
            label7 = new Label();
            cboLocal = new zCaixaCombo();
            txtVencimento = new zCaixaDatas();
            txtHistorico = new zCaixaTexto();
            lblHistorico = new Label();
            label1 = new Label();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            label11 = new Label();
            txtDocumento = new zCaixaTexto();
            txtTotal = new zCaixaValores();
            label13 = new Label();
            label15 = new Label();
            label16 = new Label();
            txtDataBaixa = new zCaixaDatas();
            txtValor = new zCaixaValores();
            label18 = new Label();
            txtTarifa = new zCaixaValores();
            panel1 = new Panel();
            btOk = new DevExpress.XtraEditors.SimpleButton();
            btCancelar = new DevExpress.XtraEditors.SimpleButton();
            pnCabecalho = new Panel();
            lblTitulo = new Label();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabTitulos).BeginInit();
            tabTitulos.SuspendLayout();
            tabDadosTitulos.SuspendLayout();
            panel1.SuspendLayout();
            pnCabecalho.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tabTitulos);
            panelControl1.Controls.Add(panel1);
            panelControl1.Cursor = Cursors.Default;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 42);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(3, 3, 0, 0);
            panelControl1.Size = new Size(493, 462);
            panelControl1.TabIndex = 12;
            // 
            // tabTitulos
            // 
            tabTitulos.Dock = DockStyle.Fill;
            tabTitulos.Location = new Point(5, 5);
            tabTitulos.Name = "tabTitulos";
            tabTitulos.SelectedTabPage = tabDadosTitulos;
            tabTitulos.Size = new Size(486, 413);
            tabTitulos.TabIndex = 603;
            tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabDadosTitulos });
            // 
            // tabDadosTitulos
            // 
            tabDadosTitulos.Controls.Add(label2);
            tabDadosTitulos.Controls.Add(txtDeducoes);
            tabDadosTitulos.Controls.Add(btCadeadoVencimento);
            tabDadosTitulos.Controls.Add(txtPortador);
            tabDadosTitulos.Controls.Add(label5);
            tabDadosTitulos.Controls.Add(txtNumControle);
            tabDadosTitulos.Controls.Add(label4);
            tabDadosTitulos.Controls.Add(label3);
            tabDadosTitulos.Controls.Add(txtObs);
            tabDadosTitulos.Controls.Add(btCadeadoDataBaixa);
            tabDadosTitulos.Controls.Add(label7);
            tabDadosTitulos.Controls.Add(cboLocal);
            tabDadosTitulos.Controls.Add(txtVencimento);
            tabDadosTitulos.Controls.Add(txtHistorico);
            tabDadosTitulos.Controls.Add(lblHistorico);
            tabDadosTitulos.Controls.Add(label1);
            tabDadosTitulos.Controls.Add(labelControl1);
            tabDadosTitulos.Controls.Add(label11);
            tabDadosTitulos.Controls.Add(txtDocumento);
            tabDadosTitulos.Controls.Add(txtTotal);
            tabDadosTitulos.Controls.Add(label13);
            tabDadosTitulos.Controls.Add(label15);
            tabDadosTitulos.Controls.Add(label16);
            tabDadosTitulos.Controls.Add(txtDataBaixa);
            tabDadosTitulos.Controls.Add(txtValor);
            tabDadosTitulos.Controls.Add(label18);
            tabDadosTitulos.Controls.Add(txtTarifa);
            tabDadosTitulos.Name = "tabDadosTitulos";
            tabDadosTitulos.Padding = new Padding(5);
            tabDadosTitulos.Size = new Size(480, 387);
            tabDadosTitulos.Text = "Dados principais";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.FromArgb(192, 0, 0);
            label2.Location = new Point(313, 170);
            label2.Name = "label2";
            label2.Size = new Size(59, 13);
            label2.TabIndex = 650;
            label2.Text = "Deduções:";
            // 
            // txtDeducoes
            // 
            txtDeducoes.AceitarEditar = true;
            txtDeducoes.AceitarNegativo = false;
            txtDeducoes.BackColorAoDesativarEdicao = Color.Empty;
            txtDeducoes.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDeducoes.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDeducoes.BackColorAoSair = Color.Empty;
            txtDeducoes.CasasDecimais = 2;
            txtDeducoes.EnterToTab = true;
            txtDeducoes.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDeducoes.ForeColor = Color.Black;
            txtDeducoes.Location = new Point(378, 167);
            txtDeducoes.Name = "txtDeducoes";
            txtDeducoes.Porcentagem = false;
            txtDeducoes.Size = new Size(60, 21);
            txtDeducoes.TabIndex = 8;
            txtDeducoes.Text = "0,00";
            txtDeducoes.TextAlign = HorizontalAlignment.Right;
            txtDeducoes.UserAlterPercent = false;
            txtDeducoes.TextChanged += new EventHandler(JMD_Changed);
            // 
            // btCadeadoVencimento
            // 
            btCadeadoVencimento.BackColor = Color.Transparent;
            btCadeadoVencimento.BackgroundImageLayout = ImageLayout.Stretch;
            btCadeadoVencimento.Cursor = Cursors.Hand;
            btCadeadoVencimento.FlatAppearance.BorderSize = 0;
            btCadeadoVencimento.FlatStyle = FlatStyle.Flat;
            btCadeadoVencimento.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btCadeadoVencimento.ForeColor = Color.Navy;
            btCadeadoVencimento.Image = (Image)resources.GetObject("btCadeadoVencimento.Image");
            btCadeadoVencimento.ImagemClique = (Bitmap)null;
            btCadeadoVencimento.ImagemFundo = (Bitmap)null;
            btCadeadoVencimento.ImagemInativo = (Bitmap)null;
            btCadeadoVencimento.ImagemMouse = (Bitmap)resources.GetObject("btCadeadoVencimento.ImagemMouse");
            btCadeadoVencimento.Location = new Point(417, 59);
            btCadeadoVencimento.Margin = new Padding(0, 3, 3, 3);
            btCadeadoVencimento.Name = "btCadeadoVencimento";
            btCadeadoVencimento.Size = new Size(21, 21);
            btCadeadoVencimento.TabIndex = 643;
            btCadeadoVencimento.UseVisualStyleBackColor = false;
            // 
            // txtPortador
            // 
            txtPortador.AceitarEditar = false;
            txtPortador.AceitarVazio = true;
            txtPortador.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtPortador.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtPortador.BackColorAoSair = Color.Empty;
            txtPortador.DisableCaret = false;
            txtPortador.DisableSelection = false;
            txtPortador.EnterToTab = true;
            txtPortador.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtPortador.Location = new Point(120, 86);
            txtPortador.MaxLength = 100;
            txtPortador.Name = "txtPortador";
            txtPortador.Size = new Size(318, 21);
            txtPortador.TabIndex = 4;
            txtPortador.TextAlign = HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(36, 62);
            label5.Name = "label5";
            label5.Size = new Size(78, 13);
            label5.TabIndex = 648;
            label5.Text = "Nº de controle:";
            // 
            // txtNumControle
            // 
            txtNumControle.AceitarEditar = false;
            txtNumControle.AceitarVazio = true;
            txtNumControle.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtNumControle.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtNumControle.BackColorAoSair = Color.Empty;
            txtNumControle.DisableCaret = false;
            txtNumControle.DisableSelection = false;
            txtNumControle.EnterToTab = true;
            txtNumControle.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtNumControle.Location = new Point(120, 59);
            txtNumControle.MaxLength = 100;
            txtNumControle.Name = "txtNumControle";
            txtNumControle.Size = new Size(126, 21);
            txtNumControle.TabIndex = 2;
            txtNumControle.TextAlign = HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(64, 89);
            label4.Name = "label4";
            label4.Size = new Size(50, 13);
            label4.TabIndex = 646;
            label4.Text = "Portador:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(41, 224);
            label3.Name = "label3";
            label3.Size = new Size(73, 13);
            label3.TabIndex = 644;
            label3.Text = "Observações:";
            // 
            // txtObs
            // 
            txtObs.AceitarEditar = true;
            txtObs.AceitarVazio = true;
            txtObs.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtObs.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtObs.BackColorAoSair = Color.Empty;
            txtObs.DisableCaret = false;
            txtObs.DisableSelection = false;
            txtObs.EnterToTab = false;
            txtObs.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtObs.Location = new Point(120, 221);
            txtObs.MaxLength = 3500;
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(318, 103);
            txtObs.TabIndex = 10;
            // 
            // btCadeadoDataBaixa
            // 
            btCadeadoDataBaixa.BackColor = Color.Transparent;
            btCadeadoDataBaixa.BackgroundImageLayout = ImageLayout.Stretch;
            btCadeadoDataBaixa.Cursor = Cursors.Hand;
            btCadeadoDataBaixa.FlatAppearance.BorderSize = 0;
            btCadeadoDataBaixa.FlatStyle = FlatStyle.Flat;
            btCadeadoDataBaixa.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btCadeadoDataBaixa.ForeColor = Color.Navy;
            btCadeadoDataBaixa.Image = (Image)resources.GetObject("btCadeadoDataBaixa.Image");
            btCadeadoDataBaixa.ImagemClique = (Bitmap)null;
            btCadeadoDataBaixa.ImagemFundo = (Bitmap)null;
            btCadeadoDataBaixa.ImagemInativo = (Bitmap)null;
            btCadeadoDataBaixa.ImagemMouse = (Bitmap)resources.GetObject("btCadeadoDataBaixa.ImagemMouse");
            btCadeadoDataBaixa.Location = new Point(417, 32);
            btCadeadoDataBaixa.Margin = new Padding(0, 3, 3, 3);
            btCadeadoDataBaixa.Name = "btCadeadoDataBaixa";
            btCadeadoDataBaixa.Size = new Size(21, 21);
            btCadeadoDataBaixa.TabIndex = 642;
            btCadeadoDataBaixa.UseVisualStyleBackColor = false;
            btCadeadoDataBaixa.Click += new EventHandler(btCadeadoDataBaixa_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(262, 62);
            label7.Name = "label7";
            label7.Size = new Size(66, 13);
            label7.TabIndex = 639;
            label7.Text = "Vencimento:";
            // 
            // cboLocal
            // 
            cboLocal.AceitarIndiceZero = true;
            cboLocal.AceitarVazio = false;
            cboLocal.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboLocal.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboLocal.BackColorAoSair = Color.Empty;
            cboLocal.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboLocal.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLocal.EnterToTab = true;
            cboLocal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboLocal.FormattingEnabled = true;
            cboLocal.Location = new Point(120, 194);
            cboLocal.Name = "cboLocal";
            cboLocal.Size = new Size(318, 21);
            cboLocal.TabIndex = 9;
            // 
            // txtVencimento
            // 
            txtVencimento.AceitarEditar = false;
            txtVencimento.AceitarVazio = false;
            txtVencimento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtVencimento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtVencimento.BackColorAoSair = Color.Empty;
            txtVencimento.EnterToTab = true;
            txtVencimento.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtVencimento.Location = new Point(334, 59);
            txtVencimento.MaxLength = 10;
            txtVencimento.Name = "txtVencimento";
            txtVencimento.Size = new Size(80, 21);
            txtVencimento.TabIndex = 3;
            txtVencimento.TextAlign = HorizontalAlignment.Center;
            txtVencimento.Valor = new DateTime(0L);
            txtVencimento.ValorNullable = new DateTime?();
            // 
            // txtHistorico
            // 
            txtHistorico.AceitarEditar = false;
            txtHistorico.AceitarVazio = true;
            txtHistorico.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtHistorico.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtHistorico.BackColorAoSair = Color.Empty;
            txtHistorico.CharacterCasing = CharacterCasing.Upper;
            txtHistorico.DisableCaret = false;
            txtHistorico.DisableSelection = false;
            txtHistorico.EnterToTab = true;
            txtHistorico.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHistorico.Location = new Point(120, 113);
            txtHistorico.MaxLength = 100;
            txtHistorico.Multiline = true;
            txtHistorico.Name = "txtHistorico";
            txtHistorico.Size = new Size(318, 48);
            txtHistorico.TabIndex = 5;
            // 
            // lblHistorico
            // 
            lblHistorico.AutoSize = true;
            lblHistorico.Location = new Point(63, 116);
            lblHistorico.Name = "lblHistorico";
            lblHistorico.Size = new Size(51, 13);
            lblHistorico.TabIndex = 637;
            lblHistorico.Text = "Histórico:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(78, 197);
            label1.Name = "label1";
            label1.Size = new Size(36, 13);
            label1.TabIndex = 632;
            label1.Text = "Local:";
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl1.LineVisible = true;
            labelControl1.Location = new Point(5, 330);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new Padding(0, 0, 0, 3);
            labelControl1.Size = new Size(470, 5);
            labelControl1.TabIndex = 628;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(252, 35);
            label11.Name = "label11";
            label11.Size = new Size(76, 13);
            label11.TabIndex = 36;
            label11.Text = "Data da baixa:";
            // 
            // txtDocumento
            // 
            txtDocumento.AceitarEditar = false;
            txtDocumento.AceitarVazio = true;
            txtDocumento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDocumento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDocumento.BackColorAoSair = Color.Empty;
            txtDocumento.DisableCaret = false;
            txtDocumento.DisableSelection = false;
            txtDocumento.EnterToTab = true;
            txtDocumento.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtDocumento.Location = new Point(120, 32);
            txtDocumento.MaxLength = 100;
            txtDocumento.Name = "txtDocumento";
            txtDocumento.Size = new Size(126, 21);
            txtDocumento.TabIndex = 0;
            txtDocumento.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            txtTotal.AceitarEditar = false;
            txtTotal.AceitarNegativo = false;
            txtTotal.BackColorAoDesativarEdicao = Color.Empty;
            txtTotal.BackColorAoEntrar = Color.Empty;
            txtTotal.BackColorAoPassarMouse = Color.Empty;
            txtTotal.BackColorAoSair = Color.Empty;
            txtTotal.BorderStyle = BorderStyle.None;
            txtTotal.CasasDecimais = 2;
            txtTotal.EnterToTab = true;
            txtTotal.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTotal.ForeColor = Color.Black;
            txtTotal.Location = new Point(190, 341);
            txtTotal.Name = "txtTotal";
            txtTotal.Porcentagem = false;
            txtTotal.Size = new Size(248, 22);
            txtTotal.TabIndex = 8;
            txtTotal.Text = "0,00";
            txtTotal.TextAlign = HorizontalAlignment.Right;
            txtTotal.UserAlterPercent = false;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(49, 35);
            label13.Name = "label13";
            label13.Size = new Size(65, 13);
            label13.TabIndex = 23;
            label13.Text = "Documento:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(37, 341);
            label15.Name = "label15";
            label15.Size = new Size(146, 21);
            label15.TabIndex = 35;
            label15.Text = "Valor total do título:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(38, 170);
            label16.Name = "label16";
            label16.Size = new Size(76, 13);
            label16.TabIndex = 26;
            label16.Text = "Valor principal:";
            // 
            // txtDataBaixa
            // 
            txtDataBaixa.AceitarEditar = false;
            txtDataBaixa.AceitarVazio = false;
            txtDataBaixa.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDataBaixa.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDataBaixa.BackColorAoSair = Color.Empty;
            txtDataBaixa.EnterToTab = true;
            txtDataBaixa.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtDataBaixa.Location = new Point(334, 32);
            txtDataBaixa.MaxLength = 10;
            txtDataBaixa.Name = "txtDataBaixa";
            txtDataBaixa.Size = new Size(80, 21);
            txtDataBaixa.TabIndex = 1;
            txtDataBaixa.TextAlign = HorizontalAlignment.Center;
            txtDataBaixa.Valor = new DateTime(0L);
            txtDataBaixa.ValorNullable = new DateTime?();
            txtDataBaixa.Leave += new EventHandler(txtDataBaixa_Leave);
            // 
            // txtValor
            // 
            txtValor.AceitarEditar = false;
            txtValor.AceitarNegativo = false;
            txtValor.BackColorAoDesativarEdicao = Color.Empty;
            txtValor.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValor.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValor.BackColorAoSair = Color.Empty;
            txtValor.CasasDecimais = 2;
            txtValor.EnterToTab = true;
            txtValor.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValor.ForeColor = Color.Black;
            txtValor.Location = new Point(120, 167);
            txtValor.Name = "txtValor";
            txtValor.Porcentagem = false;
            txtValor.Size = new Size(78, 21);
            txtValor.TabIndex = 6;
            txtValor.Text = "0,00";
            txtValor.TextAlign = HorizontalAlignment.Right;
            txtValor.UserAlterPercent = false;
            txtValor.TextChanged += new EventHandler(JMD_Changed);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = Color.FromArgb(192, 0, 0);
            label18.Location = new Point(204, 170);
            label18.Name = "label18";
            label18.Size = new Size(37, 13);
            label18.TabIndex = 31;
            label18.Text = "Tarifa:";
            // 
            // txtTarifa
            // 
            txtTarifa.AceitarEditar = true;
            txtTarifa.AceitarNegativo = false;
            txtTarifa.BackColorAoDesativarEdicao = Color.Empty;
            txtTarifa.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtTarifa.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtTarifa.BackColorAoSair = Color.Empty;
            txtTarifa.CasasDecimais = 2;
            txtTarifa.EnterToTab = true;
            txtTarifa.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtTarifa.ForeColor = Color.Black;
            txtTarifa.Location = new Point(247, 167);
            txtTarifa.Name = "txtTarifa";
            txtTarifa.Porcentagem = false;
            txtTarifa.Size = new Size(60, 21);
            txtTarifa.TabIndex = 7;
            txtTarifa.Text = "0,00";
            txtTarifa.TextAlign = HorizontalAlignment.Right;
            txtTarifa.UserAlterPercent = false;
            txtTarifa.TextChanged += new EventHandler(JMD_Changed);
            // 
            // panel1
            // 
            panel1.Controls.Add(btOk);
            panel1.Controls.Add(btCancelar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(5, 418);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(8, 0, 0, 0);
            panel1.Size = new Size(486, 42);
            panel1.TabIndex = 600;
            // 
            // btOk
            // 
            btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btOk.Location = new Point(321, 9);
            btOk.Name = "btOk";
            btOk.Size = new Size(75, 23);
            btOk.TabIndex = 601;
            btOk.Text = "&Ok";
            btOk.Click += new EventHandler(btOk_Click);
            // 
            // btCancelar
            // 
            btCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btCancelar.Location = new Point(402, 9);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size(75, 23);
            btCancelar.TabIndex = 602;
            btCancelar.Text = "&Cancelar";
            btCancelar.Click += new EventHandler(btCancelar_Click);
            // 
            // pnCabecalho
            // 
            pnCabecalho.Controls.Add(lblTitulo);
            pnCabecalho.Dock = DockStyle.Top;
            pnCabecalho.Location = new Point(0, 0);
            pnCabecalho.Name = "pnCabecalho";
            pnCabecalho.Size = new Size(493, 42);
            pnCabecalho.TabIndex = 13;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = Color.White;
            lblTitulo.Dock = DockStyle.Fill;
            lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitulo.Location = new Point(0, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(493, 42);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "Baixa de Cartão";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmTitulosBaixaCartao
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(493, 504);
            Controls.Add(panelControl1);
            Controls.Add(pnCabecalho);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTitulosBaixaCartao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Baixa de Cartão";
            HelpButtonClicked += new System.ComponentModel.CancelEventHandler(frmTitulosBaixaCartao_HelpButtonClicked);
            Shown += new EventHandler(frmTituloBaixa_Shown);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabTitulos).EndInit();
            tabTitulos.ResumeLayout(false);
            tabDadosTitulos.ResumeLayout(false);
            tabDadosTitulos.PerformLayout();
            panel1.ResumeLayout(false);
            pnCabecalho.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
