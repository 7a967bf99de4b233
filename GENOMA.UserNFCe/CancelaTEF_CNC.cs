/*
 * Cancels the card-terminal payments linked to an attendance. It loads the payment details for the
 * given id and NSU, checks that the TEF manager is active, and requests one cancellation per
 * payment. For each response, it either shows the error text in a dialog or prints the returned
 * response.
 */
using System.Collections.Generic;
using System.Linq;
using Brivilia.GenomaERP.NFCe.Implementacao;
using GENOMA.UserInterface;

namespace GENOMA.UserNFCe
{
    public class CancelaTEF_CNC
    {
        /// <summary>
        /// NSU defaults to 0 and is passed unchanged to ListarDetalhePagtoNSU, which selects the
        /// payment details.
        /// </summary>
        public static void Atendimento(long id, int NSU = 0)
        {
            ArquivosTEF.TEF_Requisicao requisicao;
            BLL.BLLAtendimentos BLL = new BLL.BLLAtendimentos();
            // The request and response folders, the GETCARD flag and the manager type are read
            // from global configuration, so it must be loaded first.
            requisicao = new ArquivosTEF.TEF_Requisicao(Modelos.Util.Config.TEFPastaREQ, Modelos.Util.Config.TEFPastaRESP, Modelos.Util.Config.nfceConfig.UsaGETCARD, Modelos.Util.Config.nfceConfig.TipoGerenciadora);

            var detalhes = BLL.ListarDetalhePagtoNSU(id, NSU);
            if (detalhes != null && detalhes.Any())
            {
                var atividade = requisicao.VerificaAtividade();
                // When Item1 is false, nothing is cancelled and no message appears.
                if (atividade.Item1)
                {
                    foreach (var pg in detalhes)
                    {
                        var Resp = requisicao.Cancelamento(pg.vPag, pg.rede, pg.NSU, pg.dhTransacao.Value);
                        // A failed response with a blank message skips the dialog and falls
                        // through to the print check.
                        if (!Resp.Item1 && !string.IsNullOrWhiteSpace(Resp.Item2))
                        {
                            frmMensagemTEF tef = new frmMensagemTEF(Resp.Item2, true);
                            tef.ShowDialog();
                        }
                        else if (Resp.Item3 != null && Resp.Item3._028 > 0 && Resp.Item3._009 == "0")
                        {
                            List<string> teste = new List<string>();
                            for (int i = 0; i < Resp.Item3._028; i++) teste.Add(Resp.Item3._029[i]);
                            ImpressaoTEF impressaoTEF = new ImpressaoTEF();
                            // Only the current response is printed, once per cancelled payment.
                            impressaoTEF.ImprimirTEF(new List<ArquivosTEF.TEF_Resposta>() { Resp.Item3 });
                        }
                    }
                }
            }
        }
    }
}
