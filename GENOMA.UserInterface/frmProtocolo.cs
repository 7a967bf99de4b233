/*
 * Edits and prints one delivery protocol. The constructor loads the saved record through
 * BLLProtocolos when the id is positive, fills the recipient list and copies the stored values
 * into the controls. Picking a recipient rebinds the address list to that person's addresses.
 * Protocolo holds the loaded record, or null for a new one, and Exibir updates the header, the
 * print button and the date box from it. Gravar checks the required fields, updates or inserts,
 * then reloads Protocolo so that printing works on the stored record.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Protocolo de entrega (aberto pelo menu e por ctrRelatProtocolos): destinatário e seu
    /// endereço, assunto e data de recebimento; grava pelo BLLProtocolos e imprime o recibo.
    /// Sem id abre um protocolo novo; com id, o protocolo gravado.
    /// </summary>
    public class frmProtocolo : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblPessoa, lblEndereco, lblAssunto, lblNumero;
        private ComboBox cboPessoa, cboEndereco;
        private TextBox txtAssunto;
        private CheckBox chkRecebido;
        private zFerramentas.zCaixaDatas txtDataRecebimento;
        private DevExpress.XtraEditors.SimpleButton btGravar, btImprimir, btFechar;
        private readonly BLLProtocolos objProtocolo = new BLLProtocolos();
        private Protocolos Protocolo;

        public frmProtocolo() : this(0) { }

        public frmProtocolo(long idProtocolo)
        {
            InitializeComponent();
            // A null Protocolo marks a new protocol; Exibir, btGravar_Click and btImprimir_Click
            // all test it.
            Protocolo = idProtocolo > 0 ? objProtocolo.Exibir(idProtocolo) : null;
            // The recipient list must be bound before the stored values are assigned, or
            // SelectedValue has no items to match.
            CarregarPessoas(Protocolo?.idPessoa ?? 0);
            if (Protocolo != null)
            {
                // Setting the recipient fires cboPessoa_SelectedIndexChanged, which binds that
                // person's addresses, so it must come before the address is assigned.
                cboPessoa.SelectedValue = Protocolo.idPessoa;
                cboEndereco.SelectedValue = Protocolo.idEndereco;
                txtAssunto.Text = Protocolo.Assunto;
                // Checking the box fires chkRecebido_CheckedChanged, which may put today's date in
                // an empty box; the next line then overwrites it with the stored date.
                chkRecebido.Checked = Protocolo.DataRecebimento.HasValue;
                if (Protocolo.DataRecebimento.HasValue) txtDataRecebimento.Text = Protocolo.DataRecebimento.Value.ToShortDateString();
            }
            Exibir();
        }

        private void Exibir()
        {
            lblNumero.Text = Protocolo == null ? "Novo protocolo" : "Protocolo: " + Protocolo.idProtocolo + " - Emissão: " + Protocolo.Emissao.ToString("g");
            // Printing needs a record that has already been saved.
            btImprimir.Enabled = Protocolo != null;
            txtDataRecebimento.Enabled = chkRecebido.Checked;
        }

        private void CarregarPessoas(long idPessoa)
        {
            cboPessoa.DisplayMember = "Nome";
            cboPessoa.ValueMember = "Id";
            cboPessoa.DataSource = new BLLPessoas().ListarPessoas(idPessoa);
            // Leaves no recipient chosen, so the address list is cleared until the user picks one.
            cboPessoa.SelectedIndex = -1;
        }

        private void cboPessoa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the id is 0, and the address list is unbound.
            long idPessoa = (cboPessoa.SelectedItem as PessoasIdNome)?.Id ?? 0;
            cboEndereco.DisplayMember = "Extenso";
            cboEndereco.ValueMember = "idEndereco";
            cboEndereco.DataSource = idPessoa > 0 ? new BLLPessoas().EnderecosPorPessoa(idPessoa) : null;
        }

        private void chkRecebido_CheckedChanged(object sender, EventArgs e)
        {
            // Today's date is filled in only when the box is empty, so an earlier date survives
            // unchecking and checking again.
            if (chkRecebido.Checked && txtDataRecebimento.Text.Trim() == string.Empty)
                txtDataRecebimento.Text = DateTime.Today.ToShortDateString();
            Exibir();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // The pattern variable pessoa is reused below for the recipient id.
            if (!(cboPessoa.SelectedItem is PessoasIdNome pessoa) || cboEndereco.SelectedValue == null || txtAssunto.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Destinatário, endereço e assunto são campos obrigatórios e não devem ficar em branco.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // When editing, the loaded record itself is changed; otherwise a new object is
                // built.
                var prot = Protocolo ?? new Protocolos();
                prot.idPessoa = pessoa.Id ?? 0;
                prot.idEndereco = Convert.ToInt32(cboEndereco.SelectedValue);
                prot.Assunto = txtAssunto.Text.Trim();
                prot.DataRecebimento = chkRecebido.Checked ? txtDataRecebimento.Valor : (DateTime?)null;
                // A positive id means the record already exists and is updated; any other id
                // inserts it.
                if (prot.idProtocolo > 0)
                    objProtocolo.Alterar(prot);
                else
                    objProtocolo.Incluir(prot);
                // Reloads the stored record so Exibir shows its number and issue date and enables
                // printing.
                Protocolo = objProtocolo.Exibir(prot.idProtocolo);
                Exibir();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered data.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Imprimir takes a set of ids; here it gets only the current one.
                if (Protocolo != null) objProtocolo.Imprimir(new[] { Protocolo.idProtocolo });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 3-pixel offset lines the label text up with the control at the same y; for example,
        /// y = 40 puts the label at 43.
        /// </summary>
        private static Label Rotulo(string texto, int y) => new Label { AutoSize = true, Location = new Point(12, y + 3), Text = texto };

        private void InitializeComponent()
        {
            this.lblNumero = new Label { AutoSize = true, Location = new Point(12, 12), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
            this.lblPessoa = Rotulo("Destinatário:", 40);
            this.lblEndereco = Rotulo("Endereço:", 67);
            this.lblAssunto = Rotulo("Assunto:", 94);
            this.cboPessoa = new ComboBox { Location = new Point(100, 40), Size = new Size(440, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboEndereco = new ComboBox { Location = new Point(100, 67), Size = new Size(440, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.txtAssunto = new TextBox { Location = new Point(100, 94), Size = new Size(440, 90), Multiline = true, ScrollBars = ScrollBars.Vertical };
            this.chkRecebido = new CheckBox { AutoSize = true, Location = new Point(100, 194), Text = "Recebido em:" };
            this.txtDataRecebimento = new zFerramentas.zCaixaDatas { Location = new Point(200, 192), Size = new Size(90, 21) };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(288, 228), Size = new Size(80, 26), Text = "Gravar" };
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton { Location = new Point(374, 228), Size = new Size(80, 26), Text = "Imprimir" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(460, 228), Size = new Size(80, 26), Text = "Fechar" };
            this.cboPessoa.SelectedIndexChanged += new EventHandler(this.cboPessoa_SelectedIndexChanged);
            this.chkRecebido.CheckedChanged += new EventHandler(this.chkRecebido_CheckedChanged);
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            this.btImprimir.Click += new EventHandler(this.btImprimir_Click);
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(554, 266);
            this.Controls.AddRange(new Control[] { lblNumero, lblPessoa, lblEndereco, lblAssunto, cboPessoa, cboEndereco, txtAssunto, chkRecebido, txtDataRecebimento, btGravar, btImprimir, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Protocolo...";
        }
    }
}
