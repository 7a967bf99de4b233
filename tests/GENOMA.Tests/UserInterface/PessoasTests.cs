using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using GENOMA.UserInterface;
using Xunit;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The people register, its list, the move of a person's titles to another person and the user's
    /// profile, through the calls frmPessoas and its siblings make, on a database made by the
    /// program's create job with the splash state (configuration that requires complete data).
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class PessoasTests
    {
        readonly BaseGenoma b;
        public PessoasTests(BaseGenoma b) => this.b = b;

        static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);

        /// <summary>The first address of a new person as typed in the ControleEndereco frmPessoas shows.</summary>
        internal static Enderecos Endereco(string logradouro)
        {
            using (var controle = new ControleEndereco())
            {
                Campo<TextBox>(controle, "txtCEP").Text = "01310100";
                Campo<TextBox>(controle, "txtLogradouro").Text = logradouro;
                Campo<TextBox>(controle, "txtNumero").Text = "1000";
                Campo<TextBox>(controle, "txtBairro").Text = "BELA VISTA";
                return controle.Endereco;
            }
        }

        static Pessoas NovaPessoa(string nome, string cpf) => new BLLPessoas().Incluir(new Pessoas
        {
            idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = nome, CPFCNPJ = cpf, xCliente = true, EnderecoCobranca = Endereco("AVENIDA PAULISTA")
        });

        [Fact]
        public void PessoaComEnderecoEReferencia_EncontradaNaLocalizacaoENoRelatorio()
        {
            var bll = new BLLPessoas();
            var maria = NovaPessoa("MARIA DA SILVA TESTE", "529.982.247-25");
            Assert.True(maria.idPessoa > 0);

            var referencia = new controleRefPessoal();
            Campo<TextBox>(referencia, "txtNome").Text = "JOAO REFERENCIA";
            Campo<TextBox>(referencia, "txtNomeEmpresa").Text = "PADARIA CENTRAL";
            Assert.True(referencia.Gravar(maria.idPessoa));

            // frmPessoasLocalizar's list (the name comes from the address unless one was typed there)
            var achada = bll.LocalizarPessoa(string.Empty, TipoPessoa.Todos, true).Single(x => x.idPessoa == maria.idPessoa);
            Assert.Equal("MARIA DA SILVA TESTE", achada.Nome);
            // ctrRelatPessoas: the list of clients and the selected person's addresses, with their region
            Assert.Contains(bll.Relatorio("WHERE xCliente = 1").Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt64(r["idPessoa"]) == maria.idPessoa);
            var endereco = new BLLEnderecos().ListaEnderecos(maria.idPessoa).Single();
            Assert.Equal("AVENIDA PAULISTA", endereco.Logradouro);
            Assert.Equal(Util.EmitentePadrao.idCidade, endereco.idCidade);
            Assert.NotNull(endereco.Regiao);
            // frmPessoas shows the references again by type
            var lida = bll.ExibirPessoasReferencias(maria.idPessoa).Single();
            Assert.Equal(PessoaTipoRefencia.Pessoal, lida.Tipo);
            Assert.Equal("PADARIA CENTRAL", lida.NomeEmpresa);
        }

        [Fact]
        public void CPFOuCNPJInvalido_Recusado()
        {
            var bll = new BLLPessoas();
            var cpf = Assert.Throws<Exception>(() => NovaPessoa("CPF ERRADO", "123.456.789-00"));
            Assert.Contains("CPF inválido.", cpf.Message);
            var cnpj = Assert.Throws<Exception>(() => bll.Incluir(new Pessoas
            {
                idEmitente = 1, Pessoa = "J", Nome = "CNPJ ERRADO", CPFCNPJ = "11.222.333/0001-00", IEIsento = true, IndIEDest = 9, xCliente = true, EnderecoCobranca = Endereco("RUA B")
            }));
            Assert.Contains("CNPJ inválido", cnpj.Message);
            Assert.Equal(0, Convert.ToInt32(b.Valor("SELECT COUNT(*) FROM Pessoas WHERE Nome IN ('CPF ERRADO', 'CNPJ ERRADO')")));
        }

        [Fact]
        public void PessoaNovaSemEndereco_Recusada()
        {
            var erro = Assert.Throws<Exception>(() => new BLLPessoas().Incluir(new Pessoas { idEmitente = 1, Pessoa = "F", Nome = "SEM ENDERECO", CPFCNPJ = "111.444.777-35", xCliente = true }));
            Assert.Contains("Endereço", erro.Message);
        }

        /// <summary>An 11-digit "Identificação" typed on frmPessoas is checked on leaving the box without an exception.</summary>
        [Fact]
        public void IdentificacaoDeOnzeDigitos_VerificadaSemExcecao()
        {
            using (var tela = new frmPessoas())
            {
                tela.Show();
                var identificacao = Campo<TextBox>(tela, "txtIdentificacao");
                identificacao.Text = "12345678901";
                tela.GetType().GetMethod("VerificarIdentificacaoExistente_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { identificacao, EventArgs.Empty });
                Assert.Equal("12345678901", identificacao.Text);
            }
        }

        [Fact]
        public void DeParaDePessoas_MoveTitulosParaOutraPessoa()
        {
            var antiga = NovaPessoa("CLIENTE DUPLICADO", "390.533.447-05");
            var nova = NovaPessoa("CLIENTE CORRETO", "111.444.777-35");
            b.Valor($"INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, RP, Emissao, Documento, Vencimento, Valor, Total, Inativo) VALUES (1, 7770001, {antiga.idPessoa}, 'R', '2030-01-01', 'DUP-1', '2030-02-01', 50, 50, 0)");

            Assert.True(new BLLPessoas().PessoasDePara(antiga.idPessoa, antiga.EnderecoCobranca.idEndereco, nova.idPessoa, nova.EnderecoCobranca.idEndereco));

            Assert.Equal(nova.idPessoa, Convert.ToInt64(b.Valor("SELECT idPessoa FROM Titulos WHERE idTitulo = 7770001")));
        }

        /// <summary>
        /// A customer with a receivable still to fall due is read (frmPessoas, the sale screens) while the
        /// configuration holds no grace days (QtdDiasVencido NULL), and is not taken as overdue.
        /// </summary>
        [Fact]
        public void PessoaComTituloAVencer_SemDiasDeToleranciaNaConfiguracao()
        {
            var cliente = NovaPessoa("CLIENTE SEM TOLERANCIA", "390.533.447-05");
            b.Valor($"INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, RP, Emissao, Documento, Vencimento, Valor, Total, Inativo) VALUES (1, 7790901, {cliente.idPessoa}, 'R', '2030-01-01', 'TOL-1', '2030-02-01', 30, 30, 0)");
            object dias = b.Valor("SELECT QtdDiasVencido FROM Configuracoes");
            b.Valor("UPDATE Configuracoes SET QtdDiasVencido = NULL");
            try
            {
                Assert.False(new BLLPessoas().Exibir(cliente.idPessoa).TitulosVencidosTolerancia);
            }
            finally
            {
                b.Valor("UPDATE Configuracoes SET QtdDiasVencido = " + (dias is DBNull || dias == null ? "NULL" : Convert.ToString(dias)));
            }
        }

        [Fact]
        public void PerfilDoUsuario_GravadoELidoComOUsuario()
        {
            var bll = new BLLPessoas();
            b.Valor("INSERT INTO Departamentos (idEmitente, idDepartamento, Descricao) VALUES (1, 10001, 'VENDAS'); INSERT INTO Funcoes (idEmitente, idFuncao, Descricao) VALUES (1, 10001, 'VENDEDOR')");
            var usuario = bll.Incluir(new Pessoas
            {
                idEmitente = 1, idAuxiliar = -1, Pessoa = "F", Nome = "USUARIO PERFIL", CPFCNPJ = "714.602.380-01", EnderecoCobranca = Endereco("RUA C"),
                xFuncionario = true, idDepartamento = 10001, idFuncao = 10001, xAcesso = true, Login = "USUARIO", idAcessoGrupo = 1
            });
            var perfil = bll.Exibir(usuario.idPessoa).Perfil;
            perfil.MenuEstilo = 1;
            perfil.ExibirDadosTopo = true;
            perfil.Email = "usuario@exemplo.com.br";
            perfil.Senha = "segredo";
            bll.AlterarPerfil(perfil);

            var lido = bll.Exibir(usuario.idPessoa).Perfil;
            Assert.Equal(1, lido.MenuEstilo);
            Assert.True(lido.ExibirDadosTopo);
            Assert.Equal("usuario@exemplo.com.br", lido.MeuEmail.Remetente);
            Assert.Equal("segredo", lido.Senha);
        }

        /// <summary>A click on a row header of the ABC curve's ranking (column -1) keeps its search on the column it was on.</summary>
        [Fact]
        public void CurvaABC_CliqueNoCabecalhoDaLinha_MantemABusca()
        {
            using (var relatorio = new ctrRelatPessoas(false))
            {
                string campo = Campo<string>(relatorio, "campo_busca_abc");
                relatorio.GetType().GetMethod("dgvRelatPessoasCurvaABC_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(relatorio, new object[] { null, new DataGridViewCellEventArgs(-1, 0) });
                Assert.Equal(campo, Campo<string>(relatorio, "campo_busca_abc"));
            }
        }

        /// <summary>
        /// "Excluir" on the people list (ctrRelatPessoas): the consumer (10000 + issuer, Config.idConsumidor) is refused
        /// with the consumer warning; a person with a contract, or with only a title, is refused by the database, whose error
        /// the list's own message shows; the newest person, with only her address and reference, is deleted, and the next
        /// new person, who gets her id (MAX + 10000), has none of her records (nor her vehicle); JULIA keeps hers. A transporter
        /// whose vehicle and trailer a stored MDF-e uses is refused, on the list and on her Transportador tab, and keeps both.
        /// </summary>
        [Fact]
        public void ListaDePessoas_ExcluirRecusaOConsumidorEAPessoaEmUso()
        {
            var ana = NovaPessoa("ANA COM CONTRATO TESTE", "123.456.780-62");
            b.Valor($"INSERT INTO Contratos (idContrato, idEmitente, idPessoa, Numero) VALUES (7780001, 1, {ana.idPessoa}, 'CT-ANA')");
            var julia = NovaPessoa("JULIA COM TITULO TESTE", "246.813.579-28");
            b.Valor($"INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, RP, Emissao, Documento, Vencimento, Valor, Total, Inativo) VALUES (1, 7780002, {julia.idPessoa}, 'R', '2030-01-01', 'TIT-JULIA', '2030-02-01', 95, 95, 0)");
            var transportador = NovaPessoa("TRANSPORTADOR MDFE TESTE", "321.654.987-91");
            var livre = NovaPessoa("PESSOA SEM USO TESTE", "987.654.320-29");
            var referencia = new controleRefPessoal();
            Campo<TextBox>(referencia, "txtNome").Text = "JOAO REFERENCIA";
            Assert.True(referencia.Gravar(livre.idPessoa));
            // a vehicle of each, as the Transportador tab's "Incluir" (frmPessoasTransportador) stores it under the person;
            // the transporter's vehicle and trailer go into a stored MDF-e (frmMDFe's Gravar)
            foreach (var (id, placa) in new[] { (julia.idPessoa, "JUL1A23"), (livre.idPessoa, "NBX1A23"), (transportador.idPessoa, "MDF1E23"), (transportador.idPessoa, "MDF2E34") })
                using (var veiculo = new frmPessoasVeiculos(id))
                {
                    Campo<TextBox>(veiculo, "txtPlaca").Text = placa;
                    Campo<CheckBox>(veiculo, "chkReboque").Checked = placa == "MDF2E34";
                    veiculo.GetType().GetMethod("btGravar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(veiculo, new object[] { null, EventArgs.Empty });
                }
            var frota = new BLLPessoasVeiculos().ListarVeiculos(transportador.idPessoa);
            var mdfe = new GenomaMDFe(Util.EmitentePadrao) { Numero = 1, Serie = 1, Emissao = DateTime.Now, EstadoCarreg = new Estados { idEstado = "SP" },
                CidadeCarreg = new Cidades { idCidade = Util.EmitentePadrao.idCidade }, Veiculo = frota.Single(v => v.Placa == "MDF1E23"), Reboque = frota.Single(v => v.Placa == "MDF2E34") };
            new BLLMDFe().Incluir(mdfe);

            var mensagens = new System.Collections.Generic.List<string>();
            using (var relatorio = new ctrRelatPessoas(false))
            using (var janela = new Form { Controls = { relatorio } })
            using (var sim = new Timer { Interval = 200 })
            {
                sim.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList().ForEach(f =>
                {
                    mensagens.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                    f.DialogResult = DialogResult.Yes;
                });
                sim.Start();
                janela.Show();
                var grade = Campo<DataGridView>(relatorio, "dgvRelatPessoas");
                void Excluir(long id)
                {
                    for (var fim = DateTime.Now.AddSeconds(5); DateTime.Now < fim && !grade.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(r.Cells["colIDPessoa"].Value) == id); System.Threading.Thread.Sleep(10))
                        Application.DoEvents();
                    grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["colIDPessoa"].Value) == id).Cells["colNome"];
                    mensagens.Clear();
                    relatorio.GetType().GetMethod("Excluir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(relatorio, null);
                }

                Excluir(Util.Config.idConsumidor);
                Assert.Contains(mensagens, m => m.Contains("O Consumidor não poderá ser alterado, excluído ou inativado."));
                // The person screen (frmPessoas, as the sale order's "alterar cliente" opens it) refuses to save or delete it too
                using (var tela = new frmPessoas(Util.Config.idConsumidor, null, 0))
                {
                    tela.Show();
                    Assert.Equal(new[] { true, true }, new[] { "gravar", "Excluir" }.Select(acao =>
                    {
                        mensagens.Clear();
                        tela.GetType().GetMethod(acao, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, null);
                        return mensagens.Any(m => m.Contains("O Consumidor não poderá ser alterado, excluído ou inativado."));
                    }).ToArray());
                }
                Excluir(ana.idPessoa);
                Assert.Contains(mensagens, m => m.Contains("Provavelmente a pessoa selecionada está vinculada a outro(s) cadastro(s)")
                    && m.Contains("The DELETE statement conflicted with the REFERENCE constraint \"FK_Contratos_Pessoas\""));
                Excluir(julia.idPessoa);
                Assert.Contains(mensagens, m => m.Contains("Provavelmente a pessoa selecionada está vinculada a outro(s) cadastro(s)")
                    && m.Contains("The DELETE statement conflicted with the REFERENCE constraint \"FK_Titulos_Pessoas\""));
                Excluir(transportador.idPessoa);
                Assert.Contains(mensagens, m => m.Contains("Provavelmente a pessoa selecionada está vinculada a outro(s) cadastro(s)") && m.Contains("REFERENCE constraint \"FK_MDFe_"));
                // her Transportador tab's "Excluir" on the trailer
                using (var tela = new frmPessoas(transportador.idPessoa, null, 0))
                {
                    tela.Show();
                    var veiculos = Campo<DataGridView>(tela, "dgvVeiculos");
                    // with no vehicle selected, "Excluir" does nothing, as "Alterar"
                    veiculos.ClearSelection();
                    mensagens.Clear();
                    tela.GetType().GetMethod("btVeiculoExcluir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty });
                    Assert.Empty(mensagens);
                    veiculos.CurrentCell = veiculos.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colPlaca"].Value.ToString() == "MDF2E34").Cells["colPlaca"];
                    mensagens.Clear();
                    tela.GetType().GetMethod("btVeiculoExcluir_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty });
                    Assert.Contains(mensagens, m => m.Contains("The DELETE statement conflicted with the REFERENCE constraint \"FK_MDFe_Reboque\""));
                }
                Excluir(livre.idPessoa);
                // the list loads again without her
                for (var fim = DateTime.Now.AddSeconds(5); DateTime.Now < fim && grade.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(r.Cells["colIDPessoa"].Value) == livre.idPessoa); System.Threading.Thread.Sleep(10))
                    Application.DoEvents();
            }
            // the consumer, ANA, JULIA and the transporter stay; the unused person is gone; the MDF-e is listed with its vehicle and trailer
            Assert.Equal((4, 0), (Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Pessoas WHERE idPessoa IN ({Util.Config.idConsumidor}, {ana.idPessoa}, {julia.idPessoa}, {transportador.idPessoa})")),
                Convert.ToInt32(b.Valor($"SELECT COUNT(*) FROM Pessoas WHERE idPessoa = {livre.idPessoa}"))));
            // the next new person gets her id and only his own address, no reference and no vehicle (his Transportador tab's list);
            // JULIA, whose delete was refused, keeps hers
            var igor = NovaPessoa("IGOR NOVO TESTE", "135.792.468-28");
            Assert.Equal(livre.idPessoa, igor.idPessoa);
            Assert.Equal((1, 0, 0, 1), (new BLLEnderecos().ListaEnderecos(igor.idPessoa).Count, new BLLPessoas().ExibirPessoasReferencias(igor.idPessoa)?.Count ?? 0,
                new BLLPessoasVeiculos().Relatorio(igor.idPessoa).Rows.Count, new BLLPessoasVeiculos().Relatorio(julia.idPessoa).Rows.Count));
            Assert.Equal(new object[] { 2, "MDF1E23", "MDF2E34" }, new object[] { new BLLPessoasVeiculos().Relatorio(transportador.idPessoa).Rows.Count }
                .Concat(new BLLMDFe().Relatorio($"WHERE m.idMDFe = {mdfe.idMDFe}").Rows.Cast<System.Data.DataRow>().SelectMany(r => new[] { r["Veiculo"], r["Reboque"] })));
        }
    }
}
