/*
 * Business layer for fiscal documents: it checks a document's required fields and passes inserts,
 * updates, status writes, deletions and queries on to the data layer. Validar builds a message
 * listing missing or invalid fields in the private Mensagem property. Incluir and Alterar call it
 * first and throw that text as the exception message, so validation must run before the data layer
 * is reached. Most other methods forward directly to one shared DAL instance. The CFOP methods
 * narrow Util.TabelaCFOP by a description or flag test, then by entry/exit type and destination in
 * AplicarFiltro.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.DAL.Base;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<DocumentosFiscais, DALDocumentosFiscais>
    {
        /// <summary>
        /// Holds the result of the last Validar call: empty when the document passed, otherwise the
        /// full user-facing text that Incluir and Alterar throw.
        /// </summary>
        private String Mensagem { get; set; }
        /// <summary>
        /// Set only by the constructor that takes a document; Alterar(long, string) builds its DAL
        /// from it.
        /// </summary>
        private DocumentosFiscais DF { get; set; }

        /// <summary>
        /// One DAL object with no document bound, shared by the pass-through methods; Incluir and
        /// Alterar create their own DAL bound to the document instead.
        /// </summary>
        private readonly DALDocumentosFiscais ObjDFiscal =
            new DALDocumentosFiscais();

        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        /// <summary>
        /// Maps document type codes to the model enum; "N" deliberately maps to null rather than
        /// being absent.
        /// </summary>
        private readonly Dictionary<string, ModeloNotaFiscal?> dicConverterModelo = new Dictionary<string, ModeloNotaFiscal?>
        {
            { "55", ModeloNotaFiscal.Nfe },
            { "65", ModeloNotaFiscal.Nfce },
            { "SE", ModeloNotaFiscal.Nfse },
            { "F", ModeloNotaFiscal.Fornecedor },
            { "N", null }
        };

        /// <summary>
        /// Built once per instance from EmitentePadrao, so an instance keeps the certificate and
        /// city code it saw when it was created; "55", "65" and "F" each get their own BLLNfe, and
        /// there is no entry for "N".
        /// </summary>
        private readonly Dictionary<string, IBLLNf> dicBLLNf = new Dictionary<string, IBLLNf>
        {
            { "55", new BLLNfe(EmitentePadrao.Certificado) },
            { "65", new BLLNfe(EmitentePadrao.Certificado) },
            { "F", new BLLNfe(EmitentePadrao.Certificado) },
            { "SE", new BLLNfse(EmitentePadrao.Certificado, (int) EmitentePadrao.CodCidade) }
        };
        
        #region Construtores
        public BLLDocumentosFiscais()
        {
            
        }

        public BLLDocumentosFiscais(DocumentosFiscais dFiscal)
        {
            DF = dFiscal;
        }
        #endregion

        #region Métodos
        public Boolean Validar(DocumentosFiscais DocFiscal)
        {
            Mensagem = string.Empty;
            // Each failing check appends a field label followed by "#"; the labels are turned into
            // a sentence after all checks have run.
            if (DocFiscal.Tipo.Trim() == string.Empty)
                Mensagem += "Tipo#";

            // The CPF/CNPJ check is skipped for foreign recipients, for person id 1 and for the
            // configured consumer id.
            if (!DocFiscal.destinatario.Estrangeira && !DocFiscal.CPFCNPJ.isCPFCNPJ(false) && DocFiscal.idPessoa != 1)
            {
                if (DocFiscal.idPessoa != Config.idConsumidor)
                    Mensagem += "CPF ou CNPJ#";
            }

            if (!DocFiscal.destinatario.Estrangeira && !DocFiscal.IsentoIE && String.IsNullOrEmpty(DocFiscal.IE))
                Mensagem += "Inscrição Estadual#";

            // A Suframa code is flagged if the trimmed value fails isSUFRANA(true); foreign
            // recipients skip this check.
            if (!DocFiscal.destinatario.Estrangeira && !DocFiscal.codSuframa.Trim().isSUFRANA(true))
            {
                Mensagem += "Suframa#";
            }

            // The address and number fields are only required for type "N".
            if (DocFiscal.Tipo == "N")
            {
                if (DocFiscal.Numero.Equals(0))
                    Mensagem += "Número#";

                if (String.IsNullOrEmpty(DocFiscal.Pais))
                    Mensagem += "Pais#";

                if (String.IsNullOrEmpty(DocFiscal.Logradouro))
                    Mensagem += "Logradouro#";

                if (String.IsNullOrEmpty(DocFiscal.NumEndereco))
                    Mensagem += "Endereco#";

                if (String.IsNullOrEmpty(DocFiscal.Cep))
                    Mensagem += "CEP#";

                if (String.IsNullOrEmpty(DocFiscal.Bairro))
                    Mensagem += "Bairro#";

                if (String.IsNullOrEmpty(DocFiscal.Cidade))
                    Mensagem += "Cidade#";

                if (String.IsNullOrEmpty(DocFiscal.UF))
                    Mensagem += "Estado#";
            }            

            // Payment form must be in the range 0 to 2.
            if (DocFiscal.FormaPagamento < 0 || DocFiscal.FormaPagamento > 2)
                    Mensagem += "Forma de Pagamento#";

            if (DocFiscal.Tipo == "N")
            {                
                // An empty model is flagged; a length other than 2 is accepted only for the exact
                // values "NFS" or "NFSE". For example, "55" passes, "1" fails and "NFSE" passes.
                if (DocFiscal.Modelo.Trim() == string.Empty)
                    Mensagem += "Modelo#";
                else if (DocFiscal.Modelo.Trim().Length != 2)
                    if ((DocFiscal.Modelo != "NFS" && DocFiscal.Modelo != "NFSE"))
                        Mensagem += "Modelo#";

                if (DocFiscal.Serie.Trim() == string.Empty)
                    Mensagem += "Serie#";

                if (DocFiscal.Natureza.Contains("SELECIONE") || DocFiscal.Natureza.Trim() == string.Empty)
                    Mensagem += "Natureza#";

                if (DocFiscal.TipoEmissao < 1)
                    Mensagem += "Tipo de Emissão#";

                if (DocFiscal.TipoOperacao != 0 && DocFiscal.TipoOperacao != 1)
                    Mensagem += "Tipo de Operação#";

                // A volume count is only demanded when the model is "55".
                if (DocFiscal.Quantidade.Equals(0) && DocFiscal.Modelo.Trim() == "55")
                    Mensagem += "Quantidade de volumes na NFe#";

                if (DocFiscal.Especie.Trim() == string.Empty)
                    Mensagem += "Especie#";

                if (DocFiscal.Status.Trim() == String.Empty)
                    Mensagem += "Status da NFe#";
            }
            else if (DocFiscal.Tipo == "F")
            {
                // Entries of type "F" only need an entry date.
                if (!DocFiscal.DataEntrada.HasValue)
                    Mensagem += "Data da Entrada#";
            }

            // Splitting on "#" leaves a trailing empty item, so the number of flagged fields is
            // items.Length - 1. For example, "Tipo#Serie#" gives ["Tipo","Serie",""], which the
            // loop joins to "Tipo, Serie.".
            var items = Mensagem.Split('#');
            Mensagem = string.Empty;

            foreach (var s in items)
            {
                if (Mensagem != string.Empty)
                {
                    if (s != string.Empty)
                        Mensagem += ", " + s;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = s;
            }

            // The count picks the plural or singular suffix. With nothing flagged, "" splits to
            // [""] (count 0) and the message is cleared.
            if (items.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.\n";
            else if (items.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.\n";
            else
                Mensagem = string.Empty;

            // The state registration is checked against the UF even when other fields were
            // flagged; it is added after a blank line and skipped for UF "EX" or exempt
            // recipients.
            if (DocFiscal.UF != "EX" && !DocFiscal.IsentoIE)
            {
                if (!DocFiscal.IE.isIE(DocFiscal.UF))
                    Mensagem += (!string.IsNullOrEmpty(Mensagem) ? "\n\n" : string.Empty) +
                                "A Inscrição Estadual informada é inválida ou pertence a um estado diferente do endereço do destinatário.\n";
            }

            if (Mensagem != String.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // Returns true only when no check added any text.
            return Mensagem == String.Empty;
        }
        
        public void Incluir(DocumentosFiscais DFiscal)
        {
            // Validar must run here because it fills Mensagem, which becomes the exception text.
            if (!Validar(DFiscal))
                throw new Exception(Mensagem);
            
            // instancia a classe da DAL para incluir
            var Dal = new DALDocumentosFiscais(DFiscal);
            Dal.Incluir();
        }

        public void IncluirDevolucaoDeEntrada(DocumentosFiscais docFiscal)
        {
            // Unlike Incluir, this path does not validate the document.
            ObjDFiscal.IncluirDevolucaoDeEntrada(docFiscal);
        }
        
        public void Alterar(DocumentosFiscais DFiscal)
        {
            if (!Validar(DFiscal))
                throw new Exception(Mensagem);
            
            // instancia a classe da DAL para alterar
            var Dal = new DALDocumentosFiscais(DFiscal);
            Dal.Alterar();
        }

        public void Alterar(long idDFiscal, string ChaveAcesso)
        {
            // instancia a classe da DAL para alterar
            var Dal = new DALDocumentosFiscais(DF);
            // Uses DF from the constructor, not a document passed in.
            Dal.Alterar(idDFiscal, ChaveAcesso);
        }

        public void AlterarProtNFSe(long idDFiscal, string protocolo, bool cancelamento, string idNFSe)
        {
            ObjDFiscal.AlterarProtNFSe(idDFiscal, protocolo, cancelamento, idNFSe);            
        }

        public void AlterarDetalhesContingencia(DocumentosFiscais dFiscal)
        {
            ObjDFiscal.AlterarDetalhesContingencia(dFiscal);
        }

        public void GravarChaveNFe(long idDFiscal, string chave)
        {
            ObjDFiscal.GravarChaveNFe(idDFiscal, chave);
        }
        
        public void GravarQRCode(long idDFiscal, string qRCode)
        {
            ObjDFiscal.GravarQRCode(idDFiscal, qRCode);
        }

        public void GravarQRCodeDigestValue(DocumentosFiscais DF)
        {
            ObjDFiscal.GravarQRCodeDigestValue(DF);
        }

        public bool AlterarProtAutorizacao(long idDFiscal, string ProtAutorizacao, DateTime DataAutorizacao, string verAplic)
        {
            // After toNumeros and trimming, the protocol must have at least 15 characters;
            // otherwise it throws before anything is written.
            if (ProtAutorizacao.toNumeros().Trim().Length < 15) throw new Exception("Protocolo informado é inválido.");

            return ObjDFiscal.AlterarProtAutorizacao(idDFiscal, ProtAutorizacao, DataAutorizacao, verAplic);
        }
        
        public void Excluir(long idDFiscal, bool ignorarStatus = false)
        {
            ObjDFiscal.Excluir(idDFiscal, ignorarStatus);
        }

        public void ExcluirNFSeComErro(long idDFiscal)
        {
            ObjDFiscal.ExcluirNFSeComErro(idDFiscal);
        }

        public void ExcluirNFF(long idDFiscal)
        {
            ObjDFiscal.ExcluirNFF(idDFiscal);
        }

        public void ExcluirMovimetacao(long idDFiscal, int idEmitente)
        {
            ObjDFiscal.ExcluirMovimetacao(idDFiscal, idEmitente);
        }

        /// <summary>
        /// The optional idPessoa defaults to 0 and is passed through unchanged.
        /// </summary>
        public long ExisteNFe(int Numero, string Modelo, string Serie, AmbienteNFe tpAmb, long idPessoa = 0)
        {
            return ObjDFiscal.ExisteNFe(Numero, Modelo, Serie, tpAmb, idPessoa);
        }
        
        public StatusNotasFiscais BuscarStatusNFe(long idDFiscal)
        {
            return ObjDFiscal.BuscarStatusNFe(idDFiscal);
        }

        public void GravarXML(long idDFiscal, Byte[] arquivoXML)
        {
            ObjDFiscal.GravarXML(idDFiscal, arquivoXML);
        }
        
        public DataTable Relatorio(string filtro)
        {
            return ObjDFiscal.Relatorio(filtro);
        }

        public List<CFOPGridRow> ListaCFOPs(String filtro)
        {
            return ObjDFiscal.ListaCFOPs(filtro);
        }

        public List<CFOP> AplicarFiltro(List<CFOP> lista, TipoCFOP tipo, DestinoCFOP destino)
        {
            if (tipo == TipoCFOP.Entrada && destino == DestinoCFOP.Todos)
                return lista.Where(x => x.Tipo == "E").ToList();
            else if (tipo == TipoCFOP.Saida && destino == DestinoCFOP.Todos)
                return lista.Where(x => x.Tipo == "S").ToList();
            else if (tipo == TipoCFOP.Todos && destino == DestinoCFOP.Estadual)
                return lista.Where(x => x.Destino == "DE").ToList();
            else if (tipo == TipoCFOP.Entrada && destino == DestinoCFOP.Estadual)
                return lista.Where(x => x.Tipo == "E" && x.Destino == "DE").ToList();
            else if (tipo == TipoCFOP.Saida && destino == DestinoCFOP.Estadual)
                return lista.Where(x => x.Tipo == "S" && x.Destino == "DE").ToList();
            else if (tipo == TipoCFOP.Todos && destino == DestinoCFOP.Interestadual)
                return lista.Where(x => x.Destino == "FE").ToList();
            else if (tipo == TipoCFOP.Entrada && destino == DestinoCFOP.Interestadual)
                return lista.Where(x => x.Tipo == "E" && x.Destino == "FE").ToList();
            else if (tipo == TipoCFOP.Saida && destino == DestinoCFOP.Interestadual)
                return lista.Where(x => x.Tipo == "S" && x.Destino == "FE").ToList();
            else if (tipo == TipoCFOP.Todos && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Destino == "EX").ToList();
            else if (tipo == TipoCFOP.Entrada && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Tipo == "E" && x.Destino == "EX").ToList();
            else if (tipo == TipoCFOP.Saida && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Tipo == "S" && x.Destino == "EX").ToList();
            else if (tipo == TipoCFOP.Todos && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Destino == "EX").ToList();
            else if (tipo == TipoCFOP.Entrada && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Tipo == "E" && x.Destino == "EX").ToList();
            else if (tipo == TipoCFOP.Saida && destino == DestinoCFOP.Exterior)
                return lista.Where(x => x.Tipo == "S" && x.Destino == "EX").ToList();
            else
                return lista;
        }
        
        public List<CFOP> ListaCFOPs(TipoCFOP tipo, DestinoCFOP destino, bool transferencia)
        {
            // Keeps only entries whose xTransf equals the flag, so passing false leaves out the
            // transfer CFOPs.
            var TabelaCompleta = Util.TabelaCFOP.Where(x => x.xTransf == transferencia).ToList();

            return AplicarFiltro(TabelaCompleta, tipo, destino);
        }

        public List<CFOP> ListaCFOPsTransporte(TipoCFOP tipo, DestinoCFOP destino)
        {
            // The CFOP table's descriptions are upper case ("... SERVIÇO DE TRANSPORTE ..."), so the
            // match ignores case.
            var Temporaria = Util.TabelaCFOP.Where(x => x.Descricao.ToLower().Contains("transporte")).ToList();

            return AplicarFiltro(Temporaria, tipo, destino);
        }

        public List<CFOP> ListaCFOPsEnergia(TipoCFOP tipo, DestinoCFOP destino)
        {
            // The CFOP table's descriptions are upper case ("COMPRA DE ENERGIA ELÉTRICA ..."), so the
            // match ignores case.
            var Temporaria = Util.TabelaCFOP.Where(x => x.Descricao.ToLower().Contains("energia")).ToList();

            return AplicarFiltro(Temporaria, tipo, destino);
        }

        public List<CFOP> ListaCFOPsTele(TipoCFOP tipo, DestinoCFOP destino)
        {
            // Communication CFOPs are matched by "comunic", and those also mentioning "energia"
            // are excluded so they stay with ListaCFOPsEnergia.
            var Temporaria = Util.TabelaCFOP.Where(x => x.Descricao.ToLower().Contains("comunic") && !x.Descricao.ToLower().Contains("energia")).ToList();

            return AplicarFiltro(Temporaria, tipo, destino);
        }

        public List<CFOP> ListaCFOPsDevolucao(TipoCFOP tipo, DestinoCFOP destino)
        {
            // Selects by the xDevol flag rather than by description text.
            var Temporaria = Util.TabelaCFOP.Where(x => x.xDevol).ToList();
            
            return AplicarFiltro(Temporaria, tipo, destino);
        }

        public CFOP ExibirCFOP(Int16 cfop)
        {
            // Returns null when BLLGeral.ListaCFOP yields no entry for the code.
            return BLLGeral.ListaCFOP(cfop).FirstOrDefault();
        }

        public void ConfigurarCFOP(CFOP cfop)
        {
            ObjDFiscal.ConfigurarCFOP(cfop);
        }

        /// <summary>
        /// Applies one id value to every CFOP code in the list in a single data-layer call.
        /// </summary>
        public void CFOPs_AlterarPCC(List<Int16> cfops, int idPCC)
        {
            ObjDFiscal.CFOPs_AlterarPCC(cfops, idPCC);
        }

        public void CFOPs_AlterarMovEst(List<Int16> cfops, bool movEst)
        {
            ObjDFiscal.CFOPs_AlterarMovEst(cfops, movEst);
        }

        public void CFOPs_AlterarMovFin(List<Int16> cfops, bool movFin)
        {
            ObjDFiscal.CFOPs_AlterarMovFin(cfops, movFin);
        }

        public DataTable ListaCuponsPeriodo(DateTime dataInicial, DateTime dataFinal, string NumeroSerie)
        {
            return ObjDFiscal.ListaCuponsPeriodo(dataInicial, dataFinal, NumeroSerie);
        }

        public void AtualizarStatus(DocumentosFiscais documentosFiscais)
            => ObjDFiscal.AtualizarStatus(documentosFiscais);

        public void AtualizarDadosNFSe(long idDFiscal, string chaveNFSe, string idNFSe)
        {
            ObjDFiscal.AtualizarDadosNFSe(idDFiscal, chaveNFSe, idNFSe);
        }

        public void GravarMensagemSEFAZ(DocumentosFiscais df)
        {
            ObjDFiscal.GravarMensagemSEFAZ(df);
        }

        public void AtualizarRecibo(long idDFiscal, string recibo)
        {
            ObjDFiscal.AtualizarRecibo(idDFiscal, recibo);
        }

        /// <summary>
        /// Forwards the protocol, its type, the cancellation reason and the optional event time to
        /// the data layer unchanged.
        /// </summary>
        public void AtualizarProtocolo(long idDFiscal, string protocolo, string tipo, string JustCancelamento, Nullable<DateTime> dhEvento)
        {
            ObjDFiscal.AtualizarProtocolo(idDFiscal, protocolo, tipo, JustCancelamento, dhEvento);
        }
        #endregion
    }
}
