/*
 * Static pass-through that forwards saving, deleting and reading of FendaTro records to
 * DALFendaTro. The single-record Salvar wraps its argument in a one-item list, so both overloads
 * use the same batch save. Single records are keyed by a fiscal-document id, and groups are
 * fetched by a batch protocol string.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System.Collections.Generic;

namespace GENOMA.BLL
{
    public static class BLLFendaTro
    {
        public static void Salvar(Modelos.FendaTro zacbr) => DALFendaTro.Salvar(new List<Modelos.FendaTro>() { zacbr });
        public static void Salvar(IEnumerable<Modelos.FendaTro> lstZacbr) => DALFendaTro.Salvar(lstZacbr);
        public static void Excluir(long idDFiscal) => DALFendaTro.Excluir(idDFiscal);
        public static Modelos.FendaTro Exibir(long idDFiscal) => DALFendaTro.Exibir(idDFiscal);
        public static List<Modelos.FendaTro> ExibirLote(string protLote) => DALFendaTro.ExibirLote(protLote);
    }
}
