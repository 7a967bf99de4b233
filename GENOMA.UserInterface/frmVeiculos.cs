using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos.Veiculos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Veículos dos atendimentos de auto centro (menu Cadastros, "Cadastro de Veículo", e o veículo do
    /// atendimento de auto centro, que abre a tela com a placa): lista os veículos, localiza, inclui,
    /// altera e exclui pelo BLLVeiculos. Marca e modelo são digitados ou escolhidos dos já gravados;
    /// os novos são gravados com o veículo. Uma placa já informada em atendimentos não se exclui.
    /// </summary>
    public partial class frmVeiculos : Form
    {
        /// <summary>O veículo em alteração; null quando os campos são de um novo.</summary>
        VeiculoInformacoes veiculo;
        List<VeiculoInformacoes> veiculos = new List<VeiculoInformacoes>();
        List<VeiculoModelos> modelos = new List<VeiculoModelos>();

        /// <summary>
        /// O veículo gravado por último, lido de novo do banco; null quando nada foi gravado.
        /// </summary>
        public VeiculoInformacoes Veiculo { get; private set; }

        public frmVeiculos()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        /// <summary>
        /// Abre com o veículo da placa para alteração, ou com a placa num novo quando ela não está
        /// gravada.
        /// </summary>
        public frmVeiculos(string placa) : this()
        {
            if (string.IsNullOrEmpty(placa)) return;
            try
            {
                veiculo = BLLVeiculos.Exibir(placa);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (veiculo != null)
                Exibir();
            else
                txtPlaca.Text = placa;
        }

        private void Carregar()
        {
            try
            {
                // Both lists are null when the table is empty; the brands start with "(Selecione)".
                veiculos = BLLVeiculos.Listar() ?? new List<VeiculoInformacoes>();
                modelos = BLLVeiculos.ListarModelos() ?? new List<VeiculoModelos>();
                cboMarca.Items.Clear();
                cboMarca.Items.AddRange(BLLVeiculos.ListarMarcas().Where(x => x.Id > 0).Select(x => (object)x.Descricao).ToArray());
                Localizar();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Localizar()
        {
            dgvVeiculos.DataSource = Filtrar.DataList(veiculos.Select(x => new
            {
                x.Placa,
                Marca = x.Modelo.Marca.Descricao,
                Modelo = x.Modelo.Descricao,
                Ano = x.Ano + "/" + x.AnoModelo,
                x.Cor,
                x.Frota
            }), txtLocalizar.Text).ToList();
            lblQtdRegistros.Text = dgvVeiculos.Rows.Count == 1 ? "1 registro encontrado." : dgvVeiculos.Rows.Count + " registros encontrados.";
        }

        private void Novo()
        {
            veiculo = null;
            txtPlaca.Text = cboMarca.Text = cboModelo.Text = txtAno.Text = txtAnoModelo.Text = txtCor.Text = txtFrota.Text =
                txtChassi.Text = txtRenavam.Text = txtMunicipio.Text = txtUF.Text = string.Empty;
            txtPlaca.ReadOnly = false;
            gpDados.Text = "Novo veículo";
            txtPlaca.Focus();
        }

        private void Exibir()
        {
            txtPlaca.Text = veiculo.Placa;
            // The plate is the key, so it stays as it is while altering.
            txtPlaca.ReadOnly = true;
            cboMarca.Text = veiculo.Modelo.Marca.Descricao;
            cboModelo.Text = veiculo.Modelo.Descricao;
            txtAno.Text = veiculo.Ano.ToString();
            txtAnoModelo.Text = veiculo.AnoModelo.ToString();
            txtCor.Text = veiculo.Cor;
            txtFrota.Text = veiculo.Frota;
            txtChassi.Text = veiculo.Chassi;
            txtRenavam.Text = veiculo.Renavam;
            txtMunicipio.Text = veiculo.Municipio;
            txtUF.Text = veiculo.UF;
            gpDados.Text = "Alterando o veículo " + veiculo.Placa;
            cboMarca.Focus();
        }

        private void Alterar()
        {
            if (dgvVeiculos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um veículo para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                veiculo = BLLVeiculos.Exibir(dgvVeiculos.CurrentRow.Cells["colPlaca"].Value.ToString());
                Exibir();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // The plate check of the auto centre service screen, which looks vehicles up by plate.
            if (!Verificar.isPlaca(txtPlaca.Text, false))
            {
                MessageBox.Show("A placa informada não está no padrão nacional!" + "\nVerifique e tente novamente.", "Placa inválida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPlaca.Focus();
                return;
            }
            try
            {
                VeiculoInformacoes v = veiculo ?? new VeiculoInformacoes { Placa = txtPlaca.Text.Trim() };
                v.Modelo = new VeiculoModelos { Descricao = cboModelo.Text.Trim(), Marca = new VeiculoMarcas { Descricao = cboMarca.Text.Trim() } };
                v.Ano = txtAno.Valor32;
                v.AnoModelo = txtAnoModelo.Valor32;
                v.Cor = txtCor.Text.Trim();
                v.Frota = txtFrota.Text.Trim();
                v.Chassi = txtChassi.Text.Trim();
                v.Renavam = txtRenavam.Text.Trim();
                v.Municipio = txtMunicipio.Text.Trim();
                v.UF = txtUF.Text.Trim();
                if (veiculo == null)
                    BLLVeiculos.Incluir(v);
                else
                {
                    // Alterar writes the model's id, so a brand or model typed anew is saved first,
                    // as Incluir does.
                    BLLVeiculos.GravarMarca(v.Modelo.Marca);
                    BLLVeiculos.GravarModelo(v.Modelo);
                    BLLVeiculos.Alterar(v);
                }
                Veiculo = BLLVeiculos.Exibir(v.Placa);
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvVeiculos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um veículo para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Deseja realmente excluir o veículo selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                BLLVeiculos.Excluir(dgvVeiculos.CurrentRow.Cells["colPlaca"].Value.ToString());
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Offers the models already saved under the brand typed or chosen.
        /// </summary>
        private void cboMarca_TextChanged(object sender, EventArgs e)
        {
            cboModelo.Items.Clear();
            cboModelo.Items.AddRange(modelos.Where(x => x.Marca.Descricao == cboMarca.Text).Select(x => (object)x.Descricao).ToArray());
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvVeiculos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e) => Localizar();

        private void frmVeiculos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
