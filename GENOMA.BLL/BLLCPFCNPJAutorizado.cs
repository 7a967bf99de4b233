/*
 * Static pass-through from the business layer to the data layer for authorized CPF/CNPJ numbers:
 * add, remove, list and report.
 */
using GENOMA.DAL;
using System.Collections.Generic;
using System.Data;

namespace GENOMA.BLL
{
    public static class BLLCPFCNPJAutorizado
    {
        public static void Incluir(string CPFCNPJ) => DALCPFCNPJAutorizado.Incluir(CPFCNPJ);

        public static void Excluir(string CPFCNPJ) => DALCPFCNPJAutorizado.Excluir(CPFCNPJ);

        public static List<string> Listar(bool formatado) => DALCPFCNPJAutorizado.Listar(formatado);

        public static DataTable Relatorio() => DALCPFCNPJAutorizado.Relatorio();
    }
}
