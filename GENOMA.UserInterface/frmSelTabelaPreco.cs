using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolhe o preço de venda do item entre o padrão e os das tabelas de preço dele. Escolhido,
    /// cancelado fica false e Preco traz o preço.
    /// </summary>
    public partial class frmSelTabelaPreco : Form
    {
        public bool cancelado = true;
        public decimal Preco { get; private set; }

        public frmSelTabelaPreco(List<TabelaPrecoPDV> tabelas, decimal precoPadrao)
        {
            InitializeComponent();
            Preco = precoPadrao;
            lstTabelas.DisplayMember = "Key";
            lstTabelas.ValueMember = "Value";
            lstTabelas.DataSource = new[] { new KeyValuePair<string, decimal>($"PADRÃO - {precoPadrao:N2}", precoPadrao) }
                .Concat((tabelas ?? new List<TabelaPrecoPDV>()).Select(t => new KeyValuePair<string, decimal>($"{t.Descricao} - {t.Preco:N2}", t.Preco))).ToList();
        }

        private void Selecionar()
        {
            if (lstTabelas.SelectedValue == null) return;
            Preco = (decimal)lstTabelas.SelectedValue;
            cancelado = false;
            Close();
        }

        private void btOk_Click(object sender, EventArgs e) => Selecionar();
        private void lstTabelas_DoubleClick(object sender, EventArgs e) => Selecionar();
        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
