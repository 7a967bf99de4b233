/*
 * Edits one bank account of a person and saves or deletes it through BLLPessoas. The bank combo is
 * filled from BLLBancos first. ExibirDados then copies an account into the fields, and the conta
 * property turns the fields back into a new PessoasContas. Gravar inserts or updates that object
 * and keeps the new id in idC, which later decides between an update, a delete or a plain removal.
 * The code box and the bank combo update each other when either loses focus.
 */
namespace GENOMA.UserInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GENOMA.BLL;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using zFerramentas;

    public class controlePessoaConta : UserControl
    {
        private IContainer components = null;

        /// <summary>
        /// Both ids stay -1 until an account is shown or saved. btExcluir reads idC &lt; 0 as never
        /// saved, while Gravar updates only when idC &gt; 0.
        /// </summary>
        public long idP = -1L;
        public int idC = -1;
        private GENOMA.BLL.BLLPessoas objP = new GENOMA.BLL.BLLPessoas();
        private zPainel painel;
        private Panel pnDivisor;
        private zCaixaTexto txtConta;
        private Label label2;
        private zCaixaTexto txtAgencia;
        private Label label1;
        private GroupControl groupControl2;
        private zCaixaTexto txtObs;
        private zBotao btExcluir;
        private Label label4;
        private Label label6;
        private ToolTipController toolTip;
        private zCaixaCombo cboTipo;
        private zCaixaCodigoNumerico txtCodBanco;
        private zCaixaCombo cboBanco;

        public controlePessoaConta()
        {
            this.InitializeComponent();
            this.Bancos();
        }

        public controlePessoaConta(GENOMA.Modelos.PessoasContas conta)
        {
            this.InitializeComponent();
            // The bank list must be loaded before ExibirDados, or the bank selection would find no
            // items to match.
            this.Bancos();
            this.ExibirDados(conta);
        }

        private void Bancos()
        {
            GENOMA.BLL.BLLBancos bancos = new GENOMA.BLL.BLLBancos();
            // DisplayMember and ValueMember name properties of the items ListarBancos returns. The
            // ValueMember is what SelectedValue matches in ExibirDados, txtCodBanco_Leave and
            // conta.
            this.cboBanco.DataSource = bancos.ListarBancos();
            this.cboBanco.DisplayMember = "descricao";
            this.cboBanco.ValueMember = "idBanco";
            // The first entry starts out selected, and Gravar treats it as no bank chosen.
            this.cboBanco.SelectedIndex = 0;
        }

        /// <summary>
        /// Typing 341 and leaving selects the bank whose idBanco is 341. With no such bank, the
        /// value 0 is tried next.
        /// </summary>
        private void txtCodBanco_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtCodBanco.Text))
            {
                this.cboBanco.SelectedValue = Convert.ToInt32(this.txtCodBanco.Text);
                // A code not present in the list leaves no selection, so value 0 is selected
                // instead.
                if (this.cboBanco.SelectedIndex < 0)
                {
                    this.cboBanco.SelectedValue = 0;
                }
            }
        }

        public void ExibirDados(GENOMA.Modelos.PessoasContas conta)
        {
            // The ids are taken from the account, so a later Gravar updates this account and
            // btExcluir deletes it by these ids.
            this.idP = conta.idPessoa;
            this.idC = conta.idConta;
            this.txtCodBanco.Text = conta.idBanco.ToString();
            this.cboBanco.SelectedValue = conta.idBanco;
            // Index 0 means checking and 1 means savings, matching the order of the cboTipo items;
            // any type other than checking shows as savings.
            this.cboTipo.SelectedIndex = conta.Tipo == Modelos.PessoaTipoConta.Corrente ? 0 : 1;
            this.txtAgencia.Text = conta.Agencia;
            this.txtConta.Text = conta.Conta;
            this.txtObs.Text = conta.Obs;
        }

        /// <summary>
        /// Hide followed by Dispose takes the control off its parent's Controls, which is how the
        /// row leaves the panel.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            // An account that was never saved is removed from the panel without asking, and
            // nothing is deleted.
            if (this.idC < 0)
            {
                base.Hide();
                base.Dispose();
            }
            else
            {
                // Of the two buttons, only the Yes answer goes on to delete.
                if (System.Windows.Forms.MessageBox.Show("Deseja realmente excluir esta conta?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                {
                    try
                    {
                        this.objP.ExcluirPessoaConta(this.idP, this.idC);
                        base.Hide();
                        base.Dispose();
                    }
                    catch (Exception exception)
                    {
                        // If deletion fails, the message is shown and the row stays, with its ids
                        // unchanged.
                        System.Windows.Forms.MessageBox.Show(exception.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen bank's idBanco into the code box, so both controls show the same bank.
        /// </summary>
        private void cboBanco_Leave(object sender, EventArgs e)
        {
            if (this.cboBanco.SelectedValue != null)
            {
                this.txtCodBanco.Text = this.cboBanco.SelectedValue.ToString();
            }
        }

        private void controlePessoaConta_Load(object sender, EventArgs e)
        {
            this.txtCodBanco.Focus();
        }

        /// <summary>
        /// Returns true once the account has been inserted or updated. Any exception from
        /// BLLPessoas is shown in a message box and gives false, leaving idC as it was.
        /// </summary>
        public bool Gravar(long idPessoa)
        {
            try
            {
                this.idP = idPessoa;
                // The first entry of the bank list is never saved: the method returns false
                // without a message and nothing is written.
                if (this.cboBanco.SelectedIndex > 0)
                {
                    // Only a positive id counts as already saved; any other value inserts a new
                    // account.
                    if (this.idC > 0)
                    {
                        this.objP.Alterar(this.conta);
                    }
                    else
                    {
                        // Keep this instance, because the property builds a new object on every
                        // read, so a second read would not carry the id set by Incluir.
                        GENOMA.Modelos.PessoasContas conta = this.conta;
                        this.objP.Incluir(conta);
                        this.idC = conta.idConta;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Leave of the code box and of the bank combo,
        /// Click of btExcluir, and Load. The two cboTipo items added here fix what indexes 0 and 1
        /// mean.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem();
            this.painel = new zPainel();
            this.txtCodBanco = new zCaixaCodigoNumerico();
            this.cboBanco = new zCaixaCombo();
            this.cboTipo = new zCaixaCombo();
            this.groupControl2 = new GroupControl();
            this.txtObs = new zCaixaTexto();
            this.btExcluir = new zBotao();
            this.txtConta = new zCaixaTexto();
            this.label2 = new Label();
            this.txtAgencia = new zCaixaTexto();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.toolTip = new ToolTipController(this.components);
            this.pnDivisor = new Panel();
            this.painel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            base.SuspendLayout();
            this.painel.BackColor = Color.White;
            this.painel.BackColor2 = Color.Empty;
            this.painel.BorderColor = Color.Empty;
            this.painel.BorderWidth = 0;
            this.painel.Controls.Add(this.txtCodBanco);
            this.painel.Controls.Add(this.cboBanco);
            this.painel.Controls.Add(this.cboTipo);
            this.painel.Controls.Add(this.groupControl2);
            this.painel.Controls.Add(this.btExcluir);
            this.painel.Controls.Add(this.txtConta);
            this.painel.Controls.Add(this.label2);
            this.painel.Controls.Add(this.txtAgencia);
            this.painel.Controls.Add(this.label1);
            this.painel.Controls.Add(this.label4);
            this.painel.Controls.Add(this.label6);
            this.painel.CurveMode = CornerCurveMode.None;
            this.painel.Dock = DockStyle.Fill;
            this.painel.Location = new Point(0, 0);
            this.painel.Name = "painel";
            this.painel.Padding = new Padding(5);
            this.painel.Size = new Size(0x2ff, 0x76);
            this.painel.TabIndex = 0;
            this.painel.TextPanel = null;
            this.txtCodBanco.AceitarVazio = true;
            this.txtCodBanco.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtCodBanco.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtCodBanco.BackColorAoSair = Color.Empty;
            this.txtCodBanco.EnterToTab = true;
            this.txtCodBanco.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCodBanco.Location = new Point(0x60, 8);
            this.txtCodBanco.Margin = new Padding(3, 3, 0, 3);
            this.txtCodBanco.MaxLength = 0;
            this.txtCodBanco.Name = "txtCodBanco";
            this.txtCodBanco.QuantDigitos = 4;
            this.txtCodBanco.Size = new Size(0x25, 0x15);
            this.txtCodBanco.TabIndex = 0x85;
            this.txtCodBanco.TextAlign = HorizontalAlignment.Center;
            this.txtCodBanco.Leave += new EventHandler(this.txtCodBanco_Leave);
            this.cboBanco.AceitarIndiceZero = true;
            this.cboBanco.AceitarVazio = true;
            this.cboBanco.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBanco.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBanco.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboBanco.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboBanco.BackColorAoSair = Color.Empty;
            this.cboBanco.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboBanco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBanco.DropDownWidth = 260;
            this.cboBanco.EnterToTab = true;
            this.cboBanco.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboBanco.FormattingEnabled = true;
            this.cboBanco.Location = new Point(0x85, 8);
            this.cboBanco.Margin = new Padding(0, 3, 3, 3);
            this.cboBanco.Name = "cboBanco";
            this.cboBanco.Size = new Size(0x120, 0x15);
            this.cboBanco.TabIndex = 0x86;
            this.cboBanco.Leave += new EventHandler(this.cboBanco_Leave);
            this.cboTipo.AceitarIndiceZero = true;
            this.cboTipo.AceitarVazio = false;
            this.cboTipo.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboTipo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboTipo.BackColorAoSair = Color.Empty;
            this.cboTipo.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipo.DropDownWidth = 130;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] { "Conta Corrente", "Poupança" });
            this.cboTipo.Location = new Point(0x60, 0x23);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new Size(0x145, 0x15);
            this.cboTipo.TabIndex = 0x84;
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.txtObs);
            this.groupControl2.Location = new Point(0x1ab, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0x14f, 0x6c);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Anotações:";
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.txtObs.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtObs.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtObs.BackColorAoSair = Color.Empty;
            this.txtObs.BorderStyle = BorderStyle.None;
            this.txtObs.Dock = DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtObs.Location = new Point(2, 0x16);
            this.txtObs.MaxLength = 0xdac;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = ScrollBars.Vertical;
            this.txtObs.Size = new Size(0x14b, 0x54);
            this.txtObs.TabIndex = 5;
            this.btExcluir.BackColor = Color.Transparent;
            this.btExcluir.BackgroundImageLayout = ImageLayout.Center;
            this.btExcluir.Cursor = Cursors.Hand;
            this.btExcluir.FlatAppearance.BorderSize = 0;
            this.btExcluir.FlatStyle = FlatStyle.Flat;
            this.btExcluir.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btExcluir.ForeColor = Color.Navy;
            this.btExcluir.Image = Properties.Resources.delete_16x;
            this.btExcluir.ImagemClique = Properties.Resources.delete_16x;
            this.btExcluir.ImagemFundo = Properties.Resources.delete_16x;
            this.btExcluir.ImagemInativo = Properties.Resources.delete_16x;
            this.btExcluir.ImagemMouse = Properties.Resources.delete_16x;
            this.btExcluir.Location = new Point(8, 8);
            this.btExcluir.Margin = new Padding(0, 3, 3, 3);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new Size(0x15, 0x15);
            toolTipTitleItem.Appearance.Image = Properties.Resources.delete_16x;
            toolTipTitleItem.Appearance.Options.UseImage = true;
            toolTipTitleItem.Image = Properties.Resources.delete_16x;
            toolTipTitleItem.Text = "Excluir conta";
            superToolTip.Items.Add(toolTipTitleItem);
            this.toolTip.SetSuperTip(this.btExcluir, superToolTip);
            this.btExcluir.TabIndex = 6;
            this.btExcluir.UseVisualStyleBackColor = false;
            this.btExcluir.Click += new EventHandler(this.btExcluir_Click);
            this.txtConta.AceitarEditar = true;
            this.txtConta.AceitarVazio = true;
            this.txtConta.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtConta.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtConta.BackColorAoSair = Color.Empty;
            this.txtConta.CharacterCasing = CharacterCasing.Upper;
            this.txtConta.EnterToTab = true;
            this.txtConta.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtConta.Location = new Point(0x60, 0x59);
            this.txtConta.MaxLength = 15;
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new Size(0x145, 0x15);
            this.txtConta.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x34, 0x5c);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x26, 13);
            this.label2.TabIndex = 0x83;
            this.label2.Text = "Conta:";
            this.txtAgencia.AceitarEditar = true;
            this.txtAgencia.AceitarVazio = true;
            this.txtAgencia.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtAgencia.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtAgencia.BackColorAoSair = Color.Empty;
            this.txtAgencia.CharacterCasing = CharacterCasing.Upper;
            this.txtAgencia.EnterToTab = true;
            this.txtAgencia.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAgencia.Location = new Point(0x60, 0x3e);
            this.txtAgencia.MaxLength = 10;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new Size(0x145, 0x15);
            this.txtAgencia.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2b, 0x41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x31, 13);
            this.label1.TabIndex = 0x81;
            this.label1.Text = "Agência:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x3b, 0x26);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x1f, 13);
            this.label4.TabIndex = 0x71;
            this.label4.Text = "Tipo:";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x31, 11);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x29, 13);
            this.label6.TabIndex = 0x73;
            this.label6.Text = "Banco:";
            this.pnDivisor.BackColor = Color.LightGray;
            this.pnDivisor.Dock = DockStyle.Bottom;
            this.pnDivisor.Location = new Point(0, 0x76);
            this.pnDivisor.Name = "pnDivisor";
            this.pnDivisor.Size = new Size(0x2ff, 2);
            this.pnDivisor.TabIndex = 0x264;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.White;
            base.Controls.Add(this.painel);
            base.Controls.Add(this.pnDivisor);
            base.Name = "controlePessoaConta";
            base.Size = new Size(0x2ff, 120);
            base.Load += new EventHandler(this.controlePessoaConta_Load);
            this.painel.ResumeLayout(false);
            this.painel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Convert.ToInt32 turns a null SelectedValue into 0, so a combo with no selection yields
        /// idBanco 0.
        /// </summary>
        public Modelos.PessoasContas conta
        {
            // Builds a new object from the current field values on every read.
            get
            {
                Modelos.PessoasContas contas = new Modelos.PessoasContas();
                contas.idPessoa = this.idP;
                contas.idConta = this.idC;
                contas.idBanco = Convert.ToInt32(this.cboBanco.SelectedValue);
                // No selection (-1) is saved as checking.
                contas.Tipo = this.cboTipo.SelectedIndex <= 0 ? Modelos.PessoaTipoConta.Corrente : Modelos.PessoaTipoConta.Poupanca;
                contas.Agencia = this.txtAgencia.Text;
                contas.Conta = this.txtConta.Text;
                contas.Obs = this.txtObs.Text;
                return contas;
            }
        }
    }
}
