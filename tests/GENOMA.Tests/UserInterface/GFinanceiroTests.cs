using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// Financial groups saved through BLLGFinanceiros are offered by ControleGFinanceiro
    /// (the group picker of the title, cheque and bank-entry screens): subgroups under their
    /// group, and with RD "D" only the expense groups as roots.
    /// </summary>
    [Collection("DAL")]
    public class GFinanceiroTests
    {
        readonly BaseDAL b;
        public GFinanceiroTests(BaseDAL b) => this.b = b;

        [Fact]
        public void Arvore_DeSaidas_ExibeSubgrupoSobOGrupo()
        {
            var bll = new BLLGFinanceiros();
            bll.Incluir(new GFinanceiros { Descricao = "DESPESAS TESTE", Movimentacao = "D", Tipo = "F", idVersao = 1 });
            bll.Incluir(new GFinanceiros { Descricao = "RECEITAS TESTE", Movimentacao = "R", Tipo = "F", idVersao = 1 });
            long idDespesas = bll.ListarGFinanceiro(true).Single(x => x.Descricao == "DESPESAS TESTE").idGFinanceiro;
            bll.Incluir(new GFinanceiros { Descricao = "ALUGUEL TESTE", Movimentacao = "D", Tipo = "F", idVersao = 1, idSuperior = idDespesas, Analitico = true });

            using (var ctr = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, "D", false, true))
            {
                var raizes = ctr.tvGFinanceiro.Nodes.Cast<TreeNode>().ToList();
                TreeNode despesas = raizes.Single(n => n.Text == "DESPESAS TESTE");
                Assert.Equal(idDespesas.ToString(), despesas.Tag);
                Assert.Contains(despesas.Nodes.Cast<TreeNode>(), n => n.Text == "ALUGUEL TESTE");
                Assert.DoesNotContain(raizes, n => n.Text == "RECEITAS TESTE" || n.Text == "ALUGUEL TESTE");
            }
        }

        /// <summary>
        /// A group chosen by double-click (the picker disposes itself and its window
        /// closes) stays the SelectedNode its callers (frmTitulosAntecipacao, frmConfiguracao...)
        /// read afterwards.
        /// </summary>
        [Fact]
        public void Escolha_PorDuploClique_SegueLegivelAposFechar()
        {
            new BLLGFinanceiros().Incluir(new GFinanceiros { Descricao = "TARIFAS ESCOLHA", Movimentacao = "D", Tipo = "F", idVersao = 1, Analitico = true });
            var ctr = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, true, "D", false, false);
            using (var janela = new Form { Controls = { ctr } })
            {
                janela.ControlRemoved += (s, e) => janela.Close();
                janela.Show();
                TreeNode escolhido = ctr.tvGFinanceiro.Nodes.Cast<TreeNode>().Single(n => n.Text == "TARIFAS ESCOLHA");
                ctr.tvGFinanceiro.SelectedNode = escolhido;
                typeof(ControleGFinanceiro).GetMethod("tvGFinanceiro_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(ctr, new object[] { null, System.EventArgs.Empty });
                Assert.True(ctr.IsDisposed);
                Assert.Same(escolhido, ctr.tvGFinanceiro.SelectedNode);
            }
        }

        /// <summary>
        /// "Novo" on a group opened in frmGFinanceiroCadastro starts a new group: "Gravar" adds
        /// it and leaves the opened group as it was.
        /// </summary>
        [Fact]
        public void Cadastro_NovoNoGrupoAberto_IncluiOutroGrupo()
        {
            var bll = new BLLGFinanceiros();
            bll.Incluir(new GFinanceiros { Descricao = "ENERGIA CADASTRO", Movimentacao = "D", Tipo = "F" });
            long id = bll.ListarGFinanceiro(true).Single(x => x.Descricao == "ENERGIA CADASTRO").idGFinanceiro;
            using (var frm = new frmGFinanceiroCadastro(id))
            using (var ok = new Timer { Interval = 200 })
            {
                ok.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
                ok.Start();
                frm.Show();
                typeof(frmGFinanceiroCadastro).GetMethod("btNovo_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty });
                frm.Controls.Find("txtDescricao", true)[0].Text = "AGUA CADASTRO";
                typeof(frmGFinanceiroCadastro).GetMethod("btGravar_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, System.EventArgs.Empty });
            }
            Assert.Equal("ENERGIA CADASTRO", bll.Exibir(id).Descricao);
            Assert.Contains(bll.ListarGFinanceiro(true), x => x.Descricao == "AGUA CADASTRO");
        }

        /// <summary>
        /// The forecast list (frmGFinanceiro) gives a group with no forecast of its own the sum of its
        /// subgroups', and not that of another group whose id ends in its id (8861 and 18861).
        /// </summary>
        [Fact]
        public void Previsao_GrupoSemValorSomaSoSeusSubgrupos()
        {
            b.Executar("INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8861, 8861, 'VENDAS PREVISAO', 'R', 0, 1, 0); " +
                       "INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (8862, 8861, 'BALCAO PREVISAO', 'R', 1, 1, 100); " +
                       "INSERT INTO GFinanceiros (idGFinanceiro, idSuperior, Descricao, Movimentacao, Analitico, idVersao, PrevValor) VALUES (18861, 18861, 'ALUGUEIS PREVISAO', 'R', 1, 1, 50)");
            try
            {
                Assert.Equal(100m, new BLLGFinanceiros().ListaGFinanceiros().Single(g => g.idGFinanceiro == 8861).PrevValor);
            }
            finally
            {
                b.Executar("DELETE FROM GFinanceiros WHERE idGFinanceiro = 8862; DELETE FROM GFinanceiros WHERE idGFinanceiro IN (8861, 18861)");
            }
        }
    }
}
