using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Mesclagem de atendimentos (ou DAVs) abertos num novo documento: os itens de todos eles,
    /// marcados para entrar (BLLAtendimentos.RelatItensMesclagem), e o cliente, entre os dos
    /// documentos, que fica no novo. O novo documento tem o tipo do primeiro; atend é ele, ou null
    /// quando a tela fecha sem mesclar.
    /// </summary>
    public partial class frmAtendimentosMesclar : Form
    {
        public Atendimentos atend;

        private readonly long[] ids;
        private readonly bool isDAV;
        private readonly List<Atendimentos> origens;

        public frmAtendimentosMesclar(long[] ids, bool isDAV)
        {
            InitializeComponent();
            this.ids = ids;
            this.isDAV = isDAV;
            var objAtend = new BLLAtendimentos();
            origens = ids.Select(id => objAtend.Exibir(id)).Where(a => a != null).ToList();
            cboCliente.DisplayMember = "Texto";
            cboCliente.ValueMember = "idAtendimento";
            cboCliente.DataSource = origens.Select(a => new { a.idAtendimento, Texto = $"{a.idAtendimento} - {a.Pessoa?.Nome}" }).ToList();
            dgvItens.DataSource = objAtend.RelatItensMesclagem(ids);
        }

        private void btMesclar_Click(object sender, EventArgs e)
        {
            var marcados = dgvItens.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["colMesclar"].Value)).ToList();
            if (marcados.Count == 0)
            {
                MessageBox.Show("Marque os itens que vão para o novo documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string filtro = string.Join(" OR ", marcados.Select(r =>
                $"(ai.idAtendimento = {Convert.ToInt64(r.Cells["colidAtendimento"].Value)} AND ai.idAtendimentoItem = {Convert.ToInt32(r.Cells["colidAtendimentoItem"].Value)})"));
            Atendimentos cliente = origens.First(a => a.idAtendimento == Convert.ToInt64(cboCliente.SelectedValue));
            try
            {
                atend = new BLLAtendimentos().Mesclar(ids, origens.First().Tipo, filtro, cliente.idPessoa, cliente.idEndereco, isDAV, cliente.CPFCNPJ);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
