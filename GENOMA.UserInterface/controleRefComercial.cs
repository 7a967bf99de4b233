/*
 * Shows one reference of a person, builds a PessoasReferencias from its fields, and saves or
 * deletes it through BLLPessoas. The kind of reference is fixed at construction. The public
 * constructors use Comercial, and the protected one lets a derived class pass another kind, which
 * also changes the layout. Gravar inserts or updates and keeps the new id in idR, and btExcluir
 * deletes by idP and idR.
 */
namespace GENOMA.UserInterface
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using GENOMA.Modelos;
    using zFerramentas;

    /// <summary>
    /// One commercial reference of a person on frmPessoas (table PessoasReferencias, Tipo "C"): shown,
    /// saved and deleted through BLLPessoas, as controlePessoaConta does for the bank accounts.
    /// </summary>
    public class controleRefComercial : UserControl
    {
        public long idP = -1L;
        public int idR = -1;
        private readonly PessoaTipoRefencia tipo;
        private readonly GENOMA.BLL.BLLPessoas objP = new GENOMA.BLL.BLLPessoas();
        private zBotao btExcluir;
        private GroupControl groupControl2;
        private Panel pnDivisor;
        protected zCaixaTexto txtNome, txtEndereco, txtTelefones, txtEmail, txtNomeEmpresa, txtProfissao, txtObs;

        public controleRefComercial() : this(PessoaTipoRefencia.Comercial) { }

        public controleRefComercial(PessoasReferencias referencia) : this() => ExibirDados(referencia);

        /// <summary>
        /// tipo is set before InitializeComponent because the layout reads it to choose the labels
        /// and the number of rows.
        /// </summary>
        protected controleRefComercial(PessoaTipoRefencia tipo)
        {
            this.tipo = tipo;
            InitializeComponent();
        }

        public void ExibirDados(PessoasReferencias referencia)
        {
            idP = referencia.idPessoa;
            // The id is copied as it is. Gravar and btExcluir treat only a positive idR as saved.
            idR = referencia.idReferencia;
            txtNome.Text = referencia.Nome;
            txtEndereco.Text = referencia.Endereco;
            txtTelefones.Text = referencia.Telefones;
            txtEmail.Text = referencia.Email;
            txtNomeEmpresa.Text = referencia.NomeEmpresa;
            txtProfissao.Text = referencia.Profissao;
            txtObs.Text = referencia.Obs;
        }

        public PessoasReferencias referencia => new PessoasReferencias
        {
            idPessoa = idP,
            idReferencia = idR,
            Tipo = tipo,
            Nome = txtNome.Text,
            Endereco = txtEndereco.Text,
            Telefones = txtTelefones.Text,
            Email = txtEmail.Text,
            NomeEmpresa = txtNomeEmpresa.Text,
            Profissao = txtProfissao.Text,
            Obs = txtObs.Text
        };

        /// <summary>
        /// A reference without a name is not saved (false, no message).
        /// </summary>
        public bool Gravar(long idPessoa)
        {
            try
            {
                idP = idPessoa;
                if (string.IsNullOrWhiteSpace(txtNome.Text))
                    return false;
                // One instance is kept so that idR can be read back from the same object Incluir
                // received.
                PessoasReferencias r = referencia;
                if (idR > 0)
                    objP.Alterar(r);
                else
                {
                    objP.Incluir(r);
                    idR = r.idReferencia;
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // A reference never saved just leaves the panel.
            if (idR > 0)
            {
                if (MessageBox.Show("Deseja realmente excluir esta referência?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                try
                {
                    objP.ExcluirPessoaReferencia(idP, idR);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            Hide();
            Dispose();
        }

        /// <summary>
        /// For Pessoal, six labelled boxes are placed. Otherwise four are placed, with txtNome
        /// labelled Empresa, and txtNomeEmpresa and txtProfissao are created but never added, yet
        /// referencia still reads them. Heights follow the row count: four rows give a control
        /// 27*4+10 = 118 high and a notes group 106 high, while six give 172 and 160. Email, the
        /// fourth box, keeps normal casing.
        /// </summary>
        private void InitializeComponent()
        {
            bool pessoal = tipo == PessoaTipoRefencia.Pessoal;
            string[] rotulos = pessoal ? new[] { "Nome:", "Endereço:", "Telefones:", "Email:", "Empresa:", "Profissão:" } : new[] { "Empresa:", "Endereço:", "Telefones:", "Email:" };
            txtNome = new zCaixaTexto();
            txtEndereco = new zCaixaTexto();
            txtTelefones = new zCaixaTexto();
            txtEmail = new zCaixaTexto();
            txtNomeEmpresa = new zCaixaTexto();
            txtProfissao = new zCaixaTexto();
            txtObs = new zCaixaTexto();
            btExcluir = new zBotao();
            groupControl2 = new GroupControl();
            pnDivisor = new Panel();
            SuspendLayout();
            zCaixaTexto[] caixas = { txtNome, txtEndereco, txtTelefones, txtEmail, txtNomeEmpresa, txtProfissao };
            for (int i = 0; i < rotulos.Length; i++)
            {
                Controls.Add(new Label { AutoSize = true, Location = new Point(34, 11 + 27 * i), Text = rotulos[i] });
                caixas[i].BackColorAoEntrar = Color.FromArgb(255, 255, 192);
                caixas[i].CharacterCasing = i == 3 ? CharacterCasing.Normal : CharacterCasing.Upper;
                caixas[i].EnterToTab = true;
                caixas[i].Location = new Point(96, 8 + 27 * i);
                caixas[i].MaxLength = 100;
                caixas[i].Size = new Size(325, 21);
                caixas[i].TabIndex = i;
                Controls.Add(caixas[i]);
            }
            btExcluir.FlatAppearance.BorderSize = 0;
            btExcluir.FlatStyle = FlatStyle.Flat;
            btExcluir.Image = Properties.Resources.delete_16x;
            btExcluir.Location = new Point(8, 8);
            btExcluir.Size = new Size(21, 21);
            btExcluir.Click += btExcluir_Click;
            groupControl2.Controls.Add(txtObs);
            groupControl2.Location = new Point(427, 5);
            groupControl2.Size = new Size(335, 27 * rotulos.Length - 2);
            groupControl2.Text = "Anotações:";
            txtObs.BorderStyle = BorderStyle.None;
            txtObs.Dock = DockStyle.Fill;
            txtObs.EnterToTab = false;
            txtObs.Multiline = true;
            txtObs.ScrollBars = ScrollBars.Vertical;
            txtObs.TabIndex = 6;
            pnDivisor.BackColor = Color.LightGray;
            pnDivisor.Dock = DockStyle.Bottom;
            pnDivisor.Size = new Size(767, 2);
            BackColor = Color.White;
            Controls.Add(btExcluir);
            Controls.Add(groupControl2);
            Controls.Add(pnDivisor);
            Size = new Size(767, 27 * rotulos.Length + 10);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
