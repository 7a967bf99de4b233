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
    /// Item groups are kept as a tree; frmGrupos shows each subgroup under its parent.
    /// </summary>
    [Collection("DAL")]
    public class GruposTests
    {
        readonly BaseDAL b;
        public GruposTests(BaseDAL b) => this.b = b;

        [Fact]
        public void Arvore_ExibeSubgrupoSobOGrupoSuperior()
        {
            b.Executar("DELETE FROM Grupos");
            var bll = new BLLGrupos();
            bll.Incluir(new Grupos { Descricao = "TINTAS" });
            long idTintas = bll.Listar().Single(x => x.Descricao == "TINTAS").idGrupo;
            bll.Incluir(new Grupos { Descricao = "ESMALTES", idSuperior = idTintas });

            using (var frm = new frmGrupos())
            {
                var arvore = (TreeView)typeof(frmGrupos).GetField("tvGrupos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

                TreeNode tintas = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == "TINTAS");
                Assert.Equal(idTintas, (long)tintas.Tag);
                Assert.Equal(new[] { "ESMALTES" }, tintas.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.DoesNotContain(arvore.Nodes.Cast<TreeNode>(), n => n.Text == "ESMALTES");
            }
        }

        /// <summary>
        /// A group saved in frmGruposCadastro with "Subgrupo de" left at its first entry, the
        /// not-informed group, is a top-level group of frmGrupos' tree.
        /// </summary>
        [Fact]
        public void NovoGrupoNoGrupoNaoInformado_FicaNaRaizDaArvore()
        {
            b.Executar("DELETE FROM Grupos; INSERT INTO Grupos (idGrupo, Descricao) VALUES (1, N'(GRUPO NÃO INFORMADO)')");
            using (var cadastro = new frmGruposCadastro())
            {
                cadastro.Show();
                var superior = (ComboBox)typeof(frmGruposCadastro).GetField("cboSuperior", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cadastro);
                Assert.Equal(1L, superior.SelectedValue);
                ((TextBox)typeof(frmGruposCadastro).GetField("txtDescricao", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cadastro)).Text = "FERRAGENS";
                typeof(frmGruposCadastro).GetMethod("btGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cadastro, new object[] { null, System.EventArgs.Empty });
                Assert.True(cadastro.Gravou);
            }

            using (var frm = new frmGrupos())
            {
                var arvore = (TreeView)typeof(frmGrupos).GetField("tvGrupos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                Assert.Contains(arvore.Nodes.Cast<TreeNode>(), n => n.Text == "FERRAGENS");
            }
        }

        /// <summary>
        /// Alterar on a group (frmGruposCadastro) offers in "Subgrupo de" neither the group
        /// itself nor its subgroups and theirs, only the other groups.
        /// </summary>
        [Fact]
        public void AlterarGrupo_NaoOfereceOsSeusDescendentesComoSuperior()
        {
            b.Executar("DELETE FROM Grupos");
            var bll = new BLLGrupos();
            bll.Incluir(new Grupos { Descricao = "UTILIDADES DOMESTICAS" });
            long idUtilidades = bll.Listar().Single(x => x.Descricao == "UTILIDADES DOMESTICAS").idGrupo;
            bll.Incluir(new Grupos { Descricao = "GARRAFAS E TERMICAS", idSuperior = idUtilidades });
            long idGarrafas = bll.Listar().Single(x => x.Descricao == "GARRAFAS E TERMICAS").idGrupo;
            bll.Incluir(new Grupos { Descricao = "TAMPAS", idSuperior = idGarrafas });
            bll.Incluir(new Grupos { Descricao = "FERRAGENS" });

            using (var cadastro = new frmGruposCadastro(idUtilidades))
            {
                cadastro.Show();
                var superior = (ComboBox)typeof(frmGruposCadastro).GetField("cboSuperior", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cadastro);
                Assert.Equal(new[] { "FERRAGENS" }, superior.Items.Cast<Grupos>().Where(g => g.idGrupo > 1).Select(g => g.DescFull));
            }
        }
    }
}
