using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using GENOMA.BLL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf.Base;
using GENOMA.BLL.NotasFiscais.Converters.Classes;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Tests.DAL;
using XmlSources.Classes.Bases;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// NFS-e de uma ordem de serviço emitida por BLLNfse como a tela de NFS-e faz (nota lida do banco
    /// com seus itens, EmitirNF, resultado pelos eventos), pelas prefeituras de teste do próprio
    /// programa (BLLNfse.CODIGO_CIDADE_EX + n).
    /// </summary>
    [Collection("DAL")]
    public class NFSeTests
    {
        readonly BaseDAL _base;
        public NFSeTests(BaseDAL b) { _base = b; }

        /// <summary>Estado do splash com NFS-e ligada, login da prefeitura e o emitente na cidade dada.</summary>
        void EstadoDoSplash(int codigoCidade)
        {
            _base.Executar("UPDATE Emitentes SET idCidade = 20 WHERE idEmitente = 1; UPDATE Cidades SET SIAFI = 7107 WHERE idCidade = 20");
            Util.Config = new Configuracoes { UsaNFSe = true, nfseConfig = new NFSeConfig { idEmitente = 1, Prefeitura_Login = "PRESTADOR", Prefeitura_Senha = "SENHA" } };
            Util.UsuarioAtual = new Pessoas { idPessoa = 1, Nome = "OPERADOR" };
            Util.EmitentePadrao = new Emitentes
            {
                idEmitente = 1, CNPJ = "11.222.333/0001-81", RazaoSocial = "EMPRESA TESTE", idEstado = "SP", idCidade = 20, CodCidade = codigoCidade,
                nfeConfig = new NFeConfig { tpAmb = 2 }
            };
        }

        static int servicos;

        /// <summary>Duas ordens de serviço (instalação, 150,00 e 50,00) de um cliente novo, faturadas numa NFS-e.</summary>
        long NFSeDeDuasOrdens()
        {
            var dali = new DALItens();
            string codigo = "SERV" + (++servicos).ToString("000");
            Itens item = dali.Incluir(new Itens
            {
                Descricao = "INSTALACAO", Tipo = 9, idTabelaA = "0", idTabelaB = "00", Preco = 50m, CFOP_DE = 5933,
                listaServico = 701, cnaeServico = "4321500", ALIQT_ISS = 2m,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } }
            });
            int idCodBarras = dali.ExibirItemCodBarraFator1(item.idItem).idCodBarras;
            long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "JOSÉ TOMADOR", CPFCNPJ = "529.982.247-25", Email = "jose@teste.com", xCliente = true }).idPessoa;
            _base.Executar($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({cliente}, 1, 'C', 1, 'RUA A', '10', '01001000', 20, 'CENTRO', 'SP', 3001, 'JOSE TOMADOR')");
            var ordens = new List<Atendimentos>();
            foreach (decimal valor in new[] { 150m, 50m })
            {
                Atendimentos a = new BLLAtendimentos().Incluir(0, 0, "OS", false, null);
                _base.Executar($"UPDATE Atendimentos SET idPessoa = {cliente}, idEndereco = 1, TotalS = {valor} WHERE idAtendimento = {a.idAtendimento}");
                _base.Executar($"INSERT INTO AtendimentosItens (idAtendimento, idAtendimentoItem, idItem, idCodBarras, Descricao, Quantidade, QtdAnterior, ValorUnitario, Tipo, Cancelado, DescontoTotal, AcrescimoTotal) " +
                               $"VALUES ({a.idAtendimento}, 1, {item.idItem}, {idCodBarras}, 'INSTALACAO', 1, 0, {valor}, 9, 0, 0, 0)");
                a.idPessoa = cliente;
                a.idEndereco = 1;
                a.Total = valor;
                ordens.Add(a);
            }
            return new DALDocumentosFiscais().AtendimentoToDFiscal(ordens, false, "SE", TipoFechamentoItens.Servicos, null).idDFiscal;
        }

        /// <summary>A nota lida do banco com seus itens, como a tela de NFS-e a envia.</summary>
        static DocumentosFiscais NotaDaTela(long idDFiscal)
        {
            var objDF = new BLLDocumentosFiscais();
            DocumentosFiscais DF = objDF.Exibir(idDFiscal);
            DF.Itens = objDF.ExibirItens(DF.idDFiscal);
            DF.DiscriminacaoServico = "INSTALACAO DE EQUIPAMENTO";
            return DF;
        }

        /// <summary>Envia por BLLNfse como a tela e espera o OnRefresh; devolve o OnNotify.</summary>
        NotaEletronicaDetalhadaEventArgs Emitir(long idDFiscal)
        {
            DocumentosFiscais DF = NotaDaTela(idDFiscal);
            var objNFSe = new BLLNfse(Util.EmitentePadrao.Certificado, (int)Util.EmitentePadrao.CodCidade);
            Assert.False(objNFSe.TemConfiguracaoPendente());
            NotaEletronicaDetalhadaEventArgs notificacao = null;
            var atualizada = new ManualResetEventSlim();
            objNFSe.OnNotify += (s, e) => notificacao = e;
            objNFSe.OnRefresh += (s, e) => atualizada.Set();
            Assert.True(GENOMA.Tests.UserPrincipal.InicioTests.FilaDaJanela.Esperar(() => objNFSe.EmitirNF(DF), atualizada, TimeSpan.FromSeconds(20)), "a tela não recebeu o OnRefresh");
            return notificacao;
        }

        /// <summary>
        /// Prefeitura de teste que autoriza na hora (5) ou recebe o lote e autoriza depois de
        /// processá-lo (25): a nota volta autorizada com o número e os códigos da prefeitura, e o XML
        /// da nota fica guardado.
        /// </summary>
        [Theory]
        [InlineData(5)]
        [InlineData(25)]
        public void NFSeAutorizadaPelaPrefeituraDeTeste(int prefeituraDeTeste)
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(BLLNfse.CODIGO_CIDADE_EX + prefeituraDeTeste);
                long id = NFSeDeDuasOrdens();

                NotaEletronicaDetalhadaEventArgs e = Emitir(id);

                Assert.True(e.Resposta.Sucesso);
                var nota = _base.Consultar($"SELECT Status, Numero, CodVerificacao, ChaveNFe FROM DocumentosFiscais WHERE idDFiscal = {id}").Rows[0];
                Assert.Equal("AU", nota["Status"]);
                Assert.Equal(e.Resposta.NotaUnica.NumeroNota, Convert.ToInt32(nota["Numero"]));
                Assert.Equal(e.Resposta.NotaUnica.CodigoVerificacao, nota["CodVerificacao"]);
                Assert.Equal("FAKE" + nota["CodVerificacao"], nota["ChaveNFe"]);
                string xml = Encoding.UTF8.GetString((byte[])_base.Escalar($"SELECT ArquivoNFe FROM DocumentosFiscaisArquivos WHERE idDFiscal = {id}"));
                Assert.Contains("<CpfCnpj>529.982.247-25</CpfCnpj><NomeTomador>JOSE TOMADOR</NomeTomador>", xml);
                Assert.Contains("<Valor>200.", xml);
            }
        }

        /// <summary>
        /// Prefeitura de teste que recusa: a tela recebe a mensagem da prefeitura e a nota continua
        /// por enviar, sem número da prefeitura.
        /// </summary>
        [Fact]
        public void NFSeRecusadaPelaPrefeituraDeTeste()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(BLLNfse.CODIGO_CIDADE_EX + 6);
                long id = NFSeDeDuasOrdens();
                string antes = (string)_base.Escalar($"SELECT Status FROM DocumentosFiscais WHERE idDFiscal = {id}");

                NotaEletronicaDetalhadaEventArgs e = Emitir(id);

                Assert.False(e.Resposta.Sucesso);
                Assert.Matches(@"^RPS \d+ recusado pelo web service de teste", e.Mensagem);
                var nota = _base.Consultar($"SELECT Status, CodVerificacao FROM DocumentosFiscais WHERE idDFiscal = {id}").Rows[0];
                Assert.Equal(antes, nota["Status"]);
                Assert.Equal(DBNull.Value, nota["CodVerificacao"]);
            }
        }

        /// <summary>
        /// RPS de uma prefeitura Fiorilli (Ribas do Rio Pardo) feito da nota do banco: o prestador
        /// com o CNPJ do emitente e o tomador com o CPF do cliente, cada um no seu CpfCnpj, e a
        /// declaração assinada com o certificado do emitente.
        /// </summary>
        [Fact]
        public void RpsFiorilliComPrestadorETomadorAssinado()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(5007109);
                Util.EmitentePadrao.InscMunicipal = "12345";
                long id = NFSeDeDuasOrdens();
                X509Certificate2 certificado = CertificadoDeTeste();

                var envio = new BLLNfse_Fiorilli_Ribas_Converter(certificado).MontarEmissao(NotaDaTela(id));

                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(envio.XmlAssinado);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("n", "http://www.abrasf.org.br/nfse.xsd");
                Assert.Equal("11222333000181", doc.SelectSingleNode("//n:Prestador/n:CpfCnpj/n:Cnpj", ns)?.InnerText);
                Assert.Null(doc.SelectSingleNode("//n:Prestador/n:CpfCnpj/n:Cpf", ns));
                Assert.Equal("52998224725", doc.SelectSingleNode("//n:Tomador/n:IdentificacaoTomador/n:CpfCnpj/n:Cpf", ns)?.InnerText);
                Assert.Equal("200.00", doc.SelectSingleNode("//n:Servico/n:Valores/n:ValorServicos", ns)?.InnerText);
                var assinatura = (XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0];
                Assert.Equal("InfDeclaracaoPrestacaoServico", assinatura.PreviousSibling.LocalName);
                var verificacao = new SignedXml(doc);
                verificacao.LoadXml(assinatura);
                Assert.True(verificacao.CheckSignature(certificado, true));
            }
        }

        /// <summary>
        /// RPS das prefeituras Fiorilli e do leiaute ABRASF: OptanteSimplesNacional 1 (sim) para o
        /// emitente do Simples Nacional e 2 (não) para o do regime normal.
        /// </summary>
        [Theory]
        [InlineData(Enums.RegimeTributarioPessoaJuridica.SimplesNacional, "1")]
        [InlineData(Enums.RegimeTributarioPessoaJuridica.RegimeNormal, "2")]
        public void RpsFiorilliEABRASF_OptanteDoSimplesPeloRegimeDoEmitente(Enums.RegimeTributarioPessoaJuridica regime, string optante)
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(5007109);
                Util.EmitentePadrao.InscMunicipal = "12345";
                Util.EmitentePadrao.RegimeTributario = regime;
                long id = NFSeDeDuasOrdens();
                X509Certificate2 certificado = CertificadoDeTeste();

                foreach (IBLLDocumentosFiscaisXmlConverter conversor in new IBLLDocumentosFiscaisXmlConverter[] { new BLLNfse_Fiorilli_Ribas_Converter(certificado), new BLLNfse_ABRASF_Converter(certificado) })
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(conversor.MontarEmissao(NotaDaTela(id)).XmlAssinado);
                    Assert.Equal(optante, doc.GetElementsByTagName("OptanteSimplesNacional", "http://www.abrasf.org.br/nfse.xsd")[0]?.InnerText);
                }
            }
        }

        /// <summary>
        /// Lote ABRASF de um cliente pessoa física (CPF): o cabeçalho do lote leva o CNPJ do emitente
        /// como Cnpj.
        /// </summary>
        [Fact]
        public void LoteABRASF_CnpjDoEmitenteNoCabecalhoParaClienteComCpf()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(5007109);
                long id = NFSeDeDuasOrdens();

                var doc = new XmlDocument();
                doc.LoadXml(new BLLNfse_ABRASF_Converter(null).MontarEmissao(NotaDaTela(id)).Xml);

                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("n", "http://www.abrasf.org.br/nfse.xsd");
                Assert.Equal("11222333000181", doc.SelectSingleNode("//n:LoteRps/n:CpfCnpj/n:Cnpj", ns)?.InnerText);
            }
        }

        /// <summary>
        /// XML guardado de uma NFS-e Fiorilli autorizada (200,00 a 2%): base de cálculo e valor
        /// líquido são os do serviço, o ISS é 4,00.
        /// </summary>
        [Fact]
        public void XmlDaNotaFiorilliAutorizada_BaseDeCalculoEValorLiquidoDoServico()
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(5007109);
                DocumentosFiscais DF = NotaDaTela(NFSeDeDuasOrdens());
                DF.DataAutorizacao = DateTime.Today;

                var doc = new XmlDocument();
                doc.LoadXml(new BLLNfse_Fiorilli_Ribas_Converter(null).ObterXmlDoDocumentoFiscal(DF).Xml);

                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("n", "http://www.abrasf.org.br/nfse.xsd");
                Func<string, decimal> valor = campo => decimal.Parse(doc.SelectSingleNode("//n:ValoresNfse/n:" + campo, ns).InnerText, System.Globalization.CultureInfo.InvariantCulture);
                Assert.Equal(new[] { 200m, 4m, 200m }, new[] { valor("BaseCalculo"), valor("ValorIss"), valor("ValorLiquidoNfse") });
            }
        }

        /// <summary>
        /// Prefeitura DSF que espera o RPS dado: o RPS 4 (o contador 3 mais um) é convertido na consulta do lote,
        /// que não traz erros; outro faz a consulta recusar o RPS 4 com o erro 335, cujo RPS esperado fecha a
        /// mensagem, e a nota é enviada de novo com o esperado.
        /// </summary>
        [Theory]
        [InlineData(4, new long[] { 4 })]
        [InlineData(8, new long[] { 4, 8 })]
        public void DSF_NotaConvertidaNoRpsEsperado(long esperado, long[] enviados)
        {
            using (new EstadoUtil())
            {
                EstadoDoSplash(BLLNfse.CODIGO_CIDADE_EX + 5);
                Util.EmitentePadrao.InscMunicipal = "12345";
                _base.Executar("INSERT INTO NFSeConfig (idEmitente, Homologacao, RPS_Lote, Prefeitura_Login, Prefeitura_Senha, RegimeTributarioEspecial) VALUES (1, 1, 3, 'PRESTADOR', 'SENHA', 0)");
                try
                {
                    var ws = new DsfDeTeste(CertificadoDeTeste(), esperado);
                    Assert.True(ws.Emitir(NotaDaTela(NFSeDeDuasOrdens())).Sucesso);
                    Assert.Equal(enviados, ws.Enviados);
                }
                finally { _base.Executar("DELETE FROM NFSeConfig"); }
            }
        }

        /// <summary>Web service DSF que só converte o RPS esperado; a consulta do lote de outro RPS responde o erro 335.</summary>
        class DsfDeTeste : BLLWebService_DSF_Base, WebServices.Interfaces.IWebService
        {
            const string Ns = "xmlns:ns1=\"http://localhost:8080/WsNFe2/lote\"";
            public readonly List<long> Enviados = new List<long>();
            readonly long esperado;
            public DsfDeTeste(X509Certificate2 certificado, long esperado) : base(certificado, "PRESTADOR", "SENHA") { this.esperado = esperado; }
            protected override WebServices.Interfaces.IWebService WebService => this;
            public override System.Drawing.Image BrasaoPrefeitura => null;
            public override string SitePrefeitura => null;
            public object CancelarNfse(EnvioXmlClassNfse envio, string login, string senha) => throw new NotSupportedException();
            public object EmitirNfse(EnvioXmlClassNfse envio, string login, string senha)
            {
                Enviados.Add(envio.NumeroRPS);
                return $"<ns1:RetornoEnvioLoteRPS {Ns}><Cabecalho><Sucesso>true</Sucesso><NumeroLote>77</NumeroLote><Versao>1</Versao></Cabecalho></ns1:RetornoEnvioLoteRPS>";
            }
            public object ConsultarNfsePorRps(EnvioXmlClassNfse envio, string login, string senha) => Enviados.LastOrDefault() == esperado
                ? $"<ns1:RetornoConsultaLote {Ns}><Cabecalho><Sucesso>true</Sucesso></Cabecalho><ListaNFSe><ConsultaNFSe><NumeroNFe>1</NumeroNFe><CodigoVerificacao>ABC</CodigoVerificacao><NumeroRPS>{esperado}</NumeroRPS></ConsultaNFSe></ListaNFSe></ns1:RetornoConsultaLote>"
                : $"<ns1:RetornoConsultaLote {Ns}><Cabecalho><Sucesso>false</Sucesso></Cabecalho><Erros><Erro><Codigo>335</Codigo><Descricao>Numero do RPS deve ser subsequente ao anterior enviado.Foi enviado o RPS {Enviados.LastOrDefault()} para ser convertido, porem o proximo RPS deve ser o {esperado}</Descricao></Erro></Erros></ns1:RetornoConsultaLote>";
        }

        /// <summary>
        /// Certificado A1 de teste (autoassinado, feito pelo openssl na pasta temporária). Mono's PKCS#12
        /// export writes a private exponent or CRT value shorter than its full width in a form Mono's own
        /// reader drops (about one key in 25), so a key is made again until it survives that export, as
        /// "Gravar" and the tests export it.
        /// </summary>
        internal static X509Certificate2 CertificadoDeTeste()
        {
            X509Certificate2 certificado;
            do certificado = GerarCertificado();
            while (!new X509Certificate2(certificado.Export(X509ContentType.Pfx, "teste"), "teste").HasPrivateKey);
            return certificado;
        }

        static X509Certificate2 GerarCertificado()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "genoma-nfse-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            foreach (string argumentos in new[]
            {
                "req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out cert.pem -days 2 -subj /CN=EMPRESA_TESTE:11222333000181",
                "pkcs12 -export -inkey chave.pem -in cert.pem -out cert.pfx -passout pass:teste -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1"
            })
                using (var openssl = Process.Start(new ProcessStartInfo("openssl", argumentos) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true }))
                {
                    openssl.StandardError.ReadToEnd();
                    openssl.WaitForExit();
                }
            return new X509Certificate2(Path.Combine(pasta, "cert.pfx"), "teste", X509KeyStorageFlags.Exportable);
        }
    }
}
