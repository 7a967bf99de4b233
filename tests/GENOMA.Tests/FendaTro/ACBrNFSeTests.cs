/*
 * Exercises the NFS-e code from two sides. The first test sends an NFSe to ACBrNFSe with token "x"
 * and expects the send to fail, then reads the log file under a temporary folder and parses the
 * JSON payload written there to check which fields were serialized and how. The second builds an
 * NFSe from a GENOMA DocumentosFiscais through Mod.FendaTro, with the configuration set to
 * homologation, and checks that both forms of the environment follow it. Shared Util state is
 * swapped inside EstadoUtil, and TabelaLC116 is restored by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FendaTro.Geral;
using FendaTro.Geral.Enumeradores;
using FendaTro.NFSe;
using FendaTro.NFSe.Classes;
using Newtonsoft.Json.Linq;
using Xunit;
using Mod = GENOMA.Modelos;

namespace GENOMA.Tests.FendaTro
{
    public class ACBrNFSeTests
    {
        [Fact]
        public async Task EmitirSemAcessoAApiGravaNoLogODpsEnviado()
        {
            // Nota montada como GENOMA.Modelos.FendaTro.ACBrApiNFSe (provedor nacional, ISS não retido).
            var nota = new NFSe
            {
                idDFiscal = 77, Referencia = "77", Ambiente = "producao",
                Provedor = Enums.Provedor.sefinnacional.ToString(),
                InfDPS = new InfDPS
                {
                    TpAmb = (int)Enums.TipoAmbiente.taProducao, DhEmi = new DateTime(2026, 3, 5, 10, 0, 0), DCompet = "20260305",
                    Prest = new Prest { CNPJ = "11222333000181" },
                    Serv = new Serv { CServ = new CServ { CTribNac = "010701", XDescServ = "Suporte" } },
                    Valores = new Valores
                    {
                        VServPrest = new VServPrest { VServ = 150.5m },
                        Trib = new Trib { TribMun = new TribMun { TribISSQN = (int)Enums.TributacaoISSQN.tribISSQNNoMunFG, TpRetISSQN = (int)Enums.TipoRetencaoISS.retISSQNNaoRetido } }
                    }
                }
            };
            string pasta = Path.Combine(Path.GetTempPath(), "acbr" + Guid.NewGuid().ToString("N"));

            // xUnit's ThrowsAsync<Exception> passes only when the exception type is exactly
            // Exception, not a subclass. The message prefix pins which failure path was taken.
            var ex = await Assert.ThrowsAsync<Exception>(() => new ACBrNFSe(pasta).Emitir(nota, new ACBrTokenResponse { AccessToken = "x" }));
            Assert.StartsWith("Erro ao emitir NFSe", ex.Message);

            // The log is named from DCompet and the value 77, which is both Referencia and
            // idDFiscal here. AllDirectories is used because the subfolder layout is not fixed,
            // and Single requires exactly one such file.
            string log = File.ReadAllText(Directory.GetFiles(pasta, "20260305_77.txt", SearchOption.AllDirectories).Single());
            // Takes everything from the first '{' to the last '}' inclusive, with length last −
            // first + 1, so surrounding log text is cut away as long as it contains no braces.
            string enviado = log.Substring(log.IndexOf('{'), log.LastIndexOf('}') - log.IndexOf('{') + 1);
            var json = JObject.Parse(enviado);
            Assert.Equal("sefinnacional", (string)json["provedor"]);
            // idDFiscal is set to 77 on the object but must not appear in the payload.
            Assert.Null(json["idDFiscal"]);
            // The payload uses camelCase keys, and the enums are written as numbers: taProducao
            // becomes 1 in tpAmb and retISSQNNaoRetido becomes 1 in tpRetISSQN.
            Assert.Equal(1, (int)json["infDPS"]["tpAmb"]);
            Assert.Equal(150.5m, (decimal)json["infDPS"]["valores"]["vServPrest"]["vServ"]);
            Assert.Equal(1, (int)json["infDPS"]["valores"]["trib"]["tribMun"]["tpRetISSQN"]);
            // No Toma was set on the DPS, so no toma key may be written at all, not even as null.
            Assert.Null(json["infDPS"]["toma"]);
        }

        [Fact]
        public void NotaDoSistemaEmHomologacaoVaiParaHomologacao()
        {
            // TabelaLC116 is saved here because the test replaces it and puts it back in the
            // finally below.
            var tabela = Mod.Util.TabelaLC116;
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                // National NFS-e with Homologacao on. The conversion must carry this into both the
                // string Ambiente and the numeric TpAmb.
                Mod.Util.Config = new Mod.Configuracoes { NFSeNacional = true, nfseConfig = new Mod.NFSeConfig { Homologacao = true } };
                Mod.Util.EmitentePadrao = new Mod.Emitentes { CNPJ = "11.222.333/0001-81", CodCidade = 5002704 };
                Mod.Util.TabelaLC116 = new List<Mod.TabelaListaServico> { new Mod.TabelaListaServico { idPrincipal = 1, idSecundario = 7 } };
                var df = new Mod.DocumentosFiscais
                {
                    Emissao = new DateTime(2026, 3, 5, 10, 0, 0), CPFCNPJ = "529.982.247-25", TotalServicos = 150.5m,
                    destinatario = new Mod.Pessoas { Pessoa = "F", Nome = "CLIENTE TESTE" },
                    Itens = new List<Mod.DocumentosFiscaisItens> { new Mod.DocumentosFiscaisItens { Descricao = "Suporte", ListaServico = 107 } }
                };

                try
                {
                    NFSe nota = new Mod.FendaTro(df).ACBrApiNFSe;

                    Assert.Equal("homologacao", nota.Ambiente);
                    Assert.Equal((int)Enums.TipoAmbiente.taHomologacao, nota.InfDPS.TpAmb);
                }
                finally { Mod.Util.TabelaLC116 = tabela; }
            }
        }
    }
}
