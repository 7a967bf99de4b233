/*
 * Static pass-through that forwards saving, deleting and reading of BeldeBex records to
 * DALBeldeBex. The single-record Salvar wraps its argument in a one-item list, so both overloads
 * use the same batch save. Single records are keyed by a fiscal-document id, and groups are
 * fetched by a batch protocol string.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public static class BLLBeldeBex
    {
        public static void Salvar(Modelos.BeldeBex zpn) => DALBeldeBex.Salvar(new List<Modelos.BeldeBex>() { zpn });
        public static void Salvar(IEnumerable<Modelos.BeldeBex> lstZpn) => DALBeldeBex.Salvar(lstZpn);
        public static void Excluir(long idDFiscal) => DALBeldeBex.Excluir(idDFiscal);
        public static Modelos.BeldeBex Exibir(long idDFiscal) => DALBeldeBex.Exibir(idDFiscal);
        public static List<Modelos.BeldeBex> ExibirLote(string protLote) => DALBeldeBex.ExibirLote(protLote);
    }
}
