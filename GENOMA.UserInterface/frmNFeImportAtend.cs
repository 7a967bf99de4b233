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
    /// Importa vendas e ordens de serviço ainda não faturadas numa nova nota (BLLAtendimentos.
    /// RelatImportAtendNFe e BLLDocumentosFiscais.AtendimentoToDFiscal): as do período, com itens
    /// de produto para as notas de mercadoria e de serviço para as de serviço (modelos SE e SV).
    /// Depois de fechada, IdDFiscal é a nota criada (0 quando nada foi importado) e
    /// AtendsSelecionados as vendas que ela recebeu.
    /// </summary>
    public partial class frmNFeImportAtend : Form
    {
        private readonly string Modelo;
        private readonly long IdResponsavel;
        private readonly TipoFechamentoItens TipoItens;

        public long IdDFiscal { get; private set; }
        public List<Atendimentos> AtendsSelecionados { get; private set; }

        public frmNFeImportAtend(int numeroNota, string modelo, long idResponsavel)
        {
            InitializeComponent();
            Modelo = modelo;
            IdResponsavel = idResponsavel;
            TipoItens = modelo == "SE" || modelo == "SV" ? TipoFechamentoItens.Servicos : TipoFechamentoItens.Produtos;
            Text += numeroNota > 0 ? $" (nota nº {numeroNota})" : string.Empty;
            dtpDataIni.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpDataFim.Value = DateTime.Today;
            Carregar();
        }

        private void Carregar()
        {
            dgvAtendimentos.DataSource = new BLLAtendimentos().RelatImportAtendNFe(dtpDataIni.Value.Date, dtpDataFim.Value.Date, TipoItens, string.Empty);
        }

        private void btBuscar_Click(object sender, EventArgs e) => Carregar();

        private void btImportar_Click(object sender, EventArgs e)
        {
            dgvAtendimentos.EndEdit();
            var ids = dgvAtendimentos.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells[colSelecionar.Name].Value ?? false))
                .Select(r => Convert.ToInt64(r.Cells[colidAtendimento.Name].Value)).ToList();
            if (ids.Count == 0)
            {
                MessageBox.Show("Selecione ao menos um atendimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                var atendimentos = new BLLAtendimentos().Exibir(ids).ToList();
                var df = new BLLDocumentosFiscais().AtendimentoToDFiscal(atendimentos, Modelo == "55", Modelo, TipoItens, IdResponsavel);
                IdDFiscal = df?.idDFiscal ?? 0;
                AtendsSelecionados = atendimentos;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
