using System;
using System.Collections.Generic;
using System.Threading;
using WebServices.Interfaces;
using XmlSources.Classes.Bases;
using XmlSources.Classes.NFSe.FakeXml;

namespace WebServices.FakeWebServices
{
    /// <summary>
    /// The program's own test web service: a municipality that answers a FakeXmlEnvio at once
    /// (sync) or takes the lot and gives the result on a later lookup by RPS (async), that
    /// authorises the note or refuses it, and whose acceptance of a lot brings the note's codes
    /// (com resposta) or nothing (sem resposta). Lots and notes are kept by the instance, as a
    /// municipality keeps them; a lookup of an RPS it does not hold answers that it was not found.
    /// </summary>
    public abstract class FakeWebService : IWebService
    {
        public const string CODIGO_RECUSA = "FK01";
        public const string CODIGO_NAO_ENCONTRADO = "FK02";

        private static int ultimaNota;
        private readonly bool sucesso;
        private readonly bool assincrono;
        private readonly bool comResposta;
        private readonly bool responde;
        private readonly Dictionary<long, FakeNotaXml> notas = new Dictionary<long, FakeNotaXml>();
        private readonly Dictionary<long, int> consultasPendentes = new Dictionary<long, int>();

        /// <param name="responde">false: the lots are taken and never processed.</param>
        protected FakeWebService(bool sucesso, bool assincrono, bool comResposta, bool responde = true)
        {
            this.sucesso = sucesso;
            this.assincrono = assincrono;
            this.comResposta = comResposta;
            this.responde = responde;
        }

        public object EmitirNfse(EnvioXmlClassNfse envio, string login, string senha)
        {
            var rps = (FakeXmlEnvio)envio;
            if (!assincrono)
                return sucesso ? new FakeXmlResposta { Nota = Autorizar(rps) } : Recusa(rps.RPS);

            // The lot is taken; its result comes on the second lookup.
            var nota = new FakeNotaXml { NumeroRPS = rps.RPS.ToString(), FakeDadosXml = rps.FakeDadosXml };
            nota.CodigoVerificacao = Codigo(rps.RPS);
            nota.ChaveNFSe = "FAKE" + nota.CodigoVerificacao;
            if (responde)
            {
                notas[rps.RPS] = nota;
                consultasPendentes[rps.RPS] = 1;
            }
            return new FakeXmlResposta { Nota = comResposta ? nota : null };
        }

        public object CancelarNfse(EnvioXmlClassNfse envio, string login, string senha)
        {
            var rps = (FakeXmlEnvio)envio;
            if (!sucesso)
                return Recusa(rps.RPS);
            FakeNotaXml nota = notas.TryGetValue(rps.RPS, out var emitida) ? emitida : new FakeNotaXml { NumeroRPS = rps.RPS.ToString(), FakeDadosXml = rps.FakeDadosXml };
            nota.NotaEstaCancelada = true;
            return new FakeXmlResposta { Nota = nota };
        }

        public object ConsultarNfsePorRps(EnvioXmlClassNfse envio, string login, string senha)
        {
            var rps = (FakeXmlEnvio)envio;
            if (!notas.TryGetValue(rps.RPS, out FakeNotaXml nota))
                return new FakeXmlResposta { Codigo = CODIGO_NAO_ENCONTRADO, Mensagem = $"RPS {rps.RPS} não encontrado." };
            if (consultasPendentes.TryGetValue(rps.RPS, out int pendentes))
            {
                if (pendentes > 0)
                {
                    consultasPendentes[rps.RPS] = pendentes - 1;
                    return new FakeXmlResposta { EmProcessamento = true, Mensagem = $"Lote do RPS {rps.RPS} em processamento." };
                }
                consultasPendentes.Remove(rps.RPS);
                if (!sucesso)
                {
                    notas.Remove(rps.RPS);
                    return Recusa(rps.RPS);
                }
                nota.NumeroNota = Interlocked.Increment(ref ultimaNota);
            }
            return new FakeXmlResposta { Nota = nota };
        }

        private FakeNotaXml Autorizar(FakeXmlEnvio rps)
        {
            var nota = new FakeNotaXml { NumeroNota = Interlocked.Increment(ref ultimaNota), NumeroRPS = rps.RPS.ToString(), FakeDadosXml = rps.FakeDadosXml };
            nota.CodigoVerificacao = Codigo(rps.RPS);
            nota.ChaveNFSe = "FAKE" + nota.CodigoVerificacao;
            notas[rps.RPS] = nota;
            return nota;
        }

        private static string Codigo(long rps) => ((uint)(rps * 2654435761L)).ToString("X8");

        private static FakeXmlResposta Recusa(long rps) =>
            new FakeXmlResposta { Codigo = CODIGO_RECUSA, Mensagem = $"RPS {rps} recusado pelo web service de teste (falha simulada)." };
    }
}
