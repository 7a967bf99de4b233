using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// A escolha dos técnicos de frmOutroDocumentoTecnicos como frmAtendimento e frmAtendimentosItens
    /// a abrem: a lista de técnicos vem da própria tela.
    /// </summary>
    public class frmAtendimentoItensTecnicos : frmOutroDocumentoTecnicos
    {
        public frmAtendimentoItensTecnicos(long[] idTecnicos) : base(idTecnicos, new BLLPessoas().ListarTecnico(false))
        {
        }

        public frmAtendimentoItensTecnicos(AtendimentosItens item) : base(item)
        {
        }
    }
}
