/*
 * Static pass-through to DALAtendimentosItensEntrega. Exibir is overloaded: a long idEntrega
 * returns one record, while an idAtendimento plus an int idAtendimentoItem returns a list.
 * EntregasPorAtendimento returns the list for an idAtendimento alone. No method validates its
 * arguments.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public static class BLLAtendimentosItensEntrega
    {
        public static void Incluir(AtendimentosItensEntrega entrega) => DALAtendimentosItensEntrega.Incluir(entrega);
        public static void Alterar(AtendimentosItensEntrega entrega) => DALAtendimentosItensEntrega.Alterar(entrega);
        public static void Excluir(long idEntrega) => DALAtendimentosItensEntrega.Excluir(idEntrega);
        public static AtendimentosItensEntrega Exibir(long idEntrega) => DALAtendimentosItensEntrega.Exibir(idEntrega);
        public static List<AtendimentosItensEntrega> Exibir(long idAtendimento, int idAtendimentoItem) => DALAtendimentosItensEntrega.Exibir(idAtendimento, idAtendimentoItem);
        public static List<AtendimentosItensEntrega> EntregasPorAtendimento(long idAtendimento) => DALAtendimentosItensEntrega.EntregasPorAtendimento(idAtendimento);
    }
}
