using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>Cadastro dos processos dos chamados (BLLChamados), na tela dos status só com a descrição.</summary>
    public class frmChamadosProcessos : frmChamadosStatus
    {
        public frmChamadosProcessos() : base("Processos dos chamados", "idProcesso", () => new BLLChamados().ListarProcessos(false),
            (id, descricao) =>
            {
                var processo = new ChamadosProcessos { idProcesso = id, Descricao = descricao };
                if (id > 0) new BLLChamados().Alterar(processo);
                else new BLLChamados().Incluir(processo);
            },
            id => new BLLChamados().ExcluirProcesso(id))
        {
        }
    }
}
