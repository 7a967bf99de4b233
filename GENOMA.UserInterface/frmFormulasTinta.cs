using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserInterface.Controles;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Fórmula de uma cor no tamanho de base escolhido (botão Fórmula de frmSelecionarCor e de
    /// frmDetalheCor): uma linha (controleCoranteTinta) por corante, com os mililitros e, quando o
    /// corante tem preço, o valor.
    /// </summary>
    public partial class frmFormulasTinta : Form
    {
        public frmFormulasTinta(TintaCor cor)
        {
            InitializeComponent();

            cor.ListaCorantes = cor.ListaCorantes ?? new BLLTintaCorante().ExibirCorantesPorCor(cor);

            lblCor.Text = $"{cor.CodigoCor} - {cor.NomeCor}";
            lblBase.Text = cor.NomeBaseComplete;
            lblProduto.Text = $"{cor.Produto}   {cor.Colecao} / {cor.SubColecao}";
            lblAnotacao.Text = cor.Anotacao;
            foreach (var corante in cor.ListaCorantes)
                pnCorantes.Controls.Add(new controleCoranteTinta(corante, cor.TamanhoBase));
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
