using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>Cadastro das origens dos chamados (BLLChamados), na tela dos status só com a descrição.</summary>
    public class frmChamadosOrigens : frmChamadosStatus
    {
        public frmChamadosOrigens() : base("Origens dos chamados", "idOrigem", () => new BLLChamados().ListarOrigens(false),
            (id, descricao) =>
            {
                var origem = new ChamadosOrigens { idOrigem = id, Descricao = descricao };
                if (id > 0) new BLLChamados().Alterar(origem);
                else new BLLChamados().Incluir(origem);
            },
            id => new BLLChamados().ExcluirOrigem(id))
        {
        }
    }
}
