/*
 * Business-layer operations on titles for collection and bank slips, most of them creating a fresh
 * DALTitulos per call and forwarding to it. Charge letters are built per person by narrowing the
 * grid's row filter, rendering HTML, converting it to a PDF and mailing it. Slip emission merges
 * the input titles by person and nosso número into cloned aggregate titles, registers new ones
 * through a per-bank factory dictionary in which only Inter has a factory, and stores the returned
 * number on the related titles. Cancellation marks the slip in the database, renames its local PDF
 * and, for Inter accounts, cancels it through the API. Nosso número helpers take the next sequence
 * from the database and format it per bank.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL.BoletoApi.Base;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using ContasBancarias = GENOMA.Modelos.Enums.ContasBancarias;

namespace GENOMA.BLL
{
    public partial class BLLTitulos : BusinessBase<Modelos.Titulos, DALTitulos>
    {
        public void AlterarNominal(Titulos titulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AlterarNominal(titulo);
        }
        public void DesfazerBaixa(long idTitulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.DesfazerBaixa(idTitulo);
        }
        public System.Data.DataTable ListarDuplicatasDFiscais(long idDFiscal, bool xDespAcess)
        {
            DALTitulos DataAccess = new DALTitulos();
            return DataAccess.ListarDuplicatasDFiscais(idDFiscal, xDespAcess);
        }
        public System.Data.DataTable ListarDuplicatasDFiscais(long idDFiscal, string tipo)
        {
            DALTitulos DataAccess = new DALTitulos();
            return DataAccess.ListarDuplicatasDFiscais(idDFiscal, tipo);
        } 
        public void ListaCobranca(DataGridView dgv, bool ImpObs, bool ImpSeparado, bool ImpCabecalho, 
            bool ImpAssinatura, bool ImpNossoNumero, bool cheque, bool ImpTaxas, bool ImpBaixa)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.ListaCobranca(dgv, ImpObs, ImpSeparado, ImpCabecalho, ImpAssinatura, ImpNossoNumero,
                cheque, ImpTaxas, ImpBaixa);
        }
        public void ListaPagtoVencto(DataGridView dgv)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.ListaPagtoVencto(dgv);
        }
        public void ZerarTroco(long idTitulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.ZerarTroco(idTitulo);
        }

        public void ImprimirCartaCobranca(DataGridView dgv)
        {
            DALTitulos DataAccess = new DALTitulos();
            var htmlCartaCobrancaFrete = DataAccess.GerarCartaCobranca(dgv);
            DataAccess.ImprimirCartaCobranca(htmlCartaCobrancaFrete);
        }

        /// <summary>
        /// Returns every address it mailed to, concatenated across groups with duplicates kept. All
        /// of a group's recipients come from the first title's Pessoa.Email split on ';', so
        /// "a@x;b@y" sends one message to two addresses.
        /// </summary>
        public IEnumerable<string> EnviarEmailCartaCobranca(DataGridView dgv, IEnumerable<IGrouping<string, Titulos>> grupoPessoas)
        {
            var obj = new DALTitulos();
            IList<string> retornoEmails = new List<string>();
            // The grid's current filter is saved here so it can be put back once every group has
            // been processed.
            var RowFilter = ((System.Data.DataTable)dgv.DataSource).DefaultView.RowFilter;
            grupoPessoas.ToList().ForEach(grupo =>
            {
                var titulos = grupo.ToList();
                var ids = titulos.Select(x => x.idTitulo).ToList();
                var emails = titulos[0].Pessoa.Email.Split(';');
                ((System.Data.DataTable)dgv.DataSource).DefaultView.RowFilter = "idTitulo IN (" + String.Join(", ", ids) + ")";
                var htmlCartaCobrancaFrete = obj.GerarCartaCobranca(dgv);

                // The same file path is rewritten for each group, so each attachment is read right
                // after its own conversion.
                string path = Application.StartupPath + "\\cobranca.pdf";

                Auxiliar.Converter.HtmlToPDF(htmlCartaCobrancaFrete, path);
                // The sender comes from the user's profile, then from the default issuer. If both
                // are null, the first group throws and no mail is sent.
                var email =  UsuarioAtual.Perfil.MeuEmail ?? EmitentePadrao.MeuEmail ?? throw new ApplicationException("Email não configurado.");
                email.CorpoEmail = this.CorpoEmail;
                email.Assunto = $"CARTA DE COBRANÇA | {EmitentePadrao.RazaoSocial.ToUpper()}";
                email.NomeDestinatario = grupo.Key;
                retornoEmails = retornoEmails.Concat(emails).ToList();
                email.Destinatarios = new Destinatario() { Emails = emails };
                email.Anexos = new [] { new AnexoEmail(System.IO.File.ReadAllBytes(path)) { NomeArquivo = "Carta de Cobrança", TipoDeAnexo = Modelos.Enums.TipoAnexoEmail.AplicacaoPdf } };
                var bllEmails = new BLLEmails();
                bllEmails.EnviarEmail(email);
            });
            ((System.Data.DataTable)dgv.DataSource).DefaultView.RowFilter = RowFilter;
            return retornoEmails;
        }
        private CorpoEmail CorpoEmail => new CorpoEmail
        {
            Titulo = "CARTA DE COBRANÇA",
            Paragrafos = new[]{
            "<strong>Prezado(a), @NomeDestinatario</strong>",
            "Vimos através desta informar que, verificando em nossos registros, constatamos que encontram-se pendências.",
            "Solicitamos a gentileza de verificar junto aos vossos comprovantes de pagamento. Caso seja confirmada a pendência, solicitamos a gentileza de entrar em contato com o nosso <strong>Departamento Financeiro.</strong>",
            "Segue anexo <strong>documento de cobrança</strong> contendo maiores informações.",
            "Caso o pagamento já tenha sido efetuado, favor <strong>desconsiderar</strong> este aviso, sendo desta forma, aproveitamos para nos desculpar por qualquer transtorno gerado."
            },
            Emitente = EmitentePadrao,
            Template = CorpoEmail.TemplateEmail.VerdeCentralizado
        };
        public long UnificarParcelas(DataGridViewSelectedRowCollection rows, Titulos titulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            return DataAccess.UnificarParcelas(rows, titulo);
        }
        public void CancelarParcelamento(long idTitulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.CancelarParcelamento(idTitulo);
        }

        public DateTime Vencimento(DateTime data, int frequencia, int posicao)
        {
            DALTitulos DataAccess = new DALTitulos();
            return DataAccess.Vencimento(data, frequencia, posicao);
        }
        public void AnaliseGrupoFinanceiro(DateTime dataInicial, DateTime dataFinal, string RP)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AnaliseGrupoFinanceiro(dataInicial, dataFinal, RP);
        }
        public void IncluirMensagemBoleto(TitulosBoletoMensagens tbm)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.IncluirMensagemBoleto(tbm);
        }
        public List<TitulosBoletoMensagens> ExibirBoletoMensagens(long idTitulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            // The null-conditional makes this return null, not an empty list, when the DAL returns
            // null.
            return DataAccess.ExibirBoletoMensagens(idTitulo)?.ToList();
        }
        /// <summary>
        /// Returns (database cancel succeeded, file and API step completed, error message). Any
        /// exception is turned into the message, so the flags show how far it got.
        /// </summary>
        public Tuple<bool, bool, string> CancelarBoleto(long idTitulo)
        {
            bool cancela = false;
            bool arqCancelado = false;
            try
            {
                // A null title would throw on DataBaixa, and that lands in the general catch as a
                // message.
                Titulos tit = Exibir(idTitulo, false);

                if (tit.DataBaixa != null)
                    throw new Exception("Boleto já baixado.");

                string numBol = tit.BoletoNossoNumero;
                
                var dalTitulos = new DALTitulos();
                // The local file and API steps run only when the database cancel reports success.
                cancela = dalTitulos.CancelarBoleto(tit.BoletoNossoNumero, tit.BoletoIdConta);
                if (cancela)
                {
                    BLLContas BllConta = new BLLContas();
                    Contas conta = BllConta.Exibir(tit.BoletoIdConta);
                    tit.Conta = conta;
                    if (conta != null)
                    {
                        if (string.IsNullOrEmpty(conta.CaminhoBoleto))
                            conta.pathBoleto = Application.StartupPath;

                        string arqCanc = $@"{conta.CaminhoBoleto}\{numBol}.pdf";

                        // Earlier cancelled copies are counted so the new name does not clash.
                        // With two "-cancelado" files already present, the PDF becomes
                        // "{numBol}-cancelado(2).pdf".
                        string[] qtdArq = System.IO.Directory.GetFiles(conta.CaminhoBoleto, $@"{numBol}-cancelado*.pdf");
                        string rename = String.Format(@"{0}\{1}-cancelado({2}).pdf", conta.CaminhoBoleto, numBol, qtdArq.Length);

                        if (System.IO.File.Exists(arqCanc))
                            System.IO.File.Move(arqCanc, rename);

                        // The file has already been renamed at this point. If the API call throws,
                        // the result is (true, false, message).
                        if (conta.Inter) 
                            CancelarBoletoApiInter(tit);
                        // This is set even when no PDF existed to rename.
                        arqCancelado = true;
                    }
                }
                return new Tuple<bool, bool, string>(cancela, arqCancelado, String.Empty);
            }
            catch (System.IO.IOException ex)
            {
                return new Tuple<bool, bool, string>(cancela, arqCancelado, ex.Message);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, bool, string>(cancela, arqCancelado, ex.Message);
            }
        }
        /// <summary>
        /// Both overloads use the inherited DataAccess member rather than a new DALTitulos.
        /// </summary>
        public void AlterarNossoNumeroBoletoIdConta(Titulos titulo) => DataAccess.AlterarNossoNumeroBoletoIdConta(titulo);
        public void AlterarNossoNumeroBoletoIdConta(IEnumerable<Titulos> titulos) => DataAccess.AlterarNossoNumeroBoletoIdConta(titulos);
        public void CancelarBoletoApiInter(Titulos titulo)
        {
            if (titulo == null)
                throw new ArgumentNullException(nameof(titulo));
            if (titulo.Conta == null)
                throw new ApplicationException("Título deve conter uma conta bancária vinculada.");

            // Accounts without a configured slip API are skipped silently.
            if (titulo.Conta.ContaBoletoApi == null)
                return;

            // The dictionary lookup is invoked with no null check. The account's bank must
            // therefore map to a non-null factory here, or the call throws.
            var bllBoleto = DicBoletoApi[titulo.Conta.ContaBancaria].Invoke(titulo.Conta.idConta);
            bllBoleto.Inicializar();
            bllBoleto.CancelarBoleto(titulo.BoletoNossoNumero);
        }
        public IEnumerable<Titulos> EmitirBoletoApi(IEnumerable<Titulos> titulos)
        {
            // ToArray runs the lazy iterator to the end, so every group is registered and
            // persisted before any result is returned. Within the Select, the input titles of each
            // group's Origem get the group's nosso número and the document number of their entry
            // there. A title missing from a group's Origem is left as it is.
            return EmitirBoletoApiEnumerable(titulos)
                .ToArray()
                .Select(titulo =>
                {
                    titulos = titulos.Select(tit =>
                    {
                        var tituloOrigem = titulo.Origem.FirstOrDefault(x => x.idTitulo == tit.idTitulo);
                        if (tituloOrigem == null)
                            return tit;
                        tit.BoletoNossoNumero = titulo.BoletoNossoNumero;
                        tit.BoletoNumeroDocumento = tituloOrigem.BoletoNumeroDocumento;
                        return tit;
                    }).ToArray();
                    return titulo;
                })
                .ToArray();
        }
        /// <summary>
        /// Because this is an iterator, the argument checks and all bank calls run only when the
        /// result is enumerated, and each group is processed as it is reached.
        /// </summary>
        public IEnumerable<Titulos> EmitirBoletoApiEnumerable(IEnumerable<Titulos> titulos)
        {
            if (titulos?.Any() != true)
                throw new ArgumentNullException(nameof(titulos));
            if (!titulos.All(titulo => titulo.Conta != null))
                throw new ApplicationException("Título deve conter uma conta bancária vinculada.");

            // Titles sharing person and nosso número become one aggregate, cloned from the first,
            // with summed Desconto, Valor and Total, the latest Vencimento, and the members kept
            // in Origem. For example, two unregistered titles of one person worth 100 and 50, due
            // on the 10th and 20th, yield one title worth 150 due on the 20th.
            Titulos[] grpTitulosIdPessoas = titulos.GroupBy(titulo => new { titulo.idPessoa, titulo.BoletoNossoNumero })
                .Select(grp =>
                {
                    var titulosGrp = grp.ToArray();
                    var tituloEmitirGrp = (Titulos)titulosGrp.FirstOrDefault().Clone();
                    tituloEmitirGrp.Desconto = titulosGrp.Sum(titulo => titulo.Desconto);
                    tituloEmitirGrp.Vencimento = titulosGrp.Max(titulo => titulo.Vencimento);
                    tituloEmitirGrp.Valor = titulosGrp.Sum(titulo => titulo.Valor);
                    tituloEmitirGrp.Total = titulosGrp.Sum(titulo => titulo.Total);
                    tituloEmitirGrp.Origem = titulosGrp;
                    return tituloEmitirGrp;
                }).ToArray();

            foreach (var titulo in grpTitulosIdPessoas)
            {

                // Groups whose account has no slip API are yielded unchanged, with no BoletosApi.
                if (titulo.Conta.ContaBoletoApi == null)
                {
                    yield return titulo;
                    continue;
                }
                // A bank whose dictionary entry is null gives a null bllBoleto and boleto, and the
                // group is yielded with no bank call. A bank missing from the dictionary throws
                // KeyNotFoundException.
                var bllBoleto = DicBoletoApi[titulo.Conta.ContaBancaria]?.Invoke(titulo.Conta.idConta);
                var boleto = bllBoleto?.MontarBoleto(titulo);
                // Inicializar runs after MontarBoleto and before Gravar and
                // ExibirPdfPorNossoNumero use the bank client.
                bllBoleto?.Inicializar();
                // Only groups without a nosso número are registered with the bank. Groups that
                // already have one go straight to fetching the PDF.
                if (String.IsNullOrEmpty(titulo.BoletoNossoNumero))
                {
                    boleto = bllBoleto?.Gravar(boleto);

                    if (boleto == null)
                    {
                        yield return titulo;
                        continue;
                    }

                    // This matches every input title of the person with a null or empty nosso
                    // número, not only this group's Origem. The clones are persisted, while the
                    // input objects themselves keep an empty number.
                    var titulosRelacionados = titulos.Where(tituloRelacionado => tituloRelacionado.idPessoa == titulo.idPessoa
                     && String.IsNullOrEmpty(tituloRelacionado.BoletoNossoNumero))
                        .Select(tituloRelacionado =>
                        {
                            var tituloAlterar = (Titulos)tituloRelacionado.Clone();
                            tituloAlterar.BoletoNossoNumero = boleto.NossoNumero;
                            tituloAlterar.BoletoIdConta = titulo.Conta.idConta;
                            return tituloAlterar;
                        }).ToArray();

                    titulo.BoletoNossoNumero = boleto.NossoNumero;
                    AlterarNossoNumeroBoletoIdConta(titulosRelacionados);
                }
                // A null boleto here means the bank has no factory, so the group is yielded
                // without a PDF.
                if (boleto == null)
                {
                    yield return titulo;
                    continue;
                }
                boleto.NossoNumero = titulo.BoletoNossoNumero;
                boleto.Pdf = bllBoleto?.ExibirPdfPorNossoNumero(titulo.BoletoNossoNumero).Pdf;

                // The result carries exactly one slip, holding the bank's PDF for this nosso
                // número.
                titulo.BoletosApi = new IBoletoApi[] { boleto };
                yield return titulo;
            }
        }

        /// <summary>
        /// A new dictionary is built on every access. Banks mapped to null have no API client, and
        /// a bank missing from the keys makes the indexer throw.
        /// </summary>
        private Dictionary<ContasBancarias, Func<long, IBLLBoletoApi>> DicBoletoApi => new Dictionary<ContasBancarias, Func<long, IBLLBoletoApi>>
        {
            { ContasBancarias.Sicredi, null},
            { ContasBancarias.BancoDoBrasil, null},
            { ContasBancarias.Bradesco, null},
            { ContasBancarias.Itau, null},
            { ContasBancarias.CaixaEconomicaFederal, null },
            { ContasBancarias.Santander, null },
            { ContasBancarias.Sicoob, null },
            { ContasBancarias.Inter, ObterBLLBoletoInterApi}
        };

        private IBLLBoletoApi ObterBLLBoletoInterApi(long idConta) => new GENOMA.BLL.InterApi.Classes.BLLBoletoInter(idConta);

        public void AlterarNossoNumero(long idTitulo, string nNumero)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AlterarNossoNumero(idTitulo, nNumero);
        }
        public void AlterarDadosBoletoAPI(GENOMA.Modelos.Titulos titulo)
         {
             // Passes when there is a positive id or at least one parcel. For example, idTitulo 0
             // with Parcelas null throws, while idTitulo 0 with two parcels proceeds.
             if (titulo.idTitulo <= 0 && titulo.Parcelas?.Any() != true)
             {
                 throw new System.Exception("Nenhum título selecionado para gravar dados do Boleto!");
             }
 
             var dataAccess = new DALTitulos();
             dataAccess.AlterarDadosBoletoAPI(titulo);

         }
        public void AlterarNossoNumeroSeuNumero(long idTitulo, string nNumero, string sNumero, long idConta)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AlterarNossoNumeroSeuNumero(idTitulo, nNumero, sNumero, idConta);
        }
        public void AlterarDiasProtesto(Titulos titulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AlterarDiasProtesto(titulo);
        }
        public void AlterarBoletoIdContaNumeroDocumento(Titulos titulo)
        {
            DALTitulos DataAccess = new DALTitulos();
            DataAccess.AlterarBoletoIdContaNumeroDocumento(titulo);
        }

        /// <summary>
        /// The sequence is requested for the current two-digit year. Item1 is always true.
        /// </summary>
        public Tuple<bool, int> NossoNumeroSICREDI(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            // Convert.ToInt32 turns a null string into 0, so a null sequence also takes the 400001
            // branch.
            int NossosNumeros = Convert.ToInt32(
                DataAccess.ProxNossoNumero(conta.idConta, Convert.ToInt16(DateTime.Now.ToString("yy"))));
            // Zero starts at 400001, and exact multiples of 100000 are bumped by one. For example,
            // 200000 becomes 200001, while 123456 is kept.
            if (NossosNumeros == 0)
                NossosNumeros = 400001;
            else if (NossosNumeros % 100000 == 0)
                NossosNumeros++;

            return new Tuple<bool, int>(true, NossosNumeros);            
        }

        public Tuple<bool, string> NossoNumeroBRADESCO(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            string NossosNumeros = DataAccess.ProxNossoNumero(conta.idConta, 0);          
            return new Tuple<bool, string>(true, NossosNumeros);
        }

        public Tuple<bool, string> NossoNumeroITAU(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            string NossosNumeros = DataAccess.ProxNossoNumero(conta.idConta, 0);
            return new Tuple<bool, string>(true, NossosNumeros);
        }

        public Tuple<bool, long> NossoNumeroBRASIL(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            // As with SICREDI, a null sequence converts to 0 here.
            long NossosNumeros = Convert.ToInt64(DataAccess.ProxNossoNumero(conta.idConta, 0));
            return new Tuple<bool, long>(true, NossosNumeros);
        }

        public Tuple<bool, string> NossoNumeroCAIXA(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            string NossosNumeros = DataAccess.ProxNossoNumero(conta.idConta, 0);
            return new Tuple<bool, string>(true, NossosNumeros);
        }

        public Tuple<bool, string> NossoNumeroSANTANDER(Contas conta)
        {
            DALTitulos DataAccess = new DALTitulos();
            string NossosNumeros = DataAccess.ProxNossoNumero(conta.idConta, 0);
            return new Tuple<bool, string>(true, NossosNumeros);
        }

        /// <summary>
        /// The result concatenates a four-digit agency, a ten-digit cedente and a seven-digit
        /// sequence into 21 characters. For example, agency "12", cedente "3456" and sequence "78"
        /// give "0012" + "0000003456" + "0000078".
        /// </summary>
        public Tuple<bool, string> NossoNumeroSICOOB(Contas conta)
        {
            if (conta.Agencia.Length > 4)
                throw new ApplicationException("Número de dígitos para Agência Bancária é de 4 dígitos");
            if (!Int32.TryParse(conta.Agencia, out int Age))
                throw new ApplicationException("Código da Agência deve ser numérico");
            string Agencia = Age.ToString("D4");
            if (conta.BoletoCedente.Codigo.Length > 10)
                throw new ApplicationException("O código do Cedente não deve conter mais que 10 caracteres");
            // A cedente of ten digits above Int32.MaxValue fails TryParse, so it is reported as
            // non-numeric.
            if (!Int32.TryParse(conta.BoletoCedente.Codigo, out int Ced))
                throw new ApplicationException("Código do Cedente deve ser numérico");
            string Cedente = Ced.ToString("D10");
            // This uses the inherited DataAccess member, unlike the other bank helpers.
            string Seq = DataAccess.ProxNossoNumero(conta.idConta, 0);
            if (Seq.Length > 7)
                throw new ApplicationException("Número sequêncial do Nosso Número incorreto");
            string NossoNumero = Agencia + Cedente + Seq.PadLeft(7, '0');
            return new Tuple<bool, string>(true, NossoNumero);
        }
    }

}
