/*
 * For each TEF response, joins the customer receipt lines and, when an establishment receipt
 * exists, three blank lines plus that receipt into one list. It then passes the list, and the
 * index where the establishment part begins, to the printer routine picked by
 * Util.Config.nfceConfig.Impressao. Values 0, 4 and 5, and any value outside 0 to 7, print
 * nothing; the Epson branch opens a USB port before printing and closes it afterwards.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Brivilia.GenomaERP.NFCeXML.Implementacao;
using ArquivosTEF;
using GENOMA.Modelos;

namespace Brivilia.GenomaERP.NFCe.Implementacao
{
    public class ImpressaoTEF
    {
        public void ImprimirTEF(List<TEF_Resposta> tefs)
        {
            // Built with the parameterless constructor, so it holds no certificate; it is only
            // passed on to each NFCeXml created below.
            X509Certificate2 x509 = new X509Certificate2();

            if (tefs != null)
            {
                foreach (TEF_Resposta item in tefs)
                {
                    List<string> linha = new List<string>();
                    // Count of blank lines placed between the two receipts; the same count shifts
                    // espacoPartir.
                    int qtdeLinhaCorte = 3;
                    for (int i = 0; i < item.ComprovanteCliente.Length; i++)
                        linha.Add(item.ComprovanteCliente[i]);

                    if (item.ComprovanteEstabelecimento.Length > 0)
                    {
                        for (int i = 0; i < qtdeLinhaCorte; i++)
                            linha.Add(" ");

                        for (int i = 0; i < item.ComprovanteEstabelecimento.Length; i++)
                            linha.Add(item.ComprovanteEstabelecimento[i]);
                    }

                    // Index of the first establishment line, or 0 when there is none. Example: 20
                    // customer lines and 15 establishment lines give a 38-line list and
                    // espacoPartir 23.
                    int espacoPartir = 0;
                    if (item.ComprovanteEstabelecimento.Length > 0)
                        espacoPartir = item.ComprovanteCliente.Length + qtdeLinhaCorte;

                    NFCeXml nfce = new NFCeXml(x509, Util.EmitentePadrao);

                    if (Util.Config.nfceConfig.Impressao == 0) // NENHUM SELECIONADO
                    {
                        // Não faz nada
                    }
                    else if (Util.Config.nfceConfig.Impressao == 1) // DARUMA
                    {
                        nfce.DarumaTef(linha, espacoPartir);
                    }
                    else if (Util.Config.nfceConfig.Impressao == 2) // ELGIN
                    {
                        nfce.ElginTef(linha, espacoPartir);
                    }
                    else if (Util.Config.nfceConfig.Impressao == 3) // EPSON
                    {
                        int retorno = InterfaceEpson.IniciaPorta("USB");
                        // Printing happens only when the port call returns 1, but FechaPorta runs
                        // in either case.
                        if (retorno == 1)
                        {
                            nfce.EpsonTef(linha, espacoPartir);
                        }
                        InterfaceEpson.FechaPorta();
                    }
                    else if (Util.Config.nfceConfig.Impressao == 4) // BEMA
                    {
                        // Não implementado
                    }
                    else if (Util.Config.nfceConfig.Impressao == 5) // BEMA32
                    {
                        // Não implementado
                    }
                    else if (Util.Config.nfceConfig.Impressao == 6) // BEMATECH
                    {
                        nfce.BematechTef(Util.Config.nfceConfig.ImpressoraPorta, linha, espacoPartir);
                    }
                    else if (Util.Config.nfceConfig.Impressao == 7)
                    {
                        nfce.JetWayTef(linha, espacoPartir);
                    }
                }
            }
        }
    }
}
