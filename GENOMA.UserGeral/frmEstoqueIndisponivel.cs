using GENOMA.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    /// <summary>
    /// Antes de fechar atendimentos, lista os itens sem estoque suficiente
    /// (BLLAtendimentos.ListaAtendItensConfEstoque) e deixa o usuário continuar ou desistir.
    /// </summary>
    public partial class frmEstoqueIndisponivel : Form
    {
        public List<long> Ids { get; set; }

        public bool Continuar { get; private set; }

        public frmEstoqueIndisponivel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carrega os itens sem estoque dos atendimentos em Ids; true quando há algum.
        /// </summary>
        public bool EstoqueIndisponivel()
        {
            lstItens.Items.Clear();
            List<string> itens = (Ids?.Any() == true) ? new BLLAtendimentos().ListaAtendItensConfEstoque(Ids) : null;
            if (itens == null) return false;
            lstItens.Items.AddRange(itens.ToArray());
            return lstItens.Items.Count > 0;
        }

        private void btContinuar_Click(object sender, EventArgs e)
        {
            Continuar = true;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
