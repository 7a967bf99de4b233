/*
 * Prints a vale compra through BLLTitulos into a temporary file set as the service printer and
 * checks the raw bytes. Util state is captured by the EstadoUtil field before the test changes it.
 * Dispose restores that state and deletes the printer file after each test.
 */
using System;
using System.IO;
using System.Text;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Vale compra impresso pelo BLLTitulos na impressora ESC/POS (caminho da impressora de
    /// atendimento, aqui um arquivo), com a data e hora lidas do servidor.
    /// </summary>
    [Collection("DAL")]
    public class ReciboTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the test body, so this snapshot holds the state as it was
        /// before the assignments at 526–528.
        /// </summary>
        readonly EstadoUtil estado = new EstadoUtil();
        readonly string impressora = Path.Combine(Path.GetTempPath(), "genoma-impressora-" + Guid.NewGuid().ToString("N"));

        public ReciboTests(BaseDAL banco) { }

        [Fact]
        public void ValeCompra_SaiNaImpressoraComNomesCortadosECodigoDeBarrasDoTitulo()
        {
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, NomeFantasia = "Loja Teste", RazaoSocial = "Empresa Teste", Logradouro = "Rua A", Numero = "10", Bairro = "Centro", Cidade = "Campo Grande", idEstado = "MS", Fone = "6733334444" };
            Util.Config = new Configuracoes { CaminhoImpressoraAtendimento = impressora };
            Util.UsuarioAtual = new Pessoas { Nome = "OPERADOR" };
            var titulo = new Titulos
            {
                idTitulo = 4321, Valor = 35.5m, Emissao = new DateTime(2025, 3, 10, 9, 30, 0), Vencimento = new DateTime(2025, 6, 10),
                Pessoa = new Pessoas { Nome = "CLIENTE", CPFCNPJ = "529.982.247-25" },
                Nominal = new string('N', 60)
            };

            new BLLTitulos().ValeCompra_JetWayJP800(titulo);

            // Code page 28591 maps each byte to one char, so the ESC/POS control bytes can be
            // compared as text.
            string impresso = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(impressora));
            Assert.StartsWith("\u001B@", impresso);
            Assert.Contains("\u001BE\u0001V A L E   C O M P R A\u001BE\u0000", impresso);
            // A 60-character Nominal comes out cut to 57 characters and ended by a newline, so the
            // name is truncated rather than wrapped.
            Assert.Contains("      NOMINAL A: " + new string('N', 57) + "\n", impresso);
            // The length byte 6 counts "{B" plus the four digits of idTitulo 4321, so the barcode
            // carries the title's id.
            Assert.Contains("\u001Dk\u0049\u0006{B4321", impresso);
            Assert.Contains("VALIDO ATE: " + titulo.Vencimento.ToShortDateString(), impresso);
            // The output must start with ESC @ and end with GS V, so the file holds exactly one
            // receipt from start to finish.
            Assert.EndsWith("\u001DV\u0001", impresso);
        }

        public void Dispose()
        {
            estado.Dispose();
            File.Delete(impressora);
        }
    }
}
