/*
 * Turns a DocumentosFiscais record into DSF v1.00 NFSe request objects for sending a one-RPS
 * batch, cancelling a note and querying a batch, and turns the webservice's string replies back
 * into result objects. The X509 certificate given to the constructor supplies the sender CPF/CNPJ
 * in every request header, taken as the last 14 characters of its simple name. Emission and
 * cancellation requests get the certificate attached through SetCertificado. Emission also writes
 * the new RPS number into the caller's documentosFiscais.idNFSe before building the XML. Only the
 * emission reply is checked for a plain-text error body before it is parsed.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Nfse;
using static GENOMA.Modelos.Util;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;


namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
	public class BLLNfse_DSF_Converter : GENOMA.BLL.NotasFiscais.Converters.Interfaces.IBLLDocumentosFiscaisXmlConverter
	{
		/// <summary>
		/// Sent as MunicipioPrestacao on each RPS. It holds the same value as COD_CIDADE, and both
		/// are in the SIAFI code space because COD_CIDADE is compared with the tomador's
		/// CodigoSIAFI.
		/// </summary>
		private const uint COD_CIDADE_CAMPO_GRANDE = 9051;
		/// <summary>
		/// Used as CodCidade in every request header. During emission it also decides whether the
		/// tomador's municipal registration is sent.
		/// </summary>
		private const uint COD_CIDADE = 9051u;
		private const long VERSAO = 1L;
		private const bool MODO_TRANSACTION = true;
		/// <summary>
		/// Sets NumeroRPSSubstituidoSpecified, so the zero NumeroRPSSubstituido is written into the
		/// XML rather than left out.
		/// </summary>
		private const bool MOSTRAR_CAMPO = true;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpMetodoEnvio METODO_ENVIO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpMetodoEnvio.WS;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRPS TIPO_RPS = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRPS.RPS;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSerieRPS TIPO_SERIE = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSerieRPS.NORMAL;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSituacaoRPS SITUACAO_RPS_NORMAL = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSituacaoRPS.NORMAL;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSituacaoRPS SITUACAO_RPS = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpSituacaoRPS.NORMAL;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRecolhimento IMPOSTO_RETIDO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRecolhimento.RETIDO;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRecolhimento IMPOSTO_A_RECOLHER = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoRecolhimento.A_RECOLHER;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO_SEM_DEDUCAO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.A;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO_COM_DEDUCAO_MATERIAIS = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.B;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO_IMUNE_ISENTA_DE_ISSQN = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.C;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO_DEVOLUCAO_SIMPLES_REMESSA = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.D;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO_INTERMEDIACAO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.E;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao TIPO_OPERACAO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpOperacao.A;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao ISENTA_DE_ISS = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.C;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao NAO_INCIDENCIA_NO_MUNICIPIO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.E;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao IMUNE = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.F;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao EXIGIBILIDADE_SUSP_DEC_J_PROC_A = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.K;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao NÃO_TRIBUTAVEL = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.N;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao TRIBUTAVEL = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.T;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao TRIBUTAVEL_FIXO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.G;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao TRIBUTAVEL_S_N = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.H;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao TIPO_TRIBUTACAO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTributacao.T;
		private const string TIPO_LOGRADOURO = "RUA";
		private const string TIPO_BAIRRO = "BAIRRO";
		private const string DESCRICAO_MUNICIPIO = "CAMPO GRANDE";
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpDeducaoPor DEDUZIR_POR = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpDeducaoPor.Material;
		private const XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoDeducao TIPO_DEDUCAO = XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpTipoDeducao.OUTRAS_DEDUÇÕES;
		private const long LONG_ZERO = 0L;
		private const string MOTIVO_CANCELAMENTO = "Servico Nao Prestado";
		/// <summary>
		/// Kept at "1" because MontarEmissao always builds a lot holding exactly one RPS.
		/// </summary>
		private const string QUANTIDADE_RPS = "1";
		private const long NUMERO_NFE_REFERENCIADA = 0L;
		private const long VALOR_TOTAL_REFERENCIA = 0L;
		private const long PERCENTUAL_DEDUZIR = 0L;
		private const long VALOR_DEDUZIR = 0L;
		private const sbyte SERIE_PRESTACAO = 99;
		private const decimal QUANTIDADE_ITENS = 0m;

		/// <summary>
		/// Emission and cancellation throw ApplicationException when this is null, before any
		/// request is built.
		/// </summary>
		private X509Certificate2 certificado;

		public BLLNfse_DSF_Converter(X509Certificate2 certificado)
		{
			this.certificado = certificado;
		}

		/// <summary>
		/// Remove o nono digito desde que o mesmo tenha o tamanho apropriado
		/// </summary>
		/// <param name="telefoneSemDDD"></param>
		/// <returns></returns>
		///Precisa retirar o nono digito do telefone para atender HOMOLOGAÇÃO DSF
		private string RemoverNonoDigitoTelefone(string telefoneSemDDD)
		{
			// Only a number with exactly nine characters loses its first character. For example,
			// "991234567" becomes "91234567", while the eight-character "12345678" is returned
			// unchanged.
			if (telefoneSemDDD.Length == 9)
				return telefoneSemDDD.Substring(1, 8);

			return telefoneSemDDD;
		}

		/// <summary>
		/// Transforma um objeto documentos fiscais e seus relacionados em um XML Válido de NFSe para ser enviado pelo webservice
		/// </summary>
		/// <param name="documentosFiscais">documento que será montado o xml</param>
		/// <returns></returns>
		public XmlSources.Classes.Bases.Interfaces.IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => MontarEmissao(documentosFiscais);

		/// <summary>
		/// Transforma um objeto documentos fiscais e seus relacionados em um XML Válido de NFSe para ser enviado pelo webservice
		/// </summary>
		/// <param name="documentosFiscais">documento que será montado o xml</param>
		/// <returns></returns>
		public XmlSources.Classes.Bases.Interfaces.IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => MontarCancelamento(documentosFiscais);

		#region Operação de Emissão
		public XmlSources.Classes.Bases.EnvioXmlClassNfse MontarEmissao(DocumentosFiscais documentosFiscais)
		{
			// The RPS number is the stored RPS_Lote of the default emitter plus one, so 41 gives
			// "42". That value is written back onto the caller's object and later parsed into
			// NumeroRPS. This method does not store the incremented counter itself.
			documentosFiscais.idNFSe = (new BLLNFSeConfig().Exibir(EmitentePadrao.idEmitente).RPS_Lote + 1).ToString();
			// Service totals come out rounded to two decimals. They supply the CNAE, the ISS rate
			// and every federal retention value and rate used in the RPS below.
			Servico servico = (Servico)BLLDocumentosFiscais.Servico(documentosFiscais).Round(2);
			XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.ReqEnvioLoteRPS reqEnvioLoteRPS;
			string DDDTomador;
			string telefoneTomador;
			string DDDPrestador;
			string telefonePrestador;
			string telefone = documentosFiscais.Telefone;
			// toTelefone splits the tomador phone into DDD and number. Because telefone is passed
			// by ref and may be rewritten, it is reassigned to the emitter phone before the second
			// split.
			Auxiliar.Converter.toTelefone(ref telefone, out DDDTomador, out telefoneTomador);
			telefone = EmitentePadrao.Fone;
			Auxiliar.Converter.toTelefone(ref telefone, out DDDPrestador, out telefonePrestador);
			string CPFCNPJRemetente;

			// The certificate is checked before anything reads its name.
			if (certificado is null)
				throw new ApplicationException("Certificado não informado");

			// The sender CPF/CNPJ is the last 14 characters of the certificate's simple name. A
			// name shorter than 14 characters makes Substring throw ArgumentOutOfRangeException.
			CPFCNPJRemetente = certificado.GetNameInfo(X509NameType.SimpleName, false);
			// The header describes the single RPS in the lot. The start and end dates are both the
			// emission date, and the totals are the document's deductions and services rounded to
			// two places. The request is built as one object graph and signed only on return.
			reqEnvioLoteRPS = new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.ReqEnvioLoteRPS
			{
				DataRPS = documentosFiscais.Emissao,
				Cabecalho = new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.ReqEnvioLoteRPSCabecalho
				{
					CodCidade = COD_CIDADE,
					CPFCNPJRemetente = CPFCNPJRemetente.Substring(CPFCNPJRemetente.Length - 14, 14),
					RazaoSocialRemetente = EmitentePadrao.RazaoSocial,
					transacao = MODO_TRANSACTION,
					dtInicio = documentosFiscais.Emissao,
					dtFim = documentosFiscais.Emissao,
					QtdRPS = QUANTIDADE_RPS,
					ValorTotalDeducoes = Math.Round(documentosFiscais.ISSTotDeducoes, 2),
					ValorTotalServicos = Math.Round(documentosFiscais.TotalServicos, 2),
					Versao = VERSAO,
					MetodoEnvio = METODO_ENVIO
				},
				Lote = new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpLote
				{
					RPS = new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpRPS[]
					{
						new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpRPS
						{
							// Municipal registrations are left-padded with zeros to 11 digits, so
							// "12345" becomes "00000012345". The tomador's registration is sent
							// only when its city's SIAFI code equals COD_CIDADE; otherwise eleven
							// zeros are sent. The CNAE is right-padded with zeros to 9 characters.
							// A TipoRecolhimento of "R" means retained, and any other value means
							// to be paid. CEP must parse as an int, so "79000-000" throws. Each
							// item's unit price is its total divided by QtdeTributavel and
							// rounded: 100 over 3 gives 33.33. A zero quantity makes that decimal
							// division throw.
							InscricaoMunicipalPrestador = EmitentePadrao.InscMunicipal.PadLeft(11, '0'),
							RazaoSocialPrestador = EmitentePadrao.RazaoSocial,
							TipoRPS = TIPO_RPS,
							SerieRPS = TIPO_SERIE,
							NumeroRPS = long.Parse(documentosFiscais.idNFSe),
							SituacaoRPS = SITUACAO_RPS,
							DataEmissaoRPS = documentosFiscais.Emissao,
							NumeroRPSSubstituido = LONG_ZERO,
							NumeroRPSSubstituidoSpecified = MOSTRAR_CAMPO,
							DataEmissaoNFSeSubstituida = DateTime.MinValue.ToString(default(GENOMA.Modelos.Base.Infraestructure.Extensions.DateTimeExtensions.DateStringType)),
							SeriePrestacao = SERIE_PRESTACAO,
							InscricaoMunicipalTomador = (documentosFiscais.codCidade.CodigoSIAFI == COD_CIDADE ? (documentosFiscais.IM ?? string.Empty) : string.Empty).PadLeft(11, '0'),
							CPFCNPJTomador = Auxiliar.Converter.toNumeros(documentosFiscais.CPFCNPJ),
							RazaoSocialTomador = documentosFiscais.Nome,
							TipoLogradouroTomador = TIPO_LOGRADOURO,
							LogradouroTomador = documentosFiscais.Logradouro,
							NumeroEnderecoTomador = documentosFiscais.NumEndereco,
							TipoBairroTomador = TIPO_BAIRRO,
							BairroTomador = documentosFiscais.Bairro,
							CidadeTomador = (uint)documentosFiscais.codCidade.CodigoSIAFI,
							CidadeTomadorDescricao = documentosFiscais.Cidade,
							CEPTomador = int.Parse(documentosFiscais.Cep),
							EmailTomador = documentosFiscais.Email,
							CodigoAtividade = servico.cnae.PadRight(9, '0'),
							AliquotaAtividade = servico.iss.aliquota,
							TipoRecolhimento = (documentosFiscais.TipoRecolhimento == "R" ? IMPOSTO_RETIDO : IMPOSTO_A_RECOLHER),
							MunicipioPrestacao = COD_CIDADE_CAMPO_GRANDE,
							MunicipioPrestacaoDescricao = DESCRICAO_MUNICIPIO,
							Operacao = TIPO_OPERACAO,
							Tributacao = TIPO_TRIBUTACAO,
							ValorPIS = servico.retencao.pis.valor,
							ValorCOFINS = servico.retencao.cofins.valor,
							ValorINSS = servico.retencao.inss.valor,
							ValorIR = servico.retencao.irrf.valor,
							ValorCSLL = servico.retencao.csll.valor,
							AliquotaPIS = servico.retencao.pis.aliquota,
							AliquotaCOFINS = servico.retencao.cofins.aliquota,
							AliquotaINSS = servico.retencao.inss.aliquota,
							AliquotaIR = servico.retencao.irrf.aliquota,
							AliquotaCSLL = servico.retencao.csll.aliquota,
							DescricaoRPS = documentosFiscais.InfoContribuinte,
							DDDPrestador = DDDPrestador,
							TelefonePrestador = RemoverNonoDigitoTelefone(telefonePrestador),
							DDDTomador = DDDTomador,
							TelefoneTomador = RemoverNonoDigitoTelefone(telefoneTomador),
							Itens = documentosFiscais.Itens.Select(item => new XmlSources.Classes.NFSe.DSF.V1_00.EnvioLoteRPS.tpItens
							{
								DiscriminacaoServico = ((item.Descricao + " " + item.InfoAdicional).Trim()),
								Quantidade = item.QtdeTributavel,
								ValorUnitario = Math.Round(item.ValorTotal / item.QtdeTributavel, 2),
								ValorTotal = Math.Round(item.ValorTotal, 2)
							}).ToArray()
						}
					}
				}
			};
			// The request is cast to GenericXmlClass to attach the certificate, and the result is
			// cast back to EnvioXmlClassNfse for the caller.
			return (XmlSources.Classes.Bases.EnvioXmlClassNfse)((XmlSources.Classes.Bases.GenericXmlClass)reqEnvioLoteRPS).SetCertificado(certificado);
		}

		/// <summary>
		/// Emission replies are accepted as strings only. Any other type throws ArgumentException.
		/// </summary>
		public XmlSources.Classes.Bases.RetornoComNotaXmlClass MontarRespostaEmissao(object xmlResposta)
		{
			if (!(xmlResposta is string))
				throw new ArgumentException("Tipo Incorreto de Retorno do WebService");
			// dynamic resolves StartsWith on the string at runtime. A reply that does not begin
			// with "<" is treated as a plain-text error rather than XML.
			if (!((dynamic)xmlResposta).StartsWith("<"))
				return new XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.RetornoEnvioLoteRPS()
				{
					Cabecalho = new XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.RetornoEnvioLoteRPSCabecalho()
					{
						Sucesso = false,
						Versao = 1L
					},
					Erros = new XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.tpEvento[]
					{
						new XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.tpEvento()
						{
							// For that plain-text case, a failed RetornoEnvioLoteRPS is built with
							// Sucesso false and version 1. It holds one error with code 0, whose
							// description is the raw reply text.
							Codigo = 0,
							Descricao = ((dynamic)xmlResposta)
						}
					}
				};
			else
				return XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.RetornoEnvioLoteRPS.BuildThroughXml<XmlSources.Classes.NFSe.DSF.V1_00.RetornoEnvioLote.RetornoEnvioLoteRPS>((dynamic)xmlResposta);
		}
		#endregion

		#region Operação de Cancelamento
		/// <summary>
		/// Builds a cancellation request for one previously issued note, identified by its number
		/// and verification code. It uses the same certificate-derived sender CPF/CNPJ, the same
		/// padded municipal registration and the same certificate attachment as emission.
		/// </summary>
		public XmlSources.Classes.Bases.EnvioXmlClassNfse MontarCancelamento(DocumentosFiscais documentosFiscais)
		{
			string CPFCNPJRemetente;

			if (certificado is null)
				throw new ApplicationException("Certificado não informado");
			CPFCNPJRemetente = certificado.GetNameInfo(X509NameType.SimpleName, false);
			return (XmlSources.Classes.Bases.EnvioXmlClassNfse)((XmlSources.Classes.Bases.GenericXmlClass)new XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe.ReqCancelamentoNFSe()
			{
				Cabecalho = new XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe.ReqCancelamentoNFSeCabecalho()
				{
					CodCidade = COD_CIDADE,
					CPFCNPJRemetente = CPFCNPJRemetente.Substring(CPFCNPJRemetente.Length - 14, 14),
					transacao = true,
					Versao = VERSAO
				},
				Lote = new XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe.tpLoteCancelamentoNFSe()
				{
					Nota = new XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe.tpNotaCancelamentoNFSe[]{
                        new XmlSources.Classes.NFSe.DSF.V1_00.CancelamentoNFSe.tpNotaCancelamentoNFSe()
                        {
                            // The reason is the display description of the document's
                            // MotivoCancelamento value, not the MOTIVO_CANCELAMENTO constant.
                            MotivoCancelamento = documentosFiscais.MotivoCancelamento.GetDisplayDescription(),
                            CodigoVerificacao = documentosFiscais.CodVerificacao,
                            InscricaoMunicipalPrestador = EmitentePadrao.InscMunicipal.PadLeft(11, '0'),
                            NumeroNota = documentosFiscais.Numero
                        } }
				}
			}).SetCertificado(certificado);
		}

		/// <summary>
		/// Unlike the emission reply, no check for plain text is made. Every string is handed
		/// straight to BuildThroughXml.
		/// </summary>
		public XmlSources.Classes.Bases.RetornoComNotaXmlClass MontarRespostaCancelamento(object xmlResposta)
		{
			if (!(xmlResposta is string))
				throw new ArgumentException("Tipo Incorreto de Retorno do WebService");
			return XmlSources.Classes.NFSe.DSF.V1_00.RetornoCancelamento.RetornoCancelamentoNFSe.BuildThroughXml<XmlSources.Classes.NFSe.DSF.V1_00.RetornoCancelamento.RetornoCancelamentoNFSe>((dynamic)xmlResposta);
		}
		#endregion

		#region Operação de Reenvio/Cons
		/// <summary>
		/// Builds a batch query by lot number. A null or blank Lote sends lot 0, while a
		/// non-numeric Lote makes long.Parse throw. This request is returned without
		/// SetCertificado.
		/// </summary>
		public XmlSources.Classes.Bases.EnvioXmlClassNfse MontarConsultaNota(DocumentosFiscais documentosFiscais)
		{
			string CPFCNPJRemetente;

			CPFCNPJRemetente = certificado.GetNameInfo(X509NameType.SimpleName, false);
			return new XmlSources.Classes.NFSe.DSF.V1_00.ReqConsultaLote()
			{
				Cabecalho = new XmlSources.Classes.NFSe.DSF.V1_00.ReqConsultaLoteCabecalho()
				{
					CodCidade = COD_CIDADE,
					CPFCNPJRemetente = CPFCNPJRemetente.Substring(CPFCNPJRemetente.Length - 14, 14),
					Versao = VERSAO,
					NumeroLote = !string.IsNullOrWhiteSpace(documentosFiscais.Lote) ? long.Parse(documentosFiscais.Lote) : LONG_ZERO
				}
			};
		}

		/// <summary>
		/// Non-string replies throw ArgumentException. Strings are deserialized into
		/// RetornoConsultaLote.
		/// </summary>
		public XmlSources.Classes.Bases.RetornoComNotaXmlClass MontarRespostaConsultarNota(object xmlResposta)
		{
			if (!(xmlResposta is string))
				throw new ArgumentException("Tipo Incorreto de Retorno do WebService");
			return XmlSources.Classes.NFSe.DSF.V1_00.RetConsultaLote.RetornoConsultaLote.BuildThroughXml<XmlSources.Classes.NFSe.DSF.V1_00.RetConsultaLote.RetornoConsultaLote>((dynamic)xmlResposta);
		}
		#endregion
	}
}
