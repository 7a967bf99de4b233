/*
 * Tests TEF_Requisicao's exchange of IntPos.001 files with a card client, which a background task
 * plays over two temporary folders: the request goes into one folder and the answer is expected in
 * the other. The sale test checks the request text and how an answer with a matching or mismatched
 * document field is read. The administrative test checks that an unanswered request ends once its
 * waiting dialog is closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ArquivosTEF;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.ArquivosTEF
{
    public class TefTests
    {
        /// <summary>
        /// Faz o papel do cliente TEF: espera o IntPos.001 do pedido e responde com outro IntPos.001.
        /// </summary>
        static Task<string> Cliente(string req, string resp, Func<string, string> documentoDaResposta)
        {
            return Task.Run(() =>
            {
                string arq = Path.Combine(req, "IntPos.001");
                // Polls up to 200 times at 100 ms, about 20 seconds; if the request never appears,
                // ReadAllText throws and the fault surfaces through cliente.Result.
                for (int i = 0; i < 200 && !File.Exists(arq); i++) System.Threading.Thread.Sleep(100);
                string pedido = File.ReadAllText(arq);
                // The value follows the ten characters of "001-000 = ", so reading from index 10
                // turns "001-000 = 55" into "55".
                string doc = pedido.Split('\n').First(l => l.StartsWith("001-000")).Substring(10).Trim();
                File.WriteAllText(Path.Combine(resp, "IntPos.001"),
                    "000-000 = CRT\r\n001-000 = " + documentoDaResposta(doc) + "\r\n003-000 = 1234\r\n009-000 = 0\r\n010-000 = VISA\r\n030-000 = TRANSACAO APROVADA\r\n999-999 = 0\r\n");
                return pedido;
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void VendaEscreveOPedidoELeARespostaDoCliente(bool mesmoDocumento)
        {
            string pasta = Path.Combine(Path.GetTempPath(), "tef" + Guid.NewGuid().ToString("N"));
            string req = Directory.CreateDirectory(Path.Combine(pasta, "req")).FullName;
            string resp = Directory.CreateDirectory(Path.Combine(pasta, "resp")).FullName;
            // When mesmoDocumento is false, the answer carries the request's document with "9"
            // appended, so the two no longer match.
            var cliente = Cliente(req, resp, doc => mesmoDocumento ? doc : doc + "9");

            // 12.34m must travel as "1234" in the request, and the answer's "003-000 = 1234" must
            // come back as 12.34 in Item3._003.
            var ret = new TEF_Requisicao(req, resp, true, Enums.TipoTEF.Sitef).Venda(12.34m, "1.0", "GENOMA", "LOJA TESTE", "REG1");
            string pedido = cliente.Result.Replace("\r\n", "\n");

            Assert.StartsWith("000-000 = CRT\n", pedido);
            Assert.Contains("\n003-000 = 1234\n", pedido);
            Assert.Contains("\n004-000 = 0\n706-000 = 2\n716-000 = LOJA TESTE\n", pedido);
            Assert.EndsWith("\n999-999 = 0\n", pedido);
            // Once read, the answer file must be gone from the response folder.
            Assert.False(File.Exists(Path.Combine(resp, "IntPos.001")));
            if (mesmoDocumento)
            {
                Assert.True(ret.Item1);
                Assert.Equal("TRANSACAO APROVADA", ret.Item2);
                Assert.Equal(12.34m, ret.Item3._003);
                Assert.Equal("VISA", ret.Item3._010);
            }
            else
            {
                Assert.False(ret.Item1);
                Assert.Equal("Arquivo de retorno incorreto!", ret.Item2);
            }
        }

        /// <summary>
        /// An administrative request the card client never answers waits on the waiting dialog; when
        /// the operator gives up (closes it) the request ends with a failure instead of polling forever.
        /// </summary>
        [Fact]
        public void AdministrativoSemRespostaTerminaQuandoOOperadorDesiste()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "tef" + Guid.NewGuid().ToString("N"));
            string req = Directory.CreateDirectory(Path.Combine(pasta, "req")).FullName;
            string resp = Directory.CreateDirectory(Path.Combine(pasta, "resp")).FullName;
            Tuple<bool, string, TEF_Resposta> ret = null;

            // Uses its own STA thread because the request opens WinForms windows; a WinForms Timer
            // ticks only while this thread pumps messages, so the close happens inside the waiting
            // dialog's loop.
            var caixa = new System.Threading.Thread(() =>
            {
                var desistir = new System.Windows.Forms.Timer { Interval = 1000 };
                // Each tick closes every open frmAguarde, standing in for the operator giving up.
                desistir.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<frmAguarde>().ToList().ForEach(f => f.Close());
                desistir.Start();
                ret = new TEF_Requisicao(req, resp, true, Enums.TipoTEF.Sitef).Administrativo("1.0", "GENOMA NFC-e");
                desistir.Dispose();
            }) { IsBackground = true };
            caixa.SetApartmentState(System.Threading.ApartmentState.STA);
            caixa.Start();

            // Join caps the wait at 30 seconds, and the background flag keeps a hung thread from
            // holding the test process open.
            Assert.True(caixa.Join(30000), "Administrativo não voltou");
            Assert.False(ret.Item1);
            Assert.Equal("Erro desconhecido!", ret.Item2);
        }
    }
}
