using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// Genres saved through BLLGeneros are offered as filters of the stock reports
    /// (ctrRelatQtdManual's genre tree), after "(Todos)", in name order, each tagged with its id.
    /// </summary>
    [Collection("DAL")]
    public class GenerosTests
    {
        readonly BaseDAL b;
        public GenerosTests(BaseDAL b) => this.b = b;

        [Fact]
        public void ArvoreDeGeneros_ListaOsGenerosGravados()
        {
            b.Executar("DELETE FROM Generos");
            var bll = new BLLGeneros();
            var tintas = new Generos { Descricao = "TINTAS" };
            var acessorios = new Generos { Descricao = "ACESSORIOS" };
            bll.Incluir(tintas);
            bll.Incluir(acessorios);
            Assert.Equal(10001, tintas.idGenero);
            Assert.Equal(20001, acessorios.idGenero);

            using (var ctr = new ctrRelatQtdManual())
            {
                var arvore = (TreeView)typeof(ctrRelatQtdManual).GetField("tvGeneros", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctr);

                Assert.Equal(new[] { "(Todos)", "ACESSORIOS", "TINTAS" }, arvore.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "-1", "20001", "10001" }, arvore.Nodes.Cast<TreeNode>().Select(n => (string)n.Tag));
            }
        }
    }
}
