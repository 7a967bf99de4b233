/*
 * Shows one company partner, builds a PessoasSocios from its fields, and saves or deletes it
 * through BLLPessoas. The constructor fills the fields from a partner, and the socio property
 * builds a new object on every read. Gravar inserts or updates that object and keeps the new id in
 * idS, and btExcluir deletes by idP and idS.
 */
namespace GENOMA.UserInterface
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GENOMA.Modelos;
    using zFerramentas;

    /// <summary>
    /// One partner of a company on frmPessoas (table PessoasSocios): shown, saved and deleted through
    /// BLLPessoas, as controlePessoaConta does for the bank accounts.
    /// </summary>
    public class controlePessoaSocio : UserControl
    {
        public long idP = -1L;
        public int idS = -1;
        private readonly GENOMA.BLL.BLLPessoas objP = new GENOMA.BLL.BLLPessoas();
        private zCaixaTexto txtNome, txtTelefones;
        private zCaixaCPFCNPJ txtCPF;
        private zCaixaCombo cboSexo;
        private zCaixaDatas txtNascimento;
        private zCaixaValores txtPercentual;
        private CheckBox chkAdm;
        private zBotao btExcluir;

        public controlePessoaSocio()
        {
            InitializeComponent();
        }

        public controlePessoaSocio(PessoasSocios socio) : this()
        {
            idP = socio.idPessoa;
            // An id of 0 or less becomes -1, so Gravar inserts the partner and btExcluir removes
            // the row without a database call.
            idS = socio.idSocio > 0 ? socio.idSocio : -1;
            txtNome.Text = socio.Nome;
            txtCPF.Text = socio.CPF;
            // Index 0 is FEMININO and 1 is MASCULINO, in the order of cboSexo's items. Any other
            // code leaves no selection, which socio turns back into an empty string.
            cboSexo.SelectedIndex = socio.Sexo == "M" ? 1 : socio.Sexo == "F" ? 0 : -1;
            txtNascimento.ValorNullable = socio.Nascimento;
            txtTelefones.Text = socio.Telefones;
            txtPercentual.Text = socio.Percentual.ToString("N2");
            chkAdm.Checked = socio.Adm;
        }

        public PessoasSocios socio => new PessoasSocios
        {
            idPessoa = idP,
            idSocio = idS,
            Nome = txtNome.Text,
            CPF = txtCPF.Text,
            Sexo = cboSexo.SelectedIndex == 1 ? "M" : cboSexo.SelectedIndex == 0 ? "F" : string.Empty,
            Nascimento = txtNascimento.ValorNullable,
            Telefones = txtTelefones.Text,
            Percentual = txtPercentual.Valor,
            Adm = chkAdm.Checked
        };

        /// <summary>
        /// A partner without a name is not saved (false, no message).
        /// </summary>
        public bool Gravar(long idPessoa)
        {
            try
            {
                idP = idPessoa;
                if (string.IsNullOrWhiteSpace(txtNome.Text))
                    return false;
                // One instance is kept so that the idSocio read back after Incluir comes from the
                // same object Incluir received.
                PessoasSocios s = socio;
                if (idS > 0)
                    objP.Alterar(s);
                else
                {
                    objP.Incluir(s);
                    idS = s.idSocio;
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
            // A partner never saved just leaves the panel.
            if (idS > 0)
            {
                if (MessageBox.Show("Deseja realmente excluir este sócio?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                try
                {
                    objP.ExcluirPessoaSocio(idP, idS);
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
        /// Lays out six fields in two columns of three. For i = 4 (Telefones), x is 380 and y is 8
        /// + 27 = 35, so the label sits at (410, 38) and the 250-wide box at (490, 35).
        /// </summary>
        private void InitializeComponent()
        {
            txtNome = new zCaixaTexto { CharacterCasing = CharacterCasing.Upper, MaxLength = 100 };
            txtCPF = new zCaixaCPFCNPJ { AceitarVazio = true, VerificarCNPJ = false, MaxLength = 14 };
            cboSexo = new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList };
            cboSexo.Items.AddRange(new object[] { "FEMININO", "MASCULINO" });
            txtNascimento = new zCaixaDatas();
            txtTelefones = new zCaixaTexto { MaxLength = 100 };
            txtPercentual = new zCaixaValores { CasasDecimais = 2, Porcentagem = true, Text = "0,00%", TextAlign = HorizontalAlignment.Right };
            chkAdm = new CheckBox { AutoSize = true, Text = "Administrador" };
            btExcluir = new zBotao();
            SuspendLayout();
            Control[] campos = { txtNome, txtCPF, cboSexo, txtNascimento, txtTelefones, txtPercentual };
            string[] rotulos = { "Nome:", "CPF:", "Sexo:", "Nascimento:", "Telefones:", "Participação:" };
            for (int i = 0; i < campos.Length; i++)
            {
                // two columns of three fields
                int x = i < 3 ? 0 : 380, y = 8 + 27 * (i % 3);
                Controls.Add(new Label { AutoSize = true, Location = new Point(x + 30, y + 3), Text = rotulos[i] });
                campos[i].Location = new Point(x + 110, y);
                campos[i].Size = new Size(i == 0 || i == 4 ? 250 : 120, 21);
                campos[i].TabIndex = i;
                Controls.Add(campos[i]);
            }
            chkAdm.Location = new Point(490, 64);
            chkAdm.TabIndex = 6;
            btExcluir.FlatAppearance.BorderSize = 0;
            btExcluir.FlatStyle = FlatStyle.Flat;
            btExcluir.Image = Properties.Resources.delete_16x;
            btExcluir.Location = new Point(8, 8);
            btExcluir.Size = new Size(21, 21);
            btExcluir.Click += btExcluir_Click;
            Controls.Add(chkAdm);
            Controls.Add(btExcluir);
            Controls.Add(new Panel { BackColor = Color.LightGray, Dock = DockStyle.Bottom, Height = 2 });
            BackColor = Color.White;
            Size = new Size(767, 96);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
