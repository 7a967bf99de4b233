/*
 * Lists the non-service items of one Atendimentos record in a grid where a delivery quantity and
 * address can be entered for each row. The constructor stores the record and fills the grid at
 * once. The address combo column is bound to the person's addresses only when at least one item is
 * listed. Each row keeps its item object in Tag, and hidden columns keep the item and barcode ids.
 * Escape closes the form.
 */
namespace GENOMA.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using GENOMA.Modelos;
    using GENOMA.BLL;
    using GENOMA.UserGeral;

    public partial class frmAtendimentosItensEntrega : Form
    {
        BLLAtendimentos objA = new BLLAtendimentos();
        BLLPessoas objP = new BLLPessoas();
        private Atendimentos Atend { get; set; }
        /// <summary>
        /// Filled by CarregarDados and also used as the address column's DataSource; it stays null
        /// when no items are listed.
        /// </summary>
        private List<Enderecos> Enderecos { get; set; }

        public frmAtendimentosItensEntrega(Atendimentos atend)
        {
            // Must run before CarregarDados, because it creates the grid and the columns that are
            // filled there.
            InitializeComponent();
            this.Atend = atend;
            CarregarDados();
        }

        private void frmAtendimentosItensEntrega_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void frmAtendimentosItensEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
            }
        }
        
        private void CarregarDados()
        {
            lblIdAtend.Text = Atend.idAtendimento.ToString();
            lblNome.Text = Atend.Pessoa.Nome;

            // Removes old rows first so that loading again does not repeat them.
            while (dgvItensAtend.Rows.Count > 0)
                dgvItensAtend.Rows.Remove(dgvItensAtend.Rows[0]);

            List<AtendimentosItens> xItens = objA.ListaAtendItens(Atend.idAtendimento);

            // If ListaAtendItens returns null, Itens is null and the check below gives false, so
            // the grid stays empty.
            List<AtendimentosItens> Itens = xItens?
                 .Where(x => !x.EhTipoServico)
                 .ToList();

            if (Itens?.Any() ?? false)
            {
                Enderecos = objP.EnderecosPorPessoa(Atend.idPessoa);
                colEndereco.DataSource      = Enderecos;
                colEndereco.DisplayMember   = "Extenso";
                colEndereco.ValueMember     = "idEndereco";

                foreach (AtendimentosItens itens in Itens)
                {
                    // Adds one row and makes its first cell current, so CurrentRow is the new row
                    // for the cell writes below.
                    dgvItensAtend.Rows.Add(1);
                    dgvItensAtend.CurrentCell                         = dgvItensAtend.Rows[dgvItensAtend.Rows.Count - 1].Cells[0];
                    dgvItensAtend.CurrentRow.Tag                      = itens;
                    dgvItensAtend.CurrentRow.Cells[colidAtendimentoItem.Name].Value  = itens.idAtendimentoItem;
                    dgvItensAtend.CurrentRow.Cells[colCodigo.Name].Value             = itens.CodBarras;
                    dgvItensAtend.CurrentRow.Cells[colDescricao.Name].Value          = itens.Descricao;
                    dgvItensAtend.CurrentRow.Cells[colQtdTotal.Name].Value           = itens.Quantidade;                    
                    dgvItensAtend.CurrentRow.Cells[colQtdEntregue.Name].Value        = itens.QtdEntregue;
                    dgvItensAtend.CurrentRow.Cells[colQtdAEntregar.Name].Value       = itens.QtdAEntregar;
                    dgvItensAtend.CurrentRow.Cells[xcolIdItem.Name].Value            = itens.idItem;
                    dgvItensAtend.CurrentRow.Cells[xcolidCodBarras.Name].Value       = itens.idCodBarras;
                    // The item's own delivery address comes first, then the record's address. For
                    // example, idEnderecoEntrega 0 and idEndereco 7 gives 7. If both are 0, the
                    // cell is left empty.
                    if ((itens.idEnderecoEntrega > 0) || (Atend.idEndereco > 0))
                        dgvItensAtend.CurrentRow.Cells[colEndereco.Name].Value = (itens.idEnderecoEntrega > 0) ? itens.idEnderecoEntrega : Atend.idEndereco;
                }
            }
        }
        

        private void btGravar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow itens in dgvItensAtend.Rows)
            {
                // Convert.ToDecimal turns a null cell into 0, so rows with a blank quantity fail
                // this test.
                if (Convert.ToDecimal(itens.Cells[colQtdEntregar.Name].Value) > 0)
                {
                }
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
