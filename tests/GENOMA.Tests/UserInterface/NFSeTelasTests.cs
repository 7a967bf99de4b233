using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The service invoice and energy document screens on the splash state: an energy bill typed and
    /// saved in frmNFEnergia (J43).
    /// </summary>
    [Collection("DAL")]
    public class NFSeTelasTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public NFSeTelasTests(BaseGenoma b) { _base = b; Util.conexao = b.Conexao; }

        static T Campo<T>(object frm, string nome) => (T)frm.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        static object Chamar(object frm, string metodo, params object[] args) =>
            frm.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);

        /// <summary>Picks the row of a bound list whose value is the given id, as the user picks it.</summary>
        static void Escolher(ComboBox cbo, long id) =>
            cbo.SelectedIndex = cbo.Items.Cast<object>().ToList().FindIndex(i => Convert.ToInt64((i as System.Data.DataRowView)?[cbo.ValueMember] is object v && v != DBNull.Value ? v : 0) == id);

        /// <summary>Runs a screen's handler, closing (and keeping the captions of) the message boxes it shows.</summary>
        static List<string> SemMensagens(Action acao)
        {
            var legendas = new List<string>();
            using (var t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        legendas.Add(f.Text);
                        f.Close();
                    }
                };
                t.Start();
                acao();
            }
            return legendas;
        }

        /// <summary>
        /// J43: an energy bill of 150.00 from a supplier, typed on the screen and saved, is stored with
        /// its values and a payable of the net value.
        /// </summary>
        [Fact]
        public void NFEnergia_DigitadaNaTela_Gravada()
        {
            long fornecedor = new DALPessoas().Incluir(new Pessoas { Pessoa = "J", Nome = "DISTRIBUIDORA DE ENERGIA", CPFCNPJ = "11.444.777/0001-61", xFornecedor = true }).idPessoa;
            _base.Valor($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({fornecedor}, 1, 'C', 1, 'RUA B', '20', '76800000', 1, 'CENTRO', 'RO', 1058, 'DISTRIBUIDORA DE ENERGIA')");
            long responsavel = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "FUNCIONARIO UM", CPFCNPJ = "529.982.247-25", xFuncionario = true, xAcesso = true }).idPessoa;

            using (var frm = new frmNFEnergia())
            {
                frm.Show();
                Escolher(Campo<ComboBox>(frm, "cboFornecedor"), fornecedor);
                Escolher(Campo<ComboBox>(frm, "cboEndereco"), 1);
                Escolher(Campo<ComboBox>(frm, "cboResponsavel"), responsavel);
                Campo<TextBox>(frm, "txtNumNF").Text = "4521";
                Campo<TextBox>(frm, "txtValorTotalFornecido").Text = "150";
                Campo<ComboBox>(frm, "cboTensao").SelectedIndex = 6;
                Campo<ComboBox>(frm, "cboClasse").SelectedIndex = 5;
                Chamar(frm, "tabNotaFiscal_SelectedPageChanging", null, null);
                Campo<CheckBox>(frm, "chkGerarFinanceiro").Checked = true;
                Campo<TextBox>(frm, "txtQtdParcela").Text = "1";
                Campo<TextBox>(frm, "txt1Vencto").Text = DateTime.Today.AddDays(10).ToShortDateString();
                Chamar(frm, "btGerarDuplicata_Click", null, EventArgs.Empty);

                var mensagens = SemMensagens(() => Chamar(frm, "btGravar_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "GENOMA Empresarial..." }, mensagens);
            }

            var nota = new BLLDocumentosFiscaisEnergia().Exibir();
            Assert.Equal(new object[] { fornecedor, 4521, "06", 150m, "07", "06" }, new object[] { nota.idPessoa, nota.Numero, nota.Modelo, nota.ValorTotalDocumento, nota.Tensao, nota.Classe });
            Assert.Equal(150m, Convert.ToDecimal(_base.Valor($"SELECT SUM(Valor) FROM Titulos WHERE idDFiscalEnergia = {nota.idDFiscalEnergia} AND RP = 'P'")));
        }
    }
}
