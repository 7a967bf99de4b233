/*
 * Thin static layer over DALItensEmitenteRT: every method passes its arguments straight through
 * for saving, deleting or listing ItensEmitenteRT records, with no checks or state kept here.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

using System.Data.SqlClient;
using GENOMA.Modelos.ReformaTributaria;
using GENOMA.DAL.ReformaTributaria;
using System.IO.Compression;

namespace GENOMA.BLL.ReformaTributaria
{    
    public static class BLLItensEmitenteRT
    {
        public static void Gravar(List<ItensEmitenteRT> dados) => DALItensEmitenteRT.Gravar(dados);

        /// <summary>
        /// Defaults of 0 and null are forwarded as-is for the DAL to interpret.
        /// </summary>
        public static bool Excluir(ItensEmitenteRT dados, long idItem = 0, string modelo = null) => DALItensEmitenteRT.Excluir(dados, idItem, modelo);        

        /// <summary>
        /// Unlike the single-record overload, this returns nothing.
        /// </summary>
        public static void Excluir(List<ItensEmitenteRT> dados) => DALItensEmitenteRT.Excluir(dados);

        public static List<ItensEmitenteRT> Listar(long idItem, string modelo = null) => DALItensEmitenteRT.Listar(idItem, modelo);
        
    }
}
