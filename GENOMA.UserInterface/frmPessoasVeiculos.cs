/*
 * Edits one MDF-e vehicle record. The constructors fill the state combos and defaults, and the id
 * constructor then copies a stored vehicle into the controls. btGravar_Click copies the controls
 * back into that same object, or into a new one tied to idPessoa, and inserts or updates it
 * through ObjPV. The owner group is enabled only while chkNaoProprio is checked, and its fields
 * are saved only in that case.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// One vehicle (or trailer) of a carrier for the MDF-e (opened by frmPessoas and the MDF-e screens):
    /// a new one for the given carrier, or the stored one by its id; saved through BLLPessoasVeiculos.
    /// The owner fields are for a vehicle that does not belong to the carrier. Opened with no carrier
    /// (the MDF-e screens' "Novo"), the vehicle is the issuer's person's, whose vehicles they list.
    /// </summary>
    public partial class frmPessoasVeiculos : Form
    {
        private readonly BLLPessoasVeiculos ObjPV = new BLLPessoasVeiculos();
        private readonly long idPessoa;
        private VeiculosMDFe Veiculo;

        /// <summary>
        /// With no default emitter, or an emitter without a person, idPessoa falls back to 0.
        /// </summary>
        public frmPessoasVeiculos() : this(Util.EmitentePadrao?.Pessoa?.idPessoa ?? 0) { }

        public frmPessoasVeiculos(long idPessoa)
        {
            InitializeComponent();
            this.idPessoa = idPessoa;
            foreach (ComboBox cbo in new[] { cboUF, cboIEUF })
            {
                cbo.DataSource = BLLEstados.ListarEstados();
                // Both members are idEstado, so each combo shows the state code and SelectedValue
                // returns that same code.
                cbo.DisplayMember = cbo.ValueMember = "idEstado";
                cbo.SelectedValue = Util.EmitentePadrao?.idEstado ?? string.Empty;
            }
            cboTipoRodado.SelectedIndex = cboTipoCarroceria.SelectedIndex = 0;
            cboTpProp.SelectedIndex = 2;
            // Called directly so the owner group starts enabled or disabled to match the checkbox;
            // the handler ignores both of its arguments.
            chkNaoProprio_CheckedChanged(null, EventArgs.Empty);
        }

        public frmPessoasVeiculos(long idPessoa, int idVeiculo) : this(idPessoa)
        {
            Veiculo = ObjPV.Exibir(idVeiculo);
            // When no vehicle has that id, the form keeps the new-vehicle defaults and Veiculo
            // stays null, so saving inserts a new vehicle for idPessoa.
            if (Veiculo == null)
                return;
            txtPlaca.Text = Veiculo.Placa;
            cboUF.SelectedValue = Veiculo.UF?.idEstado ?? string.Empty;
            txtRENAVAM.Text = Veiculo.RENAVAM;
            chkReboque.Checked = Veiculo.Reboque;
            // Stored codes are clamped to 0..5 before being used as an index, e.g. 7 becomes 5 and
            // -1 becomes 0; tpProp below is clamped to 0..2 the same way.
            cboTipoRodado.SelectedIndex = Math.Min(Math.Max((int)Veiculo.TipoRodado, 0), 5);
            cboTipoCarroceria.SelectedIndex = Math.Min(Math.Max((int)Veiculo.TipoCarroceria, 0), 5);
            txtTara.Text = Veiculo.Tara.ToString("N2");
            txtCapacidadeKG.Text = Veiculo.CapacidadeKG.ToString("N2");
            txtCapacidadeM3.Text = Veiculo.CapacidadeM3.ToString("N2");
            chkNaoProprio.Checked = Veiculo.xNaoProprio;
            txtCPFCNPJ.Text = Veiculo.CPFCNPJ;
            txtNome.Text = Veiculo.Nome;
            // An RNTRC of zero or less is shown as an empty box.
            txtRNTRC.Text = Veiculo.RNTRC > 0 ? Veiculo.RNTRC.ToString() : string.Empty;
            txtIE.Text = Veiculo.IE;
            cboIEUF.SelectedValue = Veiculo.IEUF?.idEstado ?? string.Empty;
            cboTpProp.SelectedIndex = Math.Min(Math.Max((int)Veiculo.tpProp, 0), 2);
        }

        private void chkNaoProprio_CheckedChanged(object sender, EventArgs e)
        {
            gpProprietario.Enabled = chkNaoProprio.Checked;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtPlaca.Text))
            {
                MessageBox.Show("É necessário informar a placa do veículo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPlaca.Focus();
                return;
            }
            try
            {
                // Reusing the loaded object keeps its idVeiculo, which later decides between
                // Alterar and Incluir.
                VeiculosMDFe v = Veiculo ?? new VeiculosMDFe { idPessoa = idPessoa };
                v.Placa = txtPlaca.Text.Trim();
                v.UF = new Estados { idEstado = cboUF.SelectedValue?.ToString() };
                v.RENAVAM = txtRENAVAM.Text.Trim();
                v.Reboque = chkReboque.Checked;
                v.TipoRodado = (short)cboTipoRodado.SelectedIndex;
                v.TipoCarroceria = (short)cboTipoCarroceria.SelectedIndex;
                v.Tara = txtTara.Valor;
                v.CapacidadeKG = txtCapacidadeKG.Valor;
                v.CapacidadeM3 = txtCapacidadeM3.Valor;
                v.xNaoProprio = chkNaoProprio.Checked;
                // Owner data is cleared when the vehicle is the carrier's own, so unchecking the
                // box also wipes previously saved owner fields; tpProp below is written in both
                // cases.
                v.CPFCNPJ = chkNaoProprio.Checked ? txtCPFCNPJ.Text : string.Empty;
                v.Nome = chkNaoProprio.Checked ? txtNome.Text : string.Empty;
                v.RNTRC = chkNaoProprio.Checked ? txtRNTRC.Valor32 : 0;
                v.IE = chkNaoProprio.Checked ? txtIE.Text : string.Empty;
                v.IEUF = chkNaoProprio.Checked ? new Estados { idEstado = cboIEUF.SelectedValue?.ToString() } : null;
                v.tpProp = (short)cboTpProp.SelectedIndex;
                if (v.idVeiculo > 0)
                    ObjPV.Alterar(v);
                else
                    ObjPV.Incluir(v);
                Veiculo = v;
                Close();
            }
            catch (Exception erro)
            {
                // On failure the form stays open with the typed data, so the user can correct it
                // and save again.
                MessageBox.Show(erro.Message, "Erro ao gravar...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
