/*
 * Sets frmProtocolo's private controls through reflection and calls its save-button handler
 * directly. It then reads the stored protocol back through BLLProtocolos and checks the recipient,
 * address, subject and empty receipt date. Raw SQL on the shared DAL fixture prepares the data
 * first.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// A protocol filled in frmProtocolo (recipient, one of their addresses, subject) is saved
    /// through BLLProtocolos and reads back with a new number.
    /// </summary>
    [Collection("DAL")]
    public class ProtocolosTests
    {
        readonly BaseDAL b;
        public ProtocolosTests(BaseDAL b) => this.b = b;

        /// <summary>
        /// Campo looks up non-public instance fields only; an unknown name makes GetField return
        /// null, so the call throws.
        /// </summary>
        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        [Fact]
        public void Gravar_IncluiOProtocoloParaODestinatarioEEndereco()
        {
            // Emptying Protocolos lets the test expect the first number, 10001, below; the
            // person's addresses are removed before the person.
            b.Executar("DELETE FROM Protocolos; DELETE FROM Enderecos WHERE idPessoa = 8880001; DELETE FROM Pessoas WHERE idPessoa = 8880001");
            b.Executar("INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, idAuxiliar, Inativo) VALUES (1, 8880001, 'J', 'DESTINATARIO PROTOCOLO', '11.444.777/0001-61', 1, 0)");
            b.Executar("INSERT INTO Enderecos (idPessoa, idEndereco, Logradouro, Numero, Inativo) VALUES (8880001, 2, 'RUA DAS FLORES', '10', 0)");

            using (var frm = new frmProtocolo())
            {
                var pessoa = Campo<ComboBox>(frm, "cboPessoa");
                pessoa.SelectedValue = 8880001L;
                Campo<ComboBox>(frm, "cboEndereco").SelectedValue = 2;
                Campo<TextBox>(frm, "txtAssunto").Text = "ENTREGA DE DOCUMENTOS";
                // The handler is invoked with a null sender, and the form is never shown.
                typeof(frmProtocolo).GetMethod("btGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

                // The save leaves the stored protocol in the form's Protocolo field, which carries
                // the new id.
                var gravado = Campo<Protocolos>(frm, "Protocolo");
                Assert.NotNull(gravado);
                Assert.Equal(10001, gravado.idProtocolo);
                var lido = new BLLProtocolos().Exibir(gravado.idProtocolo);
                Assert.Equal(8880001, lido.idPessoa);
                Assert.Equal(2, lido.idEndereco);
                Assert.Equal("ENTREGA DE DOCUMENTOS", lido.Assunto);
                Assert.Null(lido.DataRecebimento);
            }
        }
    }
}
