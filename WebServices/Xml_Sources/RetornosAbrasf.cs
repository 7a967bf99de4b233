using System;
using System.Collections.Generic;
using System.Linq;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace WebServices.Xml_Sources
{
    /// <summary>
    /// An ABRASF 2.01 answer read through its contracts: the list of messages, when there is one,
    /// is the refusal; its codes and texts are the answer's message.
    /// </summary>
    public abstract class RetornoAbrasf : RetornoComNotaXmlClass
    {
        protected abstract ItcMensagemRetorno[] Mensagens { get; }

        protected abstract ItcCompNfse Nota { get; }

        public override IEnumerable<INotaXmlClass> NotasFiscais => Nota is INotaXmlClass nota ? new[] { nota } : new INotaXmlClass[0];

        public override string CodigoErro => Mensagens?.FirstOrDefault()?.Codigo;

        public override string MensagemRetorno => Mensagens == null ? null : string.Join(Environment.NewLine,
            Mensagens.Select(m => $"{m.Codigo} - {m.Mensagem}" + (string.IsNullOrWhiteSpace(m.Correcao) ? string.Empty : $" ({m.Correcao})")));
    }

    /// <summary>
    /// Answer to GerarNfse: the note issued, or the messages of the refusal.
    /// </summary>
    public abstract class GerarNfseRespostaBase : RetornoAbrasf
    {
        private IGerarNfseResposta Resposta => (IGerarNfseResposta)this;
        protected override ItcMensagemRetorno[] Mensagens => Resposta.ListaMensagemRetorno;
        protected override ItcCompNfse Nota => Resposta.ListaNfse?.CompNfse;
        public override bool Sucesso => Nota != null;
    }

    /// <summary>
    /// Answer to CancelarNfse: the cancellation confirmed, or the messages of the refusal.
    /// </summary>
    public abstract class CancelarNfseRespostaBase : RetornoAbrasf
    {
        private ICancelarNfseResposta Resposta => (ICancelarNfseResposta)this;
        protected override ItcMensagemRetorno[] Mensagens => Resposta.ListaMensagemRetorno;
        protected override ItcCompNfse Nota => null;
        public override bool Sucesso => Resposta.RetCancelamento?.NfseCancelamento != null;
    }

    /// <summary>
    /// Answer to ConsultarNfsePorRps: the note of the RPS (cancelled or not), or the messages.
    /// </summary>
    public abstract class ConsultarNfseRpsRespostaBase : RetornoAbrasf
    {
        private IConsultarNfseRpsResposta Resposta => (IConsultarNfseRpsResposta)this;
        protected override ItcMensagemRetorno[] Mensagens => Resposta.ListaMensagemRetorno;
        protected override ItcCompNfse Nota => Resposta.CompNfse;
        public override bool Sucesso => Nota != null;
    }

    /// <summary>
    /// An issued note (CompNfse) as the BLL reads it: number, verification code (also the key of
    /// the city's authenticity link), the RPS it came from and its cancellation.
    /// </summary>
    public abstract class CompNfseBase : GenericXmlClass, INotaXmlClass
    {
        private static readonly Dictionary<sbyte, string> motivos = new Dictionary<sbyte, string>
        {
            { 1, "Erro na emissão" }, { 2, "Serviço não prestado" }, { 3, "Erro de assinatura" }, { 4, "Duplicidade da Nota" }, { 5, "Erro de processamento" }
        };

        private ItcCompNfse Comp => (ItcCompNfse)this;
        private ItcInfNfse InfNfse => Comp.Nfse?.InfNfse;
        private ItcInfDeclaracaoPrestacaoServico Declaracao => InfNfse?.DeclaracaoPrestacaoServico?.InfDeclaracaoPrestacaoServico;

        public int NumeroNota => int.TryParse(InfNfse?.Numero, out int numero) ? numero : 0;
        public string CodigoVerificacao => InfNfse?.CodigoVerificacao;
        public string ChaveNFSe => InfNfse?.CodigoVerificacao;
        public string NumeroRPS => Declaracao?.Rps?.IdentificacaoRps?.Numero;
        public bool NotaEstaCancelada => Comp.NfseCancelamento != null;

        public string MotivoCancelamento
        {
            get
            {
                var pedido = Comp.NfseCancelamento?.Confirmacao?.Pedido?.InfPedidoCancelamento;
                return pedido == null ? null : motivos.TryGetValue(pedido.CodigoCancelamento, out string motivo) ? motivo : pedido.CodigoCancelamento.ToString();
            }
        }

        public bool MesmaNota(string cnpjCpf, string razaoSocial, DateTime emissao, decimal valorTotal)
        {
            var tomador = Declaracao?.Tomador;
            return ConferenciaNota.Mesma(tomador?.IdentificacaoTomador?.CpfCnpj?.Cnpj ?? tomador?.IdentificacaoTomador?.CpfCnpj?.Cpf, tomador?.RazaoSocial,
                Declaracao?.Rps?.DataEmissao ?? default(DateTime), Declaracao?.Servico?.Valores?.ValorServicos ?? 0, cnpjCpf, razaoSocial, emissao, valorTotal);
        }
    }
}
