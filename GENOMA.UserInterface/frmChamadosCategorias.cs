using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>Cadastro das categorias dos chamados (BLLChamados), na tela dos status só com a descrição.</summary>
    public class frmChamadosCategorias : frmChamadosStatus
    {
        public frmChamadosCategorias() : base("Categorias dos chamados", "idCategoria", () => new BLLChamados().ListarCategorias(false),
            (id, descricao) =>
            {
                var categoria = new ChamadosCategorias { idCategoria = id, Descricao = descricao };
                if (id > 0) new BLLChamados().Alterar(categoria);
                else new BLLChamados().Incluir(categoria);
            },
            id => new BLLChamados().ExcluirCategoria(id))
        {
        }
    }
}
