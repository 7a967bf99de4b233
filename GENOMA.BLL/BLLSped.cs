/*
 * Hands SPED generation to a new DALSped2 object and returns its string array unchanged,
 * forwarding all seventeen arguments in the same order.
 */
using System;
using System.Windows.Forms;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLSped
    {  
        public string[] GerarSpedNovo(string Perfil, int Atividade, short Incidencia, string CodRec, DateTime DataInicial, DateTime DataFinal,
                            string arquivoSaida, long idContador, bool NFEntrada, bool NFSaida, bool cupons, bool spedFiscal, 
                            bool spedContribuicoes, bool assinarArquivos, ListBox status, string inventario, int idPCC_Inventario)
        {
            // No argument is checked here, so date order, the output path and the flag
            // combinations are left to DALSped2.
            DALSped2 dalsped2 = new DALSped2();
            return dalsped2.GerarSped(Perfil, Atividade, Incidencia, CodRec, DataInicial, DataFinal, arquivoSaida, idContador,
                            NFEntrada, NFSaida, cupons, spedFiscal, spedContribuicoes, assinarArquivos, status, inventario, idPCC_Inventario);
        }
    }
}
