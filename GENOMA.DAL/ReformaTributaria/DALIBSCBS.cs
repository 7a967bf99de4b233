/*
 * Loads the IBS/CBS classification catalogue in one round trip as a two-level tree: each
 * IBSCBS_CST record holds, in Lista_cClassTrib, the IBSCBS_cClassTrib rows that point to it. A
 * single command sends two SELECT statements. The reader consumes the CST rows first, indexes them
 * by code, then moves to the second result set and attaches each classification row to its parent.
 * The order of the two statements matters, because parents must exist before children can find
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos.ReformaTributaria;

namespace GENOMA.DAL.ReformaTributaria
{
    public static class DALIBSCBS
    {
        /// <summary>
        /// Returns the CST list in the order the database returns it, since neither query has an
        /// ORDER BY; empty tables give an empty list rather than null.
        /// </summary>
        public static List<IBSCBS_CST> TabelaClassificacaoIBSCBS()
        {
            StringBuilder stb = new StringBuilder();
            stb.AppendLine("SELECT");
            stb.AppendLine("    CST,");
            stb.AppendLine("    Descricao,");
            stb.AppendLine("    ind_gIBSCBS,");
            stb.AppendLine("    ind_gIBSCBSMono,");
            stb.AppendLine("    ind_gRed,");
            stb.AppendLine("    ind_gDif,");
            stb.AppendLine("    ind_gTransfCred,");
            stb.AppendLine("    ind_gCredPresIBSZFM,");
            stb.AppendLine("    ind_gAjusteCompet,");
            stb.AppendLine("    ind_RedutorBC");
            stb.AppendLine("FROM IBSCBS_CST;");

            stb.AppendLine("SELECT ");
            stb.AppendLine("    cClassTrib,");
            stb.AppendLine("    CST,");
            stb.AppendLine("    Descricao,");
            stb.AppendLine("    pRedIBS,");
            stb.AppendLine("    pRedCBS,");
            stb.AppendLine("    ind_gTribRegular,");
            stb.AppendLine("    ind_gCredPresOper,");
            stb.AppendLine("    ind_gMonoPadrao,");
            stb.AppendLine("    ind_gMonoReten,");
            stb.AppendLine("    ind_gMonoRet,");
            stb.AppendLine("    ind_gMonoDif,");
            stb.AppendLine("    ind_gEstornoCred,");
            stb.AppendLine("    VigDataIni,");
            stb.AppendLine("    VigDataFim,");
            stb.AppendLine("    Atualizacao,");
            stb.AppendLine("    indNFe,");
            stb.AppendLine("    indNFCe,");
            stb.AppendLine("    indNFSe");
            stb.AppendLine("FROM IBSCBS_cClassTrib;");

            using (var cn = new SqlConnection(GENOMA.DAL.Dados.StringDeConexao))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand(stb.ToString(), cn))
                {
                    using (var resultado = cmd.ExecuteReader())
                    {
                        // The list is created before the HasRows check so that an empty first
                        // result set still produces an empty list and an empty dictionary.
                        List<IBSCBS_CST> lista = new List<IBSCBS_CST>();
                        if (resultado.HasRows)
                        {
                            while (resultado.Read())
                            {
                                var item = new IBSCBS_CST()
                                {
                                    CST = Convert.ToInt32(resultado["CST"]),
                                    Descricao = resultado["Descricao"].ToString(),
                                    ind_gIBSCBS = Convert.ToBoolean(resultado["ind_gIBSCBS"]),
                                    ind_gIBSCBSMono = Convert.ToBoolean(resultado["ind_gIBSCBSMono"]),
                                    ind_gRed = Convert.ToBoolean(resultado["ind_gRed"]),
                                    ind_gDif = Convert.ToBoolean(resultado["ind_gDif"]),
                                    ind_gTransfCred = Convert.ToBoolean(resultado["ind_gTransfCred"]),
                                    ind_gCredPresIBSZFM = Convert.ToBoolean(resultado["ind_gCredPresIBSZFM"]),
                                    ind_gAjusteCompet = Convert.ToBoolean(resultado["ind_gAjusteCompet"]),
                                    ind_RedutorBC = Convert.ToBoolean(resultado["ind_RedutorBC"])
                                };
                                lista.Add(item);
                            }
                        }
                        // ToDictionary throws ArgumentException if two CST rows share the same
                        // code, which would abort the whole load. The dictionary holds the same
                        // objects as the list, so children added through it appear in the returned
                        // list.
                        var dict = lista.ToDictionary(x => x.CST);
                        // NextResult advances to the second SELECT; the CST rows cannot be read
                        // again after this point.
                        if (resultado.NextResult())
                        {
                            if (resultado.HasRows)
                            {
                                while (resultado.Read())
                                {
                                    int cst = Convert.ToInt32(resultado["CST"]);
                                    // A classification whose CST code is missing from the first
                                    // result set is dropped without error, so it never reaches the
                                    // returned tree.
                                    if (dict.TryGetValue(cst, out var parent))
                                    {
                                        var rt = new IBSCBS_cClassTrib
                                        {
                                            cClassTrib = Convert.ToInt32(resultado["cClassTrib"]),
                                            CST = parent,  // associa o CST selecionado
                                            Descricao = resultado["Descricao"].ToString(),
                                            pRedIBS = Convert.ToDecimal(resultado["pRedIBS"]),
                                            pRedCBS = Convert.ToDecimal(resultado["pRedCBS"]),
                                            ind_gTribRegular = Convert.ToBoolean(resultado["ind_gTribRegular"]),
                                            ind_gCredPresOper = Convert.ToBoolean(resultado["ind_gCredPresOper"]),
                                            ind_gMonoPadrao = Convert.ToBoolean(resultado["ind_gMonoPadrao"]),
                                            ind_gMonoReten = Convert.ToBoolean(resultado["ind_gMonoReten"]),
                                            ind_gMonoRet = Convert.ToBoolean(resultado["ind_gMonoRet"]),
                                            ind_gMonoDif = Convert.ToBoolean(resultado["ind_gMonoDif"]),
                                            ind_gEstornoCred = Convert.ToBoolean(resultado["ind_gEstornoCred"]),
                                            VigDataIni = Convert.ToDateTime(resultado["VigDataIni"]),
                                            VigDataFim = resultado["VigDataFim"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(resultado["VigDataFim"]),
                                            Atualizacao = Convert.ToDateTime(resultado["Atualizacao"]),
                                            indNFe = Convert.ToBoolean(resultado["indNFe"]),
                                            indNFCe = Convert.ToBoolean(resultado["indNFCe"]),
                                            indNFSe = Convert.ToBoolean(resultado["indNFSe"])
                                        };
                                        // Add is called directly, so each IBSCBS_CST object must
                                        // already have a non-null Lista_cClassTrib; otherwise this
                                        // line throws NullReferenceException.
                                        parent.Lista_cClassTrib.Add(rt);
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }
                        }

                        // Returning from inside the using blocks still disposes the reader, the
                        // command and the connection.
                        return lista;
                    }
                }
            }
        }
    }
}
