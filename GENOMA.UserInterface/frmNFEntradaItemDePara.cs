using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Identificação dos itens do XML da nota de entrada (de/para do código do fornecedor para o
    /// item do cadastro). Os itens já ligados pelo de/para ou pelo código de barras vêm
    /// identificados; os demais são escolhidos em frmLocalizarItem. Ao concluir, o de/para é
    /// gravado (BLLNFFornItensDePara) e o CFOP de saída do fornecedor passa ao de entrada.
    /// </summary>
    public partial class frmNFEntradaItemDePara : Form
    {
        private readonly List<DocumentosFiscaisItens> itens;
        private readonly DocumentosFiscais DF;
        private readonly bool transferencia;

        /// <summary>
        /// Set to true only after Concluir saves every item, so callers can check it once the form
        /// closes.
        /// </summary>
        public bool TodosIdentificados { get; private set; }
        public List<DocumentosFiscaisItens> Identificados { get; private set; } = new List<DocumentosFiscaisItens>();

        public frmNFEntradaItemDePara(List<DocumentosFiscaisItens> itens, DocumentosFiscais DF, bool transferencia,
            List<NFFornItensDePara> listaDePara, List<DadosItensCodBarrasFornItens> listaICB)
        {
            InitializeComponent();
            this.itens = itens;
            this.DF = DF;
            this.transferencia = transferencia;

            foreach (DocumentosFiscaisItens item in itens)
            {
                // Descrição do item do cadastro já ligado (de/para primeiro, depois o código de barras).
                string descricao = string.Empty;
                // Both lookups also match the item's current idItem, so a de/para saved for a
                // different registered item is ignored here.
                var dePara = listaDePara?.FirstOrDefault(x => x.codFornItem == item.codForn && x.idItem == item.idItem);
                var icb = listaICB?.FirstOrDefault(x => x.idItem == item.idItem && x.idCodBarras == item.idCodBarras);
                if (item.idItem > 0)
                {
                    descricao = dePara?.Descricao ?? icb?.Descricao ?? string.Empty;
                    // Items without an idItem keep an empty description and their own Tipo; a
                    // de/para Tipo wins over the barcode one.
                    item.Tipo = dePara?.Tipo ?? icb?.Tipo ?? (short)item.Tipo;
                }
                // Rows follow the order of itens, and Identificar uses the row index as the index
                // into itens.
                dgvItens.Rows.Add(item.codForn, item.Descricao, item.QtdeComercial, item.UnidComercial, item.idItem > 0 ? (object)item.idItem : null, descricao);
            }
        }

        private void Identificar()
        {
            if (dgvItens.CurrentRow == null) return;

            frmLocalizarItem frm = new frmLocalizarItem(new PreferenciasLocalizarItem { Exibir_Produtos = true, Exibir_Servicos = true });
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Closing the search without a choice, or with idItem 0, leaves both the item and its
            // row unchanged.
            if (frm.Item == null || frm.Item.idItem == 0) return;

            DocumentosFiscaisItens item = itens[dgvItens.CurrentRow.Index];
            item.idItem = frm.Item.idItem;
            // A barcode picked in the search takes priority over the item's own idCodBarras.
            item.idCodBarras = frm.ItemCodBarras?.idCodBarras ?? frm.Item.idCodBarras;
            item.Tipo = frm.Item.Tipo;
            dgvItens.CurrentRow.Cells["colIDItem"].Value = item.idItem;
            dgvItens.CurrentRow.Cells["colDescricao"].Value = frm.Item.Descricao;
        }

        private void btIdentificar_Click(object sender, EventArgs e) => Identificar();

        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Identificar();
        }

        private void btConcluir_Click(object sender, EventArgs e)
        {
            // An idItem of zero or below counts as unidentified, the same test the constructor
            // uses when it leaves a row blank.
            if (itens.Any(x => x.idItem <= 0))
            {
                MessageBox.Show("Há itens ainda não identificados.\nIdentifique todos os itens para concluir.", "Itens não identificados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var ObjDePara = new BLLNFFornItensDePara();
                string CPFCNPJ = Converter.toCPFCNPJ(DF.CPFCNPJ);
                // Chooses between the in-state and out-of-state transfer CFOP from the
                // configuration.
                bool dentroDoEstado = DF.UF == EmitentePadrao.idEstado;
                foreach (DocumentosFiscaisItens item in itens)
                {
                    ObjDePara.Gravar(new NFFornItensDePara { CPFCNPJ = CPFCNPJ, idItem = item.idItem, idCodBarras = item.idCodBarras, codFornItem = item.codForn, desFornItem = item.Descricao });

                    // Transferência usa o CFOP de entrada da configuração; os demais, o de
                    // entrada correspondente ao de saída do fornecedor (5102 -> 1102, 6102 -> 2102).
                    if (transferencia)
                        item.CFOP = dentroDoEstado ? Config.CFOP_DE_Transf_Entrada : Config.CFOP_FE_Transf_Entrada;
                    else if (item.CFOP >= 5000)
                        item.CFOP = (short)(item.CFOP - 4000);
                }
                Identificados = itens;
                TodosIdentificados = true;
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits made by Identificar go straight into the list, so they remain after cancelling.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
