/*
 * Collects one period's fiscal documents from the SQL Server database and hands them to SpedFiscal
 * and SpedContribuicoes builder objects, which then write the text files and can have them signed.
 * GerarSped drives the run: it creates the requested builders, copies company and accountant data
 * into them, and calls a fixed series of Cadastrar methods. Each Cadastrar method uses a Carregar
 * method that runs one parameterised query into a DataTable, maps every row to a Sped model object
 * and passes it to each builder field that is non-null. The two builder fields and the status
 * ListBox are shared by every method. Progress is shown by overwriting the ListBox's last item and
 * calling Application.DoEvents, so the window repaints while the work runs synchronously on the UI
 * thread.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using static GENOMA.Modelos.Util;
using Auxiliar;
using Sped;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds the builders and the progress list for one generation run. GerarSped must run first,
    /// because it creates the builders and installs the caller's ListBox. Most Cadastrar methods
    /// skip a null builder, so before GerarSped they only run their queries and write status text.
    /// CadastrarInventario and CadastrarPagEletronico are the exceptions: they call spedF directly
    /// and need it to exist.
    /// </summary>
    public class DALSped2
    {
        /// <summary>
        /// Progress sink. It starts as a private ListBox that no form shows, so methods called
        /// outside GerarSped still have somewhere to write. GerarSped swaps in the caller's
        /// control. Every progress update rewrites Items[Count - 1], so each step adds its own line
        /// before it starts overwriting it.
        /// </summary>
        private ListBox listaStatus = new ListBox();

        /// <summary>
        /// Fiscal-file builder. It is created in GerarSped only when spedFiscal is true. Methods
        /// test it for null before inserting, so when it is null its records are simply not
        /// collected.
        /// </summary>
        public SpedFiscal spedF;
        /// <summary>
        /// Contributions-file builder. It is created in GerarSped only when spedContribuicoes is
        /// true. The service-note step returns at once when it is null, and every other step skips
        /// it.
        /// </summary>
        public SpedContribuicoes spedC;

        /// <summary>
        /// Runs one full generation for the period and returns a two-slot array: slot 0 holds the
        /// fiscal file path and slot 1 the contributions file path, and each stays empty when that
        /// file was not requested. NFEntrada and NFSaida choose the note directions, cupons adds
        /// reductions and their coupons, and a non-empty inventario adds the stock of the month it
        /// names, read with the account idPCC_Inventario.
        /// </summary>
        public string[] GerarSped(
            string Perfil,
            int Atividade,
            short Incidencia,
            string CodRec,
            DateTime DataInicial,
            DateTime DataFinal,
            string caminhoArquivos,
            long idContador,
            bool NFEntrada,
            bool NFSaida,
            bool cupons,
            bool spedFiscal,
            bool spedContribuicoes,
            bool assinarArquivos,
            ListBox status,
            string inventario,
            int idPCC_Inventario)
        {
            // Installed before any status line is written, so all progress goes to the caller's
            // list.
            this.listaStatus = status;

            listaStatus.Items.Add("Atualizando Cadastro da Empresa...");
            // DoEvents pumps the window's message queue so the new line is painted. Without it the
            // UI thread stays busy and the list would not refresh until the run ends.
            Application.DoEvents();

            // Both paths start empty and stay empty for a file that is not requested, which is
            // what ends up in the returned array.
            string caminhoArquivoFiscal = string.Empty;
            string caminhoArquivoContribuicoes = string.Empty;
            // The builders are created before AtualizarCadastroEmpresa and every Cadastrar call
            // because those methods attach data only to builders that already exist. Moving this
            // block below them would produce files without the period's records.
            if (spedFiscal)
            {
                spedF = new SpedFiscal();
                // The file name is a fixed prefix followed by the start date as a four-digit year
                // and two-digit month. Two runs with the same starting month therefore write to
                // the same path in the folder.
                caminhoArquivoFiscal = Path.Combine(caminhoArquivos, "SpedFiscal-" + DataInicial.ToString("yyyyMM") + ".txt");
            }
            if (spedContribuicoes)
            {
                spedC = new SpedContribuicoes();
                // Same naming rule as the fiscal file, with its own prefix, so both files of one
                // run share the year-month suffix.
                caminhoArquivoContribuicoes = Path.Combine(caminhoArquivos, "SpedContribuicoes-" + DataInicial.ToString("yyyyMM") + ".txt");
            }

            // Copies the company identity and the file parameters (profile, activity, incidence,
            // revenue code and period) into each builder that now exists.
            bool retEmp = AtualizarCadastroEmpresa(Perfil, Atividade, Incidencia, CodRec, DataInicial, DataFinal);
            // Overwrites the line just added instead of adding a new one, so each step shows a
            // single line that changes from in-progress text to done text.
            listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastro da Empresa atualizado com sucesso!";

            // The accountant step follows the same add-then-overwrite pattern as the company step.
            listaStatus.Items.Add("Atualizando Cadastro do Contador...");
            Application.DoEvents();

            // Loads the person with this id and attaches it as the accountant of each existing
            // builder.
            AtualizarContador(idContador);
            listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastro de Contador atualizado com sucesso!";

            // Goods notes, meaning notes with at least one item whose Tipo is not 9, go to both
            // builders. The method returns at once when neither direction flag is set.
            CadastarAtualizarNotas(DataInicial, DataFinal, NFSaida, NFEntrada);

            // Service-only notes go to the contributions builder only. The method returns at once
            // when spedC is null, so for a fiscal-only run nothing is loaded here.
            CadastarAtualizarNotasServico(DataInicial, DataFinal, NFSaida, NFEntrada);

            // Voided number ranges are added only to the fiscal builder, but the query still runs
            // when that builder is absent.
            CadastrarInutilizacoes(DataInicial, DataFinal);

            // Lets the window repaint after the note steps, which can run for a long time.
            Application.DoEvents();

            // Reductions, and for each reduction the coupons of that day and ECF, are loaded only
            // when coupon data was requested.
            if (cupons)
                CadastrarReducaoZ(DataInicial, DataFinal);

            // Utility bills, transport documents and telecom documents are all incoming documents,
            // so they are loaded only when incoming notes are selected.
            if (NFEntrada)
            {
                CadastrarContasConsumo(DataInicial, DataFinal);

                CadastrarServicoTransporte(DataInicial, DataFinal);

                CadastrarServicoTelecomunicacao(DataInicial, DataFinal);
            }

            // Both slots start empty so the caller can tell which files were produced by checking
            // for an empty path.
            string[] retorno = new string[2] { string.Empty, string.Empty };

            if (spedFiscal)
            {
                // Electronic payment records use only the month and year of DataInicial. DataFinal
                // plays no part, so a period spanning two months still reports only the first
                // month's payments.
                CadastrarPagEletronico(DataInicial.Month, DataInicial.Year);
                // inventario is read as two digits of month, one skipped separator character, then
                // four digits of year. A shorter value makes Substring throw
                // ArgumentOutOfRangeException, and a non-numeric part makes Convert.ToInt32 throw
                // FormatException.
                if (inventario != string.Empty)
                {
                    int RefMes = Convert.ToInt32(inventario.Substring(0, 2));
                    int RefAno = Convert.ToInt32(inventario.Substring(3, 4));

                    // Inventory goes only to the fiscal builder and must be inserted before
                    // GerarSpedFiscal writes the file, so it stays inside this branch and ahead of
                    // the write.
                    this.CadastrarInventario(RefMes, RefAno, idPCC_Inventario);
                }

                // A new status line is added here and later overwritten with the signing and
                // success texts.
                listaStatus.Items.Add("Gerando Sped Fiscal...");
                Application.DoEvents();
                // Writes the file from everything inserted so far. Any Cadastrar call moved below
                // this line would miss the fiscal file.
                spedF.GerarSpedFiscal(caminhoArquivoFiscal);

                // Signing works on the finished file at the same path, so it must come after the
                // write.
                if (assinarArquivos)
                {
                    listaStatus.Items[listaStatus.Items.Count - 1] = "Assinando Sped Fiscal...";
                    Application.DoEvents();
                    // Passes the path of the file just written to EAD.Assinar; the signature step
                    // therefore depends on the file existing on disk.
                    EAD.Assinar(caminhoArquivoFiscal);
                    Application.DoEvents();
                }

                // The path is recorded only once the write and the optional signing have both
                // returned without an exception.
                retorno[0] = caminhoArquivoFiscal;

                // Replaces the in-progress or signing text with the final path so the user can see
                // where the file went.
                listaStatus.Items[listaStatus.Items.Count - 1] = "Sped Fiscal gerado no arquivo " + retorno[0] + " com sucesso.";
                Application.DoEvents();
            }

            // The contributions file is written after the fiscal one. Both builders received the
            // same records, because each Cadastrar method inserts into every builder that exists.
            if (spedContribuicoes)
            {
                listaStatus.Items.Add("Gerando Sped Contribuições...");
                Application.DoEvents();
                // Writes from the records collected by the shared Cadastrar calls plus the service
                // notes that only this builder receives.
                spedC.GerarSpedContribuicoes(caminhoArquivoContribuicoes);

                // Same signing rule as the fiscal file: it runs on the written file at the same
                // path.
                if (assinarArquivos)
                {
                    listaStatus.Items[listaStatus.Items.Count - 1] = "Assinando Sped Contribuições...";
                    Application.DoEvents();
                    EAD.Assinar(caminhoArquivoContribuicoes);
                }

                // Recorded only after the write and optional signing succeed.
                retorno[1] = caminhoArquivoContribuicoes;

                listaStatus.Items[listaStatus.Items.Count - 1] = "Sped Contribuições gerado no arquivo " + retorno[1] + " com sucesso.";
                Application.DoEvents();
            }

            // Exceptions from any step propagate to the caller, so the array is only returned when
            // every requested step has completed.
            return retorno;
        }

        /// <summary>
        /// Builds one Emitente from the static EmitentePadrao values and one DadosArquivo from the
        /// arguments, then assigns both to each builder that exists. Returns false when anything in
        /// the block throws. Because the builder assignments come last, a failure leaves the
        /// builders without company data rather than with part of it.
        /// </summary>
        public bool AtualizarCadastroEmpresa(string Perfil, int Atividade, short Incidencia, string CodRec, DateTime DataInicial, DateTime DataFinal)
        {
            try
            {
                // Emitente carries the company identity and address; DadosArquivo carries the file
                // parameters for the period.
                Sped.Emitente emitente = new Sped.Emitente();
                Sped.DadosArquivo dadArquivo = new Sped.DadosArquivo();

                emitente.RazaoSocial = EmitentePadrao.RazaoSocial;
                emitente.CNPJ = EmitentePadrao.CNPJ;
                emitente.UF = EmitentePadrao.idEstado;
                emitente.IE = EmitentePadrao.IE;
                // The city code is cast to int for the Emitente. CadastrarServicoTransporte uses
                // the same EmitentePadrao.CodCidade as the transport destination.
                emitente.CodigoIBGE = (int)EmitentePadrao.CodCidade;
                emitente.IM = EmitentePadrao.InscMunicipal;

                // Incidence, profile, activity and the period dates come from the caller, not from
                // EmitentePadrao.
                dadArquivo.Incidencia = Incidencia;
                dadArquivo.Perfil = Perfil;
                dadArquivo.Atividade = Atividade;
                dadArquivo.DataInicial = DataInicial;
                dadArquivo.DataFinal = DataFinal;
                emitente.Fantasia = EmitentePadrao.NomeFantasia;
                emitente.CEP = EmitentePadrao.CEP;
                emitente.Logradouro = EmitentePadrao.Logradouro;
                emitente.Numero = EmitentePadrao.Numero;
                emitente.Complemento = EmitentePadrao.Complemento;
                emitente.Bairro = EmitentePadrao.Bairro;
                emitente.Telefone = EmitentePadrao.Fone;
                emitente.Fax = EmitentePadrao.Fax;
                emitente.Email = EmitentePadrao.Email;
                // The revenue code is the last file parameter set and is passed through unchanged
                // from GerarSped.
                dadArquivo.CodigoReceita = CodRec;

                // Null builders are skipped, which is why GerarSped must create the builders
                // before calling this method.
                if (this.spedF != null)
                {
                    this.spedF.emitente = emitente;
                    this.spedF.dadosArquivo = dadArquivo;
                }
                if (this.spedC != null)
                {
                    this.spedC.emitente = emitente;
                    this.spedC.dadosArquivo = dadArquivo;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the person through DALPessoas.Exibir and copies name, documents, CRC, contact data
        /// and the first address into a Contador for each existing builder. Returns false when the
        /// copy throws, for example when pessoa is null or has no address so Enderecos[0] fails.
        /// The Exibir call sits before the try, so its own exceptions reach the caller.
        /// </summary>
        public bool AtualizarContador(long idPessoa)
        {
            DALPessoas dalP = new DALPessoas();
            // The id comes from GerarSped's idContador argument and selects the accountant's
            // person record.
            GENOMA.Modelos.Pessoas pessoa = dalP.Exibir(idPessoa);
            try
            {
                // A single Contador instance is filled and then given to each existing builder.
                Sped.Contador contador = new Sped.Contador();

                contador.Nome = pessoa.Nome;
                contador.CPF = pessoa.CPFCNPJ;
                contador.CNPJ = pessoa.ContadorCNPJ;
                contador.CRC = pessoa.ContadorCRC;
                // Only the first address of the person is used; any other addresses are ignored.
                contador.CEP = pessoa.Enderecos[0].CEP;
                contador.Logradouro = pessoa.Enderecos[0].Logradouro;
                contador.Bairro = pessoa.Enderecos[0].Bairro;
                // The residential phone fills Telefone, and the commercial phone fills Fax two
                // lines below.
                contador.Telefone = pessoa.TelefoneRes;
                contador.Fax = pessoa.TelefoneCom;
                contador.Email = pessoa.Email;
                contador.NumeroEndereco = pessoa.Enderecos[0].Numero;
                contador.Complemento = pessoa.Enderecos[0].Complemento;
                // The IBGE code is converted to text because Contador.CodigoIBGE is assigned a
                // string here, while the Emitente in AtualizarCadastroEmpresa receives an int.
                contador.CodigoIBGE = pessoa.Enderecos[0].CodCidade.CodigoIBGE.ToString();

                // Null builders are skipped as in AtualizarCadastroEmpresa.
                if (this.spedF != null)
                    this.spedF.contador = contador;
                if (this.spedC != null)
                    this.spedC.contador = contador;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one SELECT per requested direction and joins them with UNION, so outgoing notes
        /// (TipoOperacao 1) and incoming notes (TipoOperacao 0) of the default emitter arrive in
        /// one table. Both halves return the same columns in the same order, which UNION requires,
        /// so a column added to one half must be added to the other at the same position. Callers
        /// must pass at least one true flag, otherwise the command text is empty.
        /// </summary>
        private DataTable CarregarNotas(DateTime dtIni, DateTime dtFim, bool NFSaida, bool NFEntrada)
        {
            try
            {
                // The text is assembled piece by piece; every fragment ends with a space or comma
                // so the pieces join into valid SQL.
                StringBuilder sql = new StringBuilder();
                if (NFSaida)
                {
                    sql.Append("select ");
                    sql.Append("df.idEmitente cod_est, ");
                    sql.Append("df.idDFiscal,  ");
                    sql.Append("df.TipoOperacao tipo, ");
                    sql.Append("df.Emissao, ");
                    // An exit date after @dataFim is returned as null, together with its time.
                    // This is why CadastarAtualizarNotas checks DSAIENT for DBNull before
                    // converting it.
                    sql.Append("case when df.DataSaida > @dataFim then null else df.DataSaida end DSAIENT, ");
                    sql.Append("case when df.DataSaida > @dataFim then null else df.HoraSaida end HSAIENT,  ");
                    sql.Append("df.FormaPagamento INDPAG, ");
                    sql.Append("df.Modelo, ");
                    sql.Append("df.Serie, ");
                    sql.Append("df.Numero nnf, ");
                    // Status is mapped to situation text: 'CA' gives '02', 'DN' gives '04' and
                    // anything else gives '00', so an authorised 'AU' note yields '00'.
                    // CadastarAtualizarNotas converts this text to an int, turning '02' into 2.
                    sql.Append("case Status when 'CA' then '02' when 'DN' then '04' else '00' end codsit, ");
                    // Municipality of the default emitter, reached through EmitentePadrao, so
                    // every row carries the same value.
                    sql.Append("(select ci.codCidade from Emitentes e join Cidades ci on ci.idCidade = e.idCidade join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CMUNFG, ");
                    // Keys that are not exactly 44 characters long become an empty string, so the
                    // builder only ever sees a full-length key or nothing.
                    sql.Append("case when len(df.ChaveNfe) != 44 then '' else df.ChaveNFe end chnfe, ");
                    // The participant id is the text of idPessoa followed by the text of
                    // idEndereco, so one person with two addresses yields two different ids. For
                    // idPessoa 57 and idEndereco 2 the value is '572', which is later converted to
                    // the long 572.
                    sql.Append("cast(df.idPessoa as varchar) + cast(df.idEndereco as varchar) idPessoa, ");
                    sql.Append("pe.CPFCNPJ, ");
                    sql.Append("pe.Nome, ");
                    sql.Append("pe.Fantasia, ");
                    sql.Append("endCliente.Logradouro, ");
                    sql.Append("endCliente.Numero numEndereco, ");
                    sql.Append("endCliente.Complemento, ");
                    sql.Append("endCliente.Bairro, ");
                    sql.Append("cidCliente.codCidade cmun, ");
                    sql.Append("cidCliente.Descricao cidade, ");
                    sql.Append("cidCliente.idEstado uf, ");
                    sql.Append("endCliente.CEP, ");
                    sql.Append("paiCliente.codPais, ");
                    sql.Append("paiCliente.Descricao Pais, ");
                    sql.Append("pe.TelefoneRes telefone, ");
                    sql.Append("df.indIEDest, ");
                    sql.Append("df.IE, ");
                    sql.Append("df.IESubstituto iest, ");
                    sql.Append("pe.IM, ");
                    sql.Append("pe.CNAE, ");
                    sql.Append("(select e.RegimeTributario from Emitentes e join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CRT, ");
                    sql.Append("pe.Suframa, ");
                    sql.Append("df.Email, ");
                    sql.Append("df.idTransportador , ");
                    sql.Append("df.ModFrete, ");
                    sql.Append("pt.CPFCNPJ transp_CPFCNPJ, ");
                    sql.Append("pt.Nome transp_Nome, ");
                    sql.Append("pt.IE transp_ie, ");
                    sql.Append("et.Bairro transpBairro, ");
                    sql.Append("df.TranspLogradouro, ");
                    sql.Append("pat.codPais transpcodpais, ");
                    sql.Append("df.TranspCodCidade, ");
                    sql.Append("df.TranspCidade, ");
                    sql.Append("et.Numero transpnumero, ");
                    sql.Append("df.TranspUF, ");
                    sql.Append("df.TranspVeiculoPlaca, ");
                    sql.Append("df.TranspVeiculoRNTC rntc, ");
                    sql.Append("df.Quantidade qvol, ");
                    sql.Append("df.Especie esp, ");
                    sql.Append("df.Marca, ");
                    sql.Append("df.Numeracao nvol, ");
                    sql.Append("df.PesoLiquido pesol, ");
                    sql.Append("df.PesoBruto pesoB, ");
                    sql.Append("df.BaseCalculoICMS VBC, ");
                    sql.Append("df.TotalICMS Vicms, ");
                    sql.Append("df.BaseCalculoICMSST VBCST, ");
                    sql.Append("df.TotalICMSST VST, ");
                    sql.Append("df.TotalProdutos vprod, ");
                    sql.Append("df.TotalServicos vserv, ");
                    sql.Append("df.TotalFrete vfrete, ");
                    sql.Append("df.TotalSeguro vSEG, ");
                    sql.Append("df.TotalDesconto vdesc, ");
                    sql.Append("df.TotalII vII, ");
                    sql.Append("df.TotalIPI vipi, ");
                    sql.Append("df.PIS vpis, ");
                    sql.Append("df.COFINS vcofins, ");
                    sql.Append("df.ValorRetidoPIS vpis_ret, ");
                    sql.Append("df.ValorRetidoCOFINS vcofins_ret, ");
                    sql.Append("df.OutrasDespesas voutro, ");
                    sql.Append("df.TotalNota vnf, ");
                    // A fixed 0 marks outgoing rows and the incoming half uses 1. The value
                    // becomes indicadorEmitente on the note.
                    sql.Append("0 indemit, ");
                    sql.Append("df.InfoContribuinte InfCompl ");
                    sql.Append("from DocumentosFiscais df ");
                    sql.Append("join pessoas pe on pe.idPessoa = df.idPessoa ");
                    sql.Append("join Enderecos endCliente on endCliente.idPessoa = df.idPessoa and endCliente.idEndereco = df.idEndereco ");
                    sql.Append("join Cidades cidCliente on cidCliente.idCidade = endCliente.idCidade ");
                    sql.Append("join Estados estCliente on estCliente.idEstado = cidCliente.idEstado ");
                    sql.Append("join Paises paiCliente on paiCliente.idPais = estCliente.idPais ");
                    // Carrier data uses left joins so notes without a carrier still appear, with
                    // null carrier columns.
                    sql.Append("left join pessoas pt on pt.idPessoa = df.idTransportador ");
                    // The carrier address joins on the carrier and its address id, so each note
                    // row meets at most one carrier address. The UNION collapses only exact
                    // duplicates.
                    sql.Append("left join enderecos et on et.idPessoa = df.idTransportador and et.idEndereco = df.idEnderecoTrans ");
                    sql.Append("left join cidades ct on ct.idCidade = et.idCidade ");
                    sql.Append("left join estados uft on uft.idEstado = ct.idEstado ");
                    sql.Append("left join Paises pat on pat.idPais = uft.idPais ");
                    sql.Append("left join Emitentes emi on emi.idEmitente = df.idEmitente ");
                    // Outgoing notes are selected by emission date. The column is cast to DATE so
                    // a time part does not push a note on the last day out of the range.
                    sql.Append("where cast (df.Emissao as DATE) between @dataIni and @dataFim ");
                    // The subquery is compared with =, so EmitentePadrao must hold exactly one
                    // row. With more rows SQL Server raises an error, and with none the condition
                    // is never true.
                    sql.Append("and df.idEmitente = (select idEmitente from EmitentePadrao) ");
                    // Tipo 'C' documents are left out, and only the three listed statuses reach
                    // the codsit mapping above.
                    sql.Append("and df.Tipo not in ('C') and df.Status in ('CA', 'DN', 'AU') ");
                    // Models 'SV' and 'SE' belong to CarregarNotasServico, so each document lands
                    // in at most one of the two loaders.
                    sql.Append("and df.Modelo not in ('SV', 'SE') and TipoOperacao = 1 ");
                    // A note needs at least one item whose Tipo is not 9. Notes made only of
                    // type-9 items are left to the service query.
                    sql.Append("and exists(select 1 from DocumentosFiscaisItens where idDFiscal = df.idDFiscal and Tipo != 9) ");
                }
                // The keyword is added only when both halves are appended, so the text is valid
                // SQL for every flag combination except both false.
                if (NFEntrada & NFSaida)
                    sql.Append("union ");
                if (NFEntrada)
                {
                    // The incoming half mirrors the outgoing select column by column; only the
                    // dates, the situation code, indemit and the filters differ.
                    sql.Append("select ");
                    sql.Append("df.idEmitente cod_est, ");
                    sql.Append("df.idDFiscal,  ");
                    sql.Append("df.TipoOperacao tipo, ");
                    sql.Append("df.Emissao, ");
                    // Incoming notes use the entry date and time, cast to DATE and TIME, with no
                    // cut at the period end as in the outgoing half.
                    sql.Append("CAST(df.DataEntrada as DATE) DSAIENT, ");
                    sql.Append("CAST(df.HoraEntrada as TIME) HSAIENT,  ");
                    sql.Append("df.FormaPagamento INDPAG, ");
                    sql.Append("df.Modelo, ");
                    sql.Append("df.Serie, ");
                    sql.Append("df.Numero nnf, ");
                    // A positive Situacao stored on the note wins; otherwise the same status
                    // mapping as the outgoing half applies. Situacao 8 yields 8, while Situacao 0
                    // with status 'CA' yields '02'.
                    sql.Append("case when Situacao > 0 then Situacao else case Status when 'CA' then '02' when 'DN' then '04' else '00' end end codsit, ");
                    sql.Append("(select ci.codCidade from Emitentes e join Cidades ci on ci.idCidade = e.idCidade join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CMUNFG, ");
                    sql.Append("case when len(df.ChaveNfe) != 44 then '' else df.ChaveNFe end chnfe, ");
                    sql.Append("cast(df.idPessoa as varchar) + cast(df.idEndereco as varchar) idPessoa, ");
                    sql.Append("pe.CPFCNPJ, ");
                    sql.Append("pe.Nome, ");
                    sql.Append("pe.Fantasia, ");
                    sql.Append("endCliente.Logradouro, ");
                    sql.Append("endCliente.Numero numEndereco, ");
                    sql.Append("endCliente.Complemento, ");
                    sql.Append("endCliente.Bairro, ");
                    sql.Append("cidCliente.codCidade cmun, ");
                    sql.Append("cidCliente.Descricao cidade, ");
                    sql.Append("cidCliente.idEstado uf, ");
                    sql.Append("endCliente.CEP, ");
                    sql.Append("paiCliente.codPais, ");
                    sql.Append("paiCliente.Descricao Pais, ");
                    sql.Append("pe.TelefoneRes telefone, ");
                    sql.Append("df.indIEDest, ");
                    sql.Append("df.IE, ");
                    sql.Append("df.IESubstituto iest, ");
                    sql.Append("pe.IM, ");
                    sql.Append("pe.CNAE, ");
                    sql.Append("(select e.RegimeTributario from Emitentes e join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CRT, ");
                    sql.Append("pe.Suframa, ");
                    sql.Append("df.Email, ");
                    sql.Append("df.idTransportador , ");
                    sql.Append("df.ModFrete, ");
                    sql.Append("pt.CPFCNPJ transp_CPFCNPJ, ");
                    sql.Append("pt.Nome transp_Nome, ");
                    sql.Append("pt.IE transp_ie, ");
                    sql.Append("et.Bairro transpBairro, ");
                    sql.Append("df.TranspLogradouro, ");
                    sql.Append("pat.codPais transpcodpais, ");
                    sql.Append("df.TranspCodCidade, ");
                    sql.Append("df.TranspCidade, ");
                    sql.Append("et.Numero transpnumero, ");
                    sql.Append("df.TranspUF, ");
                    sql.Append("df.TranspVeiculoPlaca, ");
                    sql.Append("df.TranspVeiculoRNTC rntc, ");
                    sql.Append("df.Quantidade qvol, ");
                    sql.Append("df.Especie esp, ");
                    sql.Append("df.Marca, ");
                    sql.Append("df.Numeracao nvol, ");
                    sql.Append("df.PesoLiquido pesol, ");
                    sql.Append("df.PesoBruto pesoB, ");
                    sql.Append("df.BaseCalculoICMS VBC, ");
                    sql.Append("df.TotalICMS Vicms, ");
                    sql.Append("df.BaseCalculoICMSST VBCST, ");
                    sql.Append("df.TotalICMSST VST, ");
                    sql.Append("df.TotalProdutos vprod, ");
                    sql.Append("df.TotalServicos vserv, ");
                    sql.Append("df.TotalFrete vfrete, ");
                    sql.Append("df.TotalSeguro vSEG, ");
                    sql.Append("df.TotalDesconto vdesc, ");
                    sql.Append("df.TotalII vII, ");
                    sql.Append("df.TotalIPI vipi, ");
                    sql.Append("df.PIS vpis, ");
                    sql.Append("df.COFINS vcofins, ");
                    sql.Append("df.ValorRetidoPIS vpis_ret, ");
                    sql.Append("df.ValorRetidoCOFINS vcofins_ret, ");
                    sql.Append("df.OutrasDespesas voutro, ");
                    sql.Append("df.TotalNota vnf, ");
                    // A fixed 1 marks incoming rows, the counterpart of the outgoing half's 0.
                    sql.Append("1 indemit, ");
                    sql.Append("df.InfoContribuinte InfCompl "); 
                    sql.Append("from DocumentosFiscais df ");
                    sql.Append("join pessoas pe on pe.idPessoa = df.idPessoa ");
                    sql.Append("join Enderecos endCliente on endCliente.idPessoa = df.idPessoa and endCliente.idEndereco = df.idEndereco ");
                    sql.Append("join Cidades cidCliente on cidCliente.idCidade = endCliente.idCidade ");
                    sql.Append("join Estados estCliente on estCliente.idEstado = cidCliente.idEstado ");
                    sql.Append("join Paises paiCliente on paiCliente.idPais = estCliente.idPais ");
                    sql.Append("left join pessoas pt on pt.idPessoa = df.idTransportador ");
                    sql.Append("left join enderecos et on et.idPessoa = df.idTransportador and et.idEndereco = df.idEnderecoTrans ");
                    sql.Append("left join cidades ct on ct.idCidade = et.idCidade ");
                    sql.Append("left join estados uft on uft.idEstado = ct.idEstado ");
                    sql.Append("left join Paises pat on pat.idPais = uft.idPais ");
                    sql.Append("left join Emitentes emi on emi.idEmitente = df.idEmitente ");
                    // Incoming notes are selected by entry date, not emission date, so a note
                    // issued in one period and received in the next is reported in the later
                    // period.
                    sql.Append("where ((cast(df.DataEntrada as DATE) between @dataIni and @dataFim) or ");
                    sql.Append("(cast(df.DataEntrada as DATE) between @dataIni and @dataFim)) ");
                    sql.Append("and df.idEmitente = (select idEmitente from EmitentePadrao)  ");
                    // Unlike the outgoing half, status 'DN' is not accepted for incoming notes.
                    sql.Append("and df.Tipo not in ('C') and df.Status in ('CA', 'AU') ");
                    // TipoOperacao 0 keeps only incoming documents; the model and item conditions
                    // match the outgoing half.
                    sql.Append("and df.Modelo not in ('SV', 'SE') and TipoOperacao = 0 ");
                    sql.Append("and exists(select 1 from DocumentosFiscaisItens where idDFiscal = df.idDFiscal and Tipo != 9) ");
                }

                // The adapter opens and closes its own connection during Fill because it is built
                // from a connection string.
                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                DataTable dt = new DataTable();

                // @dataFim serves both the WHERE range and the exit-date cut in the outgoing half,
                // so one parameter drives both.
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dtFim);

                da.Fill(dt);
                // The adapter is disposed only after Fill has returned.
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that carries only the message, so callers that
                // catch by type must catch Exception rather than SqlException.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per voided number range recorded in the period, with both range ends,
        /// the model, and a series borrowed from the most recent type 'N' note of the same model
        /// issued in the period.
        /// </summary>
        public DataTable CarregarInutilizadas(DateTime dtIni, DateTime dtFim)
        {
            try
            {
                // The series comes from the note with the highest idDFiscal among type 'N' notes
                // of that model emitted in the range. When there is none the subquery yields null,
                // and CadastrarInutilizacoes turns it into an empty string through ToString.
                string sql = " SELECT nfi.NumInicial, nfi.NumFinal, nfi.Modelo, " +
                "        (SELECT serie FROM documentosfiscais WHERE idDFiscal = " +
                "             (SELECT max(idDFiscal) FROM DocumentosFiscais WHERE(Emissao between @dataIni and @dataFim) and Modelo = nfi.Modelo and Tipo = 'N')) Serie" +
                " FROM NFeInutilizacao nfi WHERE Cadastro between @dataIni and @dataFim ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();

                // Both dates serve the outer filter on Cadastro and the inner filter on Emissao.
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dtFim);

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads the non-service, non-cancelled items of one note in item-id order, joined to
        /// product, barcode, unit and the account of the item's CFOP. Because these are inner
        /// joins, an item is dropped when its product has no ItensEmitente row for the default
        /// emitter, or when its barcode, unit or CFOP row is missing.
        /// </summary>
        private DataTable CarregarNotasItens(long idDFiscal)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("select ");
                sql.Append("dfi.idDFiscalItem, ");
                // The product code is idItem followed by idCodBarras as text, so each barcode of a
                // product becomes a separate code; idItem 40 with idCodBarras 1 gives '401'.
                sql.Append("cast(dfi.idItem as varchar) + cast(icb.idCodBarras as varchar) cprod, ");
                sql.Append("dfi.EANTributavel cean, ");
                // When the barcode's factor is not 1, the unit and factor are appended in
                // parentheses, so a box of twelve reads roughly 'Description (CX, 12)' with
                // whatever decimals the cast of the factor column produces. A factor of 1 keeps
                // the plain description.
                sql.Append("case when icb.Fator != 1 then i.Descricao + ' (' + rtrim(icb.idMedida) + ', ' + cast(icb.Fator as varchar(10)) + ')' ");
                sql.Append("else i.Descricao end xprod, ");
                // The product's NCM wins, and the item's own NCM is the fallback when the product
                // has none.
                sql.Append("coalesce(i.NCM, dfi.NCM) NCM, ");
                sql.Append("dfi.CFOP, ");
                sql.Append("icb.idMedida ucom, ");
                sql.Append("m.descricao descucom, ");
                sql.Append("dfi.Tipo, ");
                sql.Append("dfi.QtdeComercial qcomercial, ");
                sql.Append("dfi.VUnitComercial vuncom, ");
                sql.Append("dfi.ValorTotal vprod, ");
                sql.Append("dfi.Frete vfrete, ");
                sql.Append("dfi.Seguro vseg, ");
                sql.Append("dfi.DescontoTotal vdesc, ");
                sql.Append("dfi.Outros voutro, ");
                sql.Append("dfi.idTabelaB cst_icms, ");
                sql.Append("dfi.SITTRIBPIS cst_pis, ");
                sql.Append("dfi.SITTRIBCOFINS cst_cofins, ");
                sql.Append("dfi.SITTRIBIPI cst_ipi, ");
                sql.Append("dfi.idTabelaA orig, ");
                // Forces zero ICMS figures for type-9 lines. The WHERE clause already drops those
                // lines, so this only matters if that filter changes.
                sql.Append("case when dfi.Tipo = 9 then 0.00 else dfi.BC_ICMS end vbc, ");
                sql.Append("case when dfi.Tipo = 9 then 0.00 else coalesce(dfi.ALIQT_ICMS, 0) end picms, ");
                sql.Append("case when dfi.Tipo = 9 then 0.00 else dfi.ICMS end vicms, ");
                sql.Append("dfi.BC_ICMS_ST vbcst, ");
                sql.Append("dfi.ALIQT_ICMS_ST PICMSST, ");
                sql.Append("dfi.ICMS_ST vicmsst, ");
                sql.Append("dfi.ICMS_ST_RETIDO_ANTERIORMENTE vicmsstant, ");
                sql.Append("dfi.MOD_BC_ICMS modbc, ");
                sql.Append("dfi.MOD_BC_ICMS_ST modbcst, ");
                sql.Append("dfi.COFINSAliquota_P pcofins, ");
                sql.Append("dfi.COFINS vcofins, ");
                sql.Append("dfi.AliquotaIPI pipi, ");
                sql.Append("dfi.IPI vipi, ");
                sql.Append("dfi.PISAliquota_P ppis,");
                sql.Append("dfi.PIS vpis, ");
                sql.Append("dfi.P_MARG_VAL_ADIC_ICMS_ST pmvast, ");
                sql.Append("dfi.P_RED_BC_ICMS_ST predbcst, ");
                sql.Append("dfi.P_RED_BC_ICMS predbc, ");
                sql.Append("dfi.MOD_BC_ICMS moddesicms, ");
                sql.Append("dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE VBCSTRET, ");
                sql.Append("dfi.ICMS_ST_RETIDO_ANTERIORMENTE vicmsstret, ");
                sql.Append("dfi.QtdeTributavel qbcprod, ");
                sql.Append("dfi.PISAliquota_V valiqprod, ");
                sql.Append("dfi.BCPIS vbc_pis, ");
                sql.Append("dfi.BCCOFINS vbc_cofins, ");
                sql.Append("dfi.BCIPI vbc_ipi, ");
                sql.Append("dfi.COFINSAliquota_V valiqprod_cofins, ");
                sql.Append("dfi.CEST, ");
                sql.Append("dfi.vBCSTDest, ");
                sql.Append("dfi.vICMSSTDest, ");
                sql.Append("dfi.vICMSUFDest, ");
                sql.Append("dfi.vICMSUFRemet, ");
                sql.Append("dfi.vBCUFDest, ");
                sql.Append("dfi.pFCPUFDest, ");
                sql.Append("dfi.pICMSUFDest, ");
                sql.Append("dfi.pICMSInter, ");
                sql.Append("dfi.pICMSiNTERpART, ");
                sql.Append("dfi.vFCPUFDest, ");
                // Missing account data falls back to fixed defaults: the current server time,
                // nature 9, indicator 'A', level 1 and empty strings. Registro0500 therefore
                // always receives non-null values.
                sql.Append(" COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT, ");
                sql.Append(" COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC, ");
                sql.Append(" COALESCE(pcc.IND_CTA, 'A') IND_CTA, ");
                sql.Append(" COALESCE(pcc.NIVEL, 1) NIVEL, ");
                sql.Append(" COALESCE(pcc.COD_CTA, '') COD_CTA, ");
                sql.Append(" COALESCE(pcc.NOME_CTA, '') NOME_CTA, ");
                sql.Append(" COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF, ");
                sql.Append(" COALESCE(pcc.CNPJ_EST, '') CNPJ_EST ");
                sql.Append("from DocumentosFiscaisItens dfi ");
                sql.Append("join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal ");
                sql.Append("join Itens i on i.idItem = dfi.idItem ");
                sql.Append("join ItensEmitente ie on ie.idItem = i.idItem and ie.idEmitente = (select idEmitente from EmitentePadrao) ");
                sql.Append("join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras ");
                sql.Append("join Medidas m on m.idMedida = icb.idMedida ");
                sql.Append("join TabelaCFOP tCFOP on tCFOP.CFOP = dfi.CFOP ");
                // The left join keeps items whose CFOP has no account, and the COALESCE defaults
                // above fill in for them.
                sql.Append("left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC ");
                // Cancelado = 0 drops cancelled lines, and the ORDER BY fixes the item order that
                // CadastarAtualizarNotas keeps in ItensNota.
                sql.Append("where df.idDFiscal = @idDFiscal and dfi.Tipo != 9 and dfi.Cancelado = 0 order by dfi.idDFiscalItem");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                // Parameterised note id; one call is made per note.
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Itens das Notas...\n" + ex.Message);
            }
        }

        /// <summary>
        /// Loads the coupons linked to one note through DocumentosFiscaisRefECF, with model,
        /// serial, the ECF's user number, COO and emission date.
        /// </summary>
        private DataTable CarregarCuponsReferenciados(long idDFiscal)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("select ");
                sql.Append("cdf.Modelo, ");
                sql.Append("cdf.NumSerie, ");
                sql.Append("ecf.NumUsuario, ");
                sql.Append("cdf.COO, ");
                sql.Append("cdf.Emissao ");
                sql.Append("from DocumentosFiscaisRefECF dfr ");
                // Left joins keep a link row even when the linked document or ECF row is missing.
                // Such rows carry nulls that the Convert.ToInt32 and Convert.ToDateTime calls in
                // CadastarAtualizarNotas do not accept.
                sql.Append("left join documentosfiscais cdf on cdf.idDFiscal = dfr.idDFiscalVinculado ");
                sql.Append("left join ECFS ecf on ecf.NumSerie = cdf.NumSerie ");
                sql.Append("where dfr.idDFiscal = @idDFiscal ");

                // Follows the same adapter pattern as the other loaders: fill, dispose, return.
                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Itens das Cupons Referenciados...\n" + ex.Message);
            }
        }

        /// <summary>
        /// Turns each note row into a Sped.NotaFiscal with its items and, for normal model-55
        /// notes, complementary text and referenced coupons, then inserts it into each existing
        /// builder. It runs one item query per note and one coupon query per qualifying note, so
        /// the number of queries grows with the number of notes.
        /// </summary>
        public void CadastarAtualizarNotas(DateTime dtIni, DateTime dtFim, bool NFSaida, bool NFEntrada)
        {
            // The guard is needed because CarregarNotas would send empty command text when both
            // flags are false.
            if (NFSaida == false && NFEntrada == false)
                return;
            DataTable dtNotas = CarregarNotas(dtIni, dtFim, NFSaida, NFEntrada);

            // The progress line is added once and then rewritten for every row as '[n/total]'.
            listaStatus.Items.Add("Cadastrando Notas Fiscais [0/" + dtNotas.Rows.Count + "].");
            Application.DoEvents();
            int iControle = 0;
            foreach (DataRow r in dtNotas.Rows)
            {
                iControle++;
                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastrando Notas Fiscais [" + iControle + "/" + dtNotas.Rows.Count + "].";
                Application.DoEvents();

                // A fresh NotaFiscal is built for every row.
                Sped.NotaFiscal notaFiscal = new Sped.NotaFiscal();

                // The operation direction comes from TipoOperacao: 1 for outgoing and 0 for
                // incoming.
                notaFiscal.indicadorOperacao = Convert.ToInt32(r["tipo"]);
                // codsit arrives as text such as '02' and becomes the int 2.
                notaFiscal.SituacaoDocumento = Convert.ToInt32(r["codsit"]);
                notaFiscal.IndicadorPagamento = Convert.ToInt32(r["indpag"]);
                // indemit is the fixed column from the query, 0 for outgoing and 1 for incoming.
                notaFiscal.indicadorEmitente = Convert.ToInt32(r["indemit"]);

                notaFiscal.ModeloDocumento = r["modelo"].ToString();
                notaFiscal.SerieDocumento = r["serie"].ToString();
                // The note number must be numeric and fit an int, or the conversion throws.
                notaFiscal.NumeroDocumento = Convert.ToInt32(r["NNF"]);
                notaFiscal.DataDocumento = Convert.ToDateTime(r["emissao"]);
                // DSAIENT is null for outgoing notes whose exit falls after the period, and
                // DataEntradaSaida is then left unset.
                if (r["DSAIENT"] != System.DBNull.Value) notaFiscal.DataEntradaSaida = Convert.ToDateTime(r["DSAIENT"]);
                // chnfe is already empty for keys that are not 44 characters long.
                notaFiscal.ChaveNFe = Convert.ToString(r["chnfe"]);

                // The concatenated person-and-address text must fit a long; '572' becomes 572.
                notaFiscal.idParticipante = Convert.ToInt64(r["idPessoa"]);
                notaFiscal.CPFCNPJParticipante = r["CPFCNPJ"].ToString();
                notaFiscal.NomeParticipante = r["Nome"].ToString();
                notaFiscal.FantasiaParicipante = r["Fantasia"].ToString();
                notaFiscal.LogradouroParticipante = r["Logradouro"].ToString();
                notaFiscal.NumeroEnderecoParticipante = r["NumEndereco"].ToString();
                notaFiscal.ComplementoParticipante = r["Complemento"].ToString();
                notaFiscal.BairroParticipante = r["Bairro"].ToString();
                notaFiscal.CodigoMunicipioParticipante = r["cmun"].ToString();
                // Convert.ToInt32 throws on DBNull, so a null codPais, indIEDest or ModFrete in
                // any row stops the whole load.
                notaFiscal.CodigoPaisParticipante = Convert.ToInt32(r["codPais"]);
                notaFiscal.UFParticipante = r["uf"].ToString();
                notaFiscal.indIEDest = Convert.ToInt32(r["indIEDest"]);
                notaFiscal.IE = r["IE"].ToString();
                notaFiscal.SuframaParticipante = r["Suframa"].ToString();

                // The freight mode is copied as an int indicator.
                notaFiscal.IndicadorFrete = Convert.ToInt32(r["ModFrete"]);

                // Header totals are taken from the note itself, not summed from its items.
                notaFiscal.ValorBCICMS = Convert.ToDecimal(r["VBC"]);
                notaFiscal.ValorICMS = Convert.ToDecimal(r["Vicms"]);
                notaFiscal.ValorBCICMSST = Convert.ToDecimal(r["VBCst"]);
                notaFiscal.ValorICMSST = Convert.ToDecimal(r["VST"]);
                notaFiscal.ValorItens = Convert.ToDecimal(r["vprod"]);
                notaFiscal.ValorFrete = Convert.ToDecimal(r["vfrete"]);
                notaFiscal.ValorSeguro = Convert.ToDecimal(r["vseg"]);
                notaFiscal.ValorDesconto = Convert.ToDecimal(r["vDesc"]);
                notaFiscal.ValorIPI = Convert.ToDecimal(r["Vipi"]);
                notaFiscal.ValorPIS = Convert.ToDecimal(r["Vpis"]);
                notaFiscal.ValorCOFINS = Convert.ToDecimal(r["Vcofins"]);
                notaFiscal.ValorOutrasDespesas = Convert.ToDecimal(r["Voutro"]);
                // The document value excludes the service total: a note of 1000.00 with 150.00 in
                // services is reported at 850.00.
                notaFiscal.ValorDocumento = Convert.ToDecimal(r["VNF"]) - Convert.ToDecimal(r["vserv"]);

                // Both lists are created for every note. InfCompl stays empty unless the model-55
                // branch below adds an entry.
                notaFiscal.ItensNota = new ArrayList();
                notaFiscal.InfCompl = new ArrayList();

                DataTable dtIt = new DataTable();
                // One query per note. Items arrive in idDFiscalItem order, which becomes the order
                // of ItensNota.
                dtIt = CarregarNotasItens(Convert.ToInt64(r["idDFiscal"]));
                foreach (DataRow rowIt in dtIt.Rows)
                {
                    Sped.NotaFiscal.ItemNota item = new Sped.NotaFiscal.ItemNota();

                    // The item number is the database row id, not a 1-based position within the
                    // note.
                    item.NumeroItem = Convert.ToInt64(rowIt["idDFiscalItem"]);
                    item.TipoItem = Convert.ToInt32(rowIt["tipo"]);
                    item.CodigoItem = rowIt["cprod"].ToString();
                    item.CodigoBarras = rowIt["cean"].ToString();
                    item.Descricao = rowIt["xprod"].ToString();
                    // The NCM must be numeric and non-null after the COALESCE in the query, or
                    // Convert.ToInt32 throws.
                    item.NCM = Convert.ToInt32(rowIt["ncm"]);
                    item.CFOP = Convert.ToInt32(rowIt["cfop"]);
                    item.UnidadeMedidaSigla = rowIt["ucom"].ToString();
                    item.UnidadeMedidaDescricao = rowIt["descucom"].ToString();
                    // The inventory unit fields copy the trade unit, so the item is reported with
                    // the same unit in both roles.
                    item.UnidadeMedidaSiglaInventario = item.UnidadeMedidaSigla;
                    item.UnidadeMedidaDescricaoInventario = item.UnidadeMedidaDescricao;
                    item.Quantidade = Convert.ToDecimal(rowIt["qComercial"]);
                    // ValorItem takes the unit price (vuncom), not the line total vprod.
                    item.ValorItem = Convert.ToDecimal(rowIt["vuncom"]);

                    item.ValorDesconto = Convert.ToDecimal(rowIt["vdesc"]);
                    item.ValorFrete = Convert.ToDecimal(rowIt["vfrete"]);
                    item.ValorSeguro = Convert.ToDecimal(rowIt["vseg"]);

                    // The CST columns are converted to int, so leading zeros in stored text are
                    // lost; '060' becomes 60.
                    item.CSTICMS = Convert.ToInt32(rowIt["cst_icms"]);
                    item.CSTPIS = Convert.ToInt32(rowIt["cst_pis"]);
                    item.CSTCOFINS = Convert.ToInt32(rowIt["cst_cofins"]);
                    item.CSTIPI = Convert.ToInt32(rowIt["cst_ipi"]);

                    item.ValorBCICMS = Convert.ToDecimal(rowIt["VBC"]);
                    // The reduced-base amount is the ICMS base times the reduction percent: a base
                    // of 200.00 with predbc 10 gives 20.00. A null predbc makes Convert.ToDecimal
                    // throw.
                    item.ValorRedBCICMS = item.ValorBCICMS * ((Convert.ToDecimal(rowIt["predbc"])) / 100);
                    item.AliquotaICMS = Convert.ToDecimal(rowIt["picms"]);
                    item.ValorICMS = Convert.ToDecimal(rowIt["vicms"]);

                    item.ValorBCICMSST = Convert.ToDecimal(rowIt["vbcst"]);
                    item.AliquotaICMSST = Convert.ToDecimal(rowIt["picmsst"]);
                    item.ValorICMSST = Convert.ToDecimal(rowIt["vicmsst"]);
                    item.ValorICMSSTAnt = Convert.ToDecimal(rowIt["vicmsstant"]);
                    item.AliquotaCOFINSPer = Convert.ToDecimal(rowIt["pcofins"]);
                    item.ValorCOFINS = Convert.ToDecimal(rowIt["vcofins"]);
                    item.AliquotaIPI = Convert.ToDecimal(rowIt["pipi"]);
                    item.ValorIPI = Convert.ToDecimal(rowIt["vipi"]);
                    item.AliquotaPISPer = Convert.ToDecimal(rowIt["ppis"]);
                    item.ValorPIS = Convert.ToDecimal(rowIt["vpis"]);
                    item.ValorBCPIS = Convert.ToDecimal(rowIt["vbc_pis"]);
                    item.ValorBCCOFINS = Convert.ToDecimal(rowIt["vbc_cofins"]);
                    item.ValorBCIPI = Convert.ToDecimal(rowIt["vbc_ipi"]);
                    item.ValorOutros = Convert.ToDecimal(rowIt["voutro"]);

                    // CEST is the only optional item field and is set only when present; every
                    // other Convert call here requires a non-null column.
                    if (rowIt["CEST"] != DBNull.Value) item.CEST = Convert.ToInt32(rowIt["CEST"]);

                    // The destination-state ICMS fields are copied one to one from the matching
                    // query columns.
                    item.vBCSTDest = Convert.ToDecimal(rowIt["vBCSTDest"]);
                    item.vICMSSTDest = Convert.ToDecimal(rowIt["vICMSSTDest"]);
                    item.vICMSUFDest = Convert.ToDecimal(rowIt["vICMSUFDest"]);
                    item.vICMSUFRemet = Convert.ToDecimal(rowIt["vICMSUFRemet"]);
                    item.vBCUFDest = Convert.ToDecimal(rowIt["vBCUFDest"]);
                    item.pFCPUFDest = Convert.ToDecimal(rowIt["pFCPUFDest"]);
                    item.pICMSUFDest = Convert.ToDecimal(rowIt["pICMSUFDest"]);
                    item.pICMSInter = Convert.ToDecimal(rowIt["pICMSInter"]);
                    item.pICMSInterPart = Convert.ToDecimal(rowIt["pICMSiNTERpART"]);
                    item.vFCPUFDest = Convert.ToDecimal(rowIt["vFCPUFDest"]);

                    // Each item gets its own Registro0500, built from the CFOP's account or from
                    // the query's defaults.
                    item.PCC = new Registro0500();
                    item.PCC.DT_ALT = Convert.ToDateTime(rowIt["DT_ALT"]);
                    item.PCC.COD_NAT_CC = Convert.ToInt16(rowIt["COD_NAT_CC"]);
                    item.PCC.IND_CTA = rowIt["IND_CTA"].ToString();
                    item.PCC.NIVEL = Convert.ToInt16(rowIt["NIVEL"]);
                    item.PCC.COD_CTA = rowIt["COD_CTA"].ToString();
                    item.PCC.NOME_CTA = rowIt["NOME_CTA"].ToString();
                    item.PCC.COD_CTA_REF = rowIt["COD_CTA_REF"].ToString();
                    item.PCC.CNPJ_EST = rowIt["CNPJ_EST"].ToString();
     
                    // Items are added in query order, which is ascending idDFiscalItem.
                    notaFiscal.ItensNota.Add(item);
                }

                // Complementary information is built only for situation-0 notes whose model, after
                // trimming, is '55'. Cancelled or denied notes and other models keep an empty
                // InfCompl list.
                if (notaFiscal.SituacaoDocumento == 0 && notaFiscal.ModeloDocumento.Trim() == "55")
                {
                    Sped.NotaFiscal.InformacoesComplementares InfoCompl = new Sped.NotaFiscal.InformacoesComplementares();
                    // Both coupon lists are created, but only CFReferenciados is filled below.
                    InfoCompl.CFReferenciados = new ArrayList();
                    InfoCompl.CFeReferenciados = new ArrayList();

                    // The text is stripped of special characters, its line breaks are removed, and
                    // it is then limited to 255 characters, in that order, so the length limit
                    // applies to the final single-line text.
                    InfoCompl.TextoComplementar = Converter.toSemCaracterEspeciais(r["InfCompl"].ToString());
                    InfoCompl.TextoComplementar = InfoCompl.TextoComplementar.Replace("\n", string.Empty).Replace("\r", string.Empty);
                    InfoCompl.TextoComplementar = Converter.toStringLimitada(InfoCompl.TextoComplementar, 255);

                    DataTable dtCups = new DataTable();
                    // Linked coupons are loaded only for notes that passed the model-55 check
                    // above.
                    dtCups = CarregarCuponsReferenciados(Convert.ToInt64(r["idDFiscal"]));
                    foreach (DataRow rowIt in dtCups.Rows)
                    {
                        Sped.NotaFiscal.InformacoesComplementares.CupomFiscalReferenciado cuponsReferenciados = new Sped.NotaFiscal.InformacoesComplementares.CupomFiscalReferenciado();

                        cuponsReferenciados.ModeloDocumentoFiscal = rowIt["Modelo"].ToString();
                        cuponsReferenciados.NumeroSerieECF = rowIt["NumSerie"].ToString();
                        // NumUsuario and COO must be non-null for every linked coupon, or
                        // Convert.ToInt32 throws.
                        cuponsReferenciados.NumeroCaixa = Convert.ToInt32(rowIt["NumUsuario"]);
                        cuponsReferenciados.COOCupom = Convert.ToInt32(rowIt["COO"]);
                        cuponsReferenciados.DataDocumento = Convert.ToDateTime(rowIt["Emissao"]);

                        InfoCompl.CFReferenciados.Add(cuponsReferenciados);
                    }

                    // At most one complementary entry is added per note.
                    notaFiscal.InfCompl.Add(InfoCompl);
                }

                // Each existing builder receives the note. With neither builder present, the work
                // done above is discarded.
                if (this.spedF != null) this.spedF.InserirNotasFiscais(notaFiscal);
                if (this.spedC != null) this.spedC.InserirNotasFiscais(notaFiscal);
            }

            // The final text replaces the last '[n/total]' progress line.
            this.listaStatus.Items[listaStatus.Items.Count - 1] = "Notas Fiscais cadastradas com sucesso!";
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the voided ranges and passes each one to the fiscal builder only; the
        /// contributions file gets none of them.
        /// </summary>
        public void CadastrarInutilizacoes(DateTime dtIni, DateTime dtFim)
        {
            DataTable dt = CarregarInutilizadas(dtIni, dtFim);
            foreach (DataRow r in dt.Rows)
            {
                // Both range ends must be non-null integers.
                int numIni = Convert.ToInt32(r["NumInicial"]);
                int numFinal = Convert.ToInt32(r["NumFinal"]);
                string Modelo = r["Modelo"].ToString();
                // Serie is an empty string when no type 'N' note of that model was issued in the
                // period.
                string Serie = r["Serie"].ToString();

                if (this.spedF != null) this.spedF.InserirNotasFiscaisInutilizadas(numIni, numFinal, Serie, Modelo);
            }
        }

        /// <summary>
        /// Builds the service-note query with the same UNION pattern as CarregarNotas: outgoing
        /// notes of model 'SV' or 'SE' with no product items, and incoming supplier documents (Tipo
        /// 'F') of those models. The halves must keep the same column order, and the caller must
        /// pass at least one true flag.
        /// </summary>
        private DataTable CarregarNotasServico(DateTime dtIni, DateTime dtFim, bool NFSaida, bool NFEntrada)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                if (NFSaida)
                {
                    sql.Append("select ");
                    sql.Append("df.idEmitente cod_est, ");
                    sql.Append("df.idDFiscal,  ");
                    sql.Append("df.TipoOperacao tipo, ");
                    sql.Append("df.Emissao, ");
                    // Exit dates after the period end become null, as in the goods query.
                    sql.Append("case when df.DataSaida > @dataFim then null else df.DataSaida end DSAIENT, ");
                    sql.Append("case when df.DataSaida > @dataFim then null else df.HoraSaida end HSAIENT,  ");
                    sql.Append("df.FormaPagamento INDPAG, ");
                    sql.Append("df.Modelo, ");
                    sql.Append("df.Serie, ");
                    sql.Append("df.Numero nnf, ");
                    // Service statuses map 'CA' to '02' and everything else to '00'; there is no
                    // '04' case here.
                    sql.Append("case df.Status when 'CA' then '02' else '00' end codsit, ");
                    sql.Append("(select ci.codCidade from Emitentes e join Cidades ci on ci.idCidade = e.idCidade join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CMUNFG, ");
                    sql.Append("case when len(df.ChaveNfe) != 44 then '' else df.ChaveNFe end chnfe, ");
                    sql.Append("cast(df.idPessoa as varchar) + cast(df.idEndereco as varchar) idPessoa, ");
                    sql.Append("pe.CPFCNPJ, ");
                    sql.Append("pe.Nome, ");
                    sql.Append("pe.Fantasia, ");
                    sql.Append("endCliente.Logradouro, ");
                    sql.Append("endCliente.Numero numEndereco, ");
                    sql.Append("endCliente.Complemento, ");
                    sql.Append("endCliente.Bairro, ");
                    sql.Append("cidCliente.codCidade cmun, ");
                    sql.Append("cidCliente.Descricao cidade, ");
                    sql.Append("cidCliente.idEstado uf, ");
                    sql.Append("endCliente.CEP, ");
                    sql.Append("paiCliente.codPais, ");
                    sql.Append("paiCliente.Descricao Pais, ");
                    sql.Append("pe.TelefoneRes telefone, ");
                    sql.Append("df.IE, ");
                    sql.Append("df.IESubstituto iest, ");
                    sql.Append("pe.IM, ");
                    sql.Append("pe.CNAE, ");
                    sql.Append("(select e.RegimeTributario from Emitentes e join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CRT, ");
                    sql.Append("pe.Suframa, ");
                    sql.Append("df.Email, ");
                    sql.Append("df.idTransportador , ");
                    sql.Append("df.ModFrete, ");
                    sql.Append("pt.CPFCNPJ transp_CPFCNPJ, ");
                    sql.Append("pt.Nome transp_Nome, ");
                    sql.Append("pt.IE transp_ie, ");
                    sql.Append("et.Bairro transpBairro, ");
                    sql.Append("df.TranspLogradouro, ");
                    sql.Append("pat.codPais transpcodpais, ");
                    sql.Append("df.TranspCodCidade, ");
                    sql.Append("df.TranspCidade, ");
                    sql.Append("et.Numero transpnumero, ");
                    sql.Append("df.TranspUF, ");
                    sql.Append("df.TranspVeiculoPlaca, ");
                    sql.Append("df.TranspVeiculoRNTC rntc, ");
                    sql.Append("df.Quantidade qvol, ");
                    sql.Append("df.Especie esp, ");
                    sql.Append("df.Marca, ");
                    sql.Append("df.Numeracao nvol, ");
                    sql.Append("df.PesoLiquido pesol, ");
                    sql.Append("df.PesoBruto pesoB, ");
                    sql.Append("df.BaseCalculoICMS VBC, ");
                    sql.Append("df.TotalICMS Vicms, ");
                    sql.Append("df.BaseCalculoICMSST VBCST, ");
                    sql.Append("df.TotalICMSST VST, ");
                    sql.Append("df.TotalProdutos vprod, ");
                    sql.Append("df.TotalServicos vserv, ");
                    sql.Append("df.TotalFrete vfrete, ");
                    sql.Append("df.TotalSeguro vSEG, ");
                    sql.Append("df.TotalDesconto vdesc, ");
                    sql.Append("df.TotalII vII, ");
                    sql.Append("df.TotalIPI vipi, ");
                    sql.Append("df.PIS vpis, ");
                    sql.Append("df.COFINS vcofins, ");
                    sql.Append("df.ValorRetidoPIS vpis_ret, ");
                    sql.Append("df.ValorRetidoCOFINS vcofins_ret, ");
                    sql.Append("df.OutrasDespesas voutro, ");
                    sql.Append("df.TotalISS viss, ");
                    // vnf is the service total, so the service document value is TotalServicos
                    // rather than TotalNota.
                    sql.Append("df.TotalServicos vnf, ");
                    // Outgoing notes carry the retention and revenue indicators stored on the
                    // note, and the incoming half returns empty strings in the same positions.
                    sql.Append("df.IND_NAT_RET, ");
                    sql.Append("df.IND_NAT_REC, ");
                    sql.Append("df.IND_DEC, ");
                    sql.Append("df.COD_REC, ");
                    // indoper 1 and indemit 0 mark outgoing, own-issued notes; the incoming half
                    // uses 0 and 1.
                    sql.Append("1 indoper, ");
                    sql.Append("0 indemit ");
                    sql.Append("from DocumentosFiscais df ");
                    sql.Append("join pessoas pe on pe.idPessoa = df.idPessoa ");
                    sql.Append("join Enderecos endCliente on endCliente.idPessoa = df.idPessoa and endCliente.idEndereco = df.idEndereco ");
                    sql.Append("join Cidades cidCliente on cidCliente.idCidade = endCliente.idCidade ");
                    sql.Append("join Estados estCliente on estCliente.idEstado = cidCliente.idEstado ");
                    sql.Append("join Paises paiCliente on paiCliente.idPais = estCliente.idPais ");
                    sql.Append("left join pessoas pt on pt.idPessoa = df.idTransportador ");
                    sql.Append("left join enderecos et on et.idPessoa = df.idTransportador and et.idEndereco = df.idEnderecoTrans ");
                    sql.Append("left join cidades ct on ct.idCidade = et.idCidade ");
                    sql.Append("left join estados uft on uft.idEstado = ct.idEstado ");
                    sql.Append("left join Paises pat on pat.idPais = uft.idPais ");
                    sql.Append("left join Emitentes emi on emi.idEmitente = df.idEmitente ");
                    sql.Append("where cast (df.Emissao as DATE) between @dataIni and @dataFim ");
                    sql.Append("and df.idEmitente = (select idEmitente from EmitentePadrao) ");
                    // Supplier documents (Tipo 'F') and 'C' documents are excluded from the
                    // outgoing half; 'F' is exactly what the incoming half selects.
                    sql.Append("and df.Tipo not in ('C', 'F') and df.Status in ('CA', 'AU') ");
                    sql.Append("and df.Modelo in ('SV', 'SE') ");
                    // NOT EXISTS keeps only notes whose items are all of Tipo 9, or that have no
                    // items at all, the opposite of the goods query.
                    sql.Append("and not exists(select 1 from DocumentosFiscaisItens where idDFiscal = df.idDFiscal and Tipo != 9) ");
                }
                if (NFEntrada & NFSaida)
                    sql.Append("union ");
                if (NFEntrada)
                {
                    sql.Append("select ");
                    sql.Append("df.idEmitente cod_est, ");
                    sql.Append("df.idDFiscal,  ");
                    sql.Append("df.TipoOperacao tipo, ");
                    sql.Append("df.Emissao, ");
                    // Incoming service notes take the entry date and time, like the incoming goods
                    // half.
                    sql.Append("CAST(df.DataEntrada as DATE) DSAIENT, ");
                    sql.Append("CAST(df.HoraEntrada as TIME) HSAIENT,  ");
                    sql.Append("df.FormaPagamento INDPAG, ");
                    sql.Append("df.Modelo, ");
                    sql.Append("df.Serie, ");
                    sql.Append("df.Numero nnf, ");
                    // The same two-way status mapping as the outgoing half.
                    sql.Append("case df.Status when 'CA' then '02' else '00' end codsit, ");
                    sql.Append("(select ci.codCidade from Emitentes e join Cidades ci on ci.idCidade = e.idCidade join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CMUNFG, ");
                    sql.Append("case when len(df.ChaveNfe) != 44 then '' else df.ChaveNFe end chnfe, ");
                    sql.Append("cast(df.idPessoa as varchar) + cast(df.idEndereco as varchar) idPessoa, ");
                    sql.Append("pe.CPFCNPJ, ");
                    sql.Append("pe.Nome, ");
                    sql.Append("pe.Fantasia, ");
                    sql.Append("endCliente.Logradouro, ");
                    sql.Append("endCliente.Numero numEndereco, ");
                    sql.Append("endCliente.Complemento, ");
                    sql.Append("endCliente.Bairro, ");
                    sql.Append("cidCliente.codCidade cmun, ");
                    sql.Append("cidCliente.Descricao cidade, ");
                    sql.Append("cidCliente.idEstado uf, ");
                    sql.Append("endCliente.CEP, ");
                    sql.Append("paiCliente.codPais, ");
                    sql.Append("paiCliente.Descricao Pais, ");
                    sql.Append("pe.TelefoneRes telefone, ");
                    sql.Append("df.IE, ");
                    sql.Append("df.IESubstituto iest, ");
                    sql.Append("pe.IM, ");
                    sql.Append("pe.CNAE, ");
                    sql.Append("(select e.RegimeTributario from Emitentes e join EmitentePadrao ep on ep.idEmitente = e.idEmitente where ep.idEmitente = e.idEmitente) CRT, ");
                    sql.Append("pe.Suframa, ");
                    sql.Append("df.Email, ");
                    sql.Append("df.idTransportador , ");
                    sql.Append("df.ModFrete, ");
                    sql.Append("pt.CPFCNPJ transp_CPFCNPJ, ");
                    sql.Append("pt.Nome transp_Nome, ");
                    sql.Append("pt.IE transp_ie, ");
                    sql.Append("et.Bairro transpBairro, ");
                    sql.Append("df.TranspLogradouro, ");
                    sql.Append("pat.codPais transpcodpais, ");
                    sql.Append("df.TranspCodCidade, ");
                    sql.Append("df.TranspCidade, ");
                    sql.Append("et.Numero transpnumero, ");
                    sql.Append("df.TranspUF, ");
                    sql.Append("df.TranspVeiculoPlaca, ");
                    sql.Append("df.TranspVeiculoRNTC rntc, ");
                    sql.Append("df.Quantidade qvol, ");
                    sql.Append("df.Especie esp, ");
                    sql.Append("df.Marca, ");
                    sql.Append("df.Numeracao nvol, ");
                    sql.Append("df.PesoLiquido pesol, ");
                    sql.Append("df.PesoBruto pesoB, ");
                    sql.Append("df.BaseCalculoICMS VBC, ");
                    sql.Append("df.TotalICMS Vicms, ");
                    sql.Append("df.BaseCalculoICMSST VBCST, ");
                    sql.Append("df.TotalICMSST VST, ");
                    sql.Append("df.TotalProdutos vprod, ");
                    sql.Append("df.TotalServicos vserv, ");
                    sql.Append("df.TotalFrete vfrete, ");
                    sql.Append("df.TotalSeguro vSEG, ");
                    sql.Append("df.TotalDesconto vdesc, ");
                    sql.Append("df.TotalII vII, ");
                    sql.Append("df.TotalIPI vipi, ");
                    sql.Append("df.PIS vpis, ");
                    sql.Append("df.COFINS vcofins, ");
                    sql.Append("df.ValorRetidoPIS vpis_ret, ");
                    sql.Append("df.ValorRetidoCOFINS vcofins_ret, ");
                    sql.Append("df.OutrasDespesas voutro, ");
                    sql.Append("df.TotalISS viss, ");
                    sql.Append("df.TotalServicos vnf, ");
                    // Empty strings keep the column count and order equal to the outgoing half.
                    sql.Append("'' IND_NAT_RET, ");
                    sql.Append("'' IND_NAT_REC, ");
                    sql.Append("'' IND_DEC, ");
                    sql.Append("'' COD_REC, ");
                    sql.Append("0 indoper, ");
                    sql.Append("1 indemit ");
                    sql.Append("from DocumentosFiscais df ");
                    sql.Append("join pessoas pe on pe.idPessoa = df.idPessoa ");
                    sql.Append("join Enderecos endCliente on endCliente.idPessoa = df.idPessoa and endCliente.idEndereco = df.idEndereco ");
                    sql.Append("join Cidades cidCliente on cidCliente.idCidade = endCliente.idCidade ");
                    sql.Append("join Estados estCliente on estCliente.idEstado = cidCliente.idEstado ");
                    sql.Append("join Paises paiCliente on paiCliente.idPais = estCliente.idPais ");
                    sql.Append("left join pessoas pt on pt.idPessoa = df.idTransportador ");
                    sql.Append("left join enderecos et on et.idPessoa = df.idTransportador and et.idEndereco = df.idEnderecoTrans ");
                    sql.Append("left join cidades ct on ct.idCidade = et.idCidade ");
                    sql.Append("left join estados uft on uft.idEstado = ct.idEstado ");
                    sql.Append("left join Paises pat on pat.idPais = uft.idPais ");
                    sql.Append("left join Emitentes emi on emi.idEmitente = df.idEmitente ");
                    // Incoming service notes are picked by entry date cast to DATE and, unlike the
                    // incoming goods half, have no item condition.
                    sql.Append("where cast (df.DataEntrada as DATE) between @dataIni and @dataFim ");
                    sql.Append("and df.idEmitente = (select idEmitente from EmitentePadrao)  ");
                    sql.Append("and df.Tipo = 'F' and df.Status in ('CA', 'AU') ");
                    sql.Append("and df.Modelo in ('SV', 'SE') ");
                }

                // Same adapter pattern as CarregarNotas, with both date parameters.
                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                DataTable dt = new DataTable();

                da.SelectCommand.Parameters.AddWithValue("@dataIni", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dtFim);

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads only the Tipo 9 lines of one note, with the same joins and account defaults as
        /// CarregarNotasItens plus the service list code. Unlike the goods query, it does not
        /// filter out cancelled lines.
        /// </summary>
        private DataTable CarregarNotasServicoItens(long idDFiscal)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("select ");
                sql.Append("dfi.idDFiscalItem, ");
                sql.Append("cast(dfi.idItem as varchar) + cast(icb.idCodBarras as varchar) cprod, ");
                sql.Append("dfi.EANTributavel cean, ");
                sql.Append("case when icb.Fator != 1 then i.Descricao + ' (' + rtrim(icb.idMedida) + ', ' + cast(icb.Fator as varchar(10)) + ')' ");
                sql.Append("else i.Descricao end xprod, ");
                sql.Append("coalesce(i.NCM, dfi.NCM) NCM, ");
                sql.Append("dfi.CFOP, ");
                sql.Append("icb.idMedida ucom, ");
                sql.Append("m.descricao descucom, ");
                sql.Append("dfi.Tipo, ");
                sql.Append("dfi.QtdeComercial qcomercial, ");
                sql.Append("dfi.VUnitComercial vuncom, ");
                sql.Append("dfi.ValorTotal vprod, ");
                sql.Append("dfi.Frete vfrete, ");
                sql.Append("dfi.Seguro vseg, ");
                sql.Append("dfi.DescontoTotal vdesc, ");
                sql.Append("dfi.Outros voutro, ");
                sql.Append("dfi.idTabelaB cst_icms, ");
                sql.Append("dfi.SITTRIBPIS cst_pis, ");
                sql.Append("dfi.SITTRIBCOFINS cst_cofins, ");
                sql.Append("dfi.SITTRIBIPI cst_ipi, ");
                sql.Append("dfi.idTabelaA orig, ");
                sql.Append("case when dfi.Tipo = 9 then 0.00 else dfi.BC_ICMS end vbc, ");
                sql.Append("case when dfi.Tipo = 9 then 0.00 else coalesce(dfi.ALIQT_ICMS, 0) end picms, ");
                sql.Append("case when dfi.Tipo = 9 then 0.00 else dfi.ICMS end vicms, ");
                sql.Append("dfi.BC_ICMS_ST vbcst, ");
                sql.Append("dfi.ALIQT_ICMS_ST PICMSST, ");
                sql.Append("dfi.ICMS_ST vicmsst, ");
                sql.Append("dfi.ICMS_ST_RETIDO_ANTERIORMENTE vicmsstant, ");
                sql.Append("dfi.MOD_BC_ICMS modbc, ");
                sql.Append("dfi.MOD_BC_ICMS_ST modbcst, ");
                sql.Append("dfi.COFINSAliquota_P pcofins, ");
                sql.Append("dfi.COFINS vcofins, ");
                sql.Append("dfi.AliquotaIPI pipi, ");
                sql.Append("dfi.IPI vipi, ");
                sql.Append("dfi.PISAliquota_P ppis,");
                sql.Append("dfi.PIS vpis, ");
                sql.Append("dfi.P_MARG_VAL_ADIC_ICMS_ST pmvast, ");
                sql.Append("dfi.P_RED_BC_ICMS_ST predbcst, ");
                sql.Append("dfi.P_RED_BC_ICMS predbc, ");
                sql.Append("dfi.MOD_BC_ICMS moddesicms, ");
                sql.Append("dfi.BC_ICMS_ST_RETIDO_ANTERIORMENTE VBCSTRET, ");
                sql.Append("dfi.ICMS_ST_RETIDO_ANTERIORMENTE vicmsstret, ");
                sql.Append("dfi.QtdeTributavel qbcprod, ");
                sql.Append("dfi.PISAliquota_V valiqprod, ");
                sql.Append("dfi.BCPIS vbc_pis, ");
                sql.Append("dfi.BCCOFINS vbc_cofins, ");
                sql.Append("dfi.BCIPI vbc_ipi, ");
                sql.Append("dfi.COFINSAliquota_V valiqprod_cofins, ");
                // ListaServico becomes CodigoServico and must be numeric and non-null for
                // Convert.ToInt32.
                sql.Append("dfi.ListaServico, ");
                sql.Append(" COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT, ");
                sql.Append(" COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC, ");
                sql.Append(" COALESCE(pcc.IND_CTA, 'A') IND_CTA, ");
                sql.Append(" COALESCE(pcc.NIVEL, 1) NIVEL, ");
                sql.Append(" COALESCE(pcc.COD_CTA, '') COD_CTA, ");
                sql.Append(" COALESCE(pcc.NOME_CTA, '') NOME_CTA, ");
                sql.Append(" COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF, ");
                sql.Append(" COALESCE(pcc.CNPJ_EST, '') CNPJ_EST ");
                sql.Append("from DocumentosFiscaisItens dfi ");
                sql.Append("join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal ");
                sql.Append("join Itens i on i.idItem = dfi.idItem ");
                sql.Append("join ItensEmitente ie on ie.idItem = i.idItem and ie.idEmitente = (select idEmitente from EmitentePadrao) ");
                sql.Append("join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras ");
                sql.Append("join Medidas m on m.idMedida = icb.idMedida ");
                sql.Append("join TabelaCFOP tCFOP on tCFOP.CFOP = dfi.CFOP ");
                sql.Append("left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC ");
                // Tipo = 9 is the exact opposite of the goods item filter, so a line is read by at
                // most one of the two item loaders.
                sql.Append("where df.idDFiscal = @idDFiscal and dfi.Tipo = 9 order by dfi.idDFiscalItem");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Itens das Notas...\n" + ex.Message);
            }
        }

        /// <summary>
        /// Maps service notes for the contributions builder only and returns at once when spedC is
        /// null, so the fiscal file never receives them. For each note, the PIS and COFINS values
        /// and bases of its items are added onto the note, so the header figures are sums over its
        /// items.
        /// </summary>
        public void CadastarAtualizarNotasServico(DateTime dtIni, DateTime dtFim, bool NFSaida, bool NFEntrada)
        {
            if (spedC == null) return;
            // Same guard as the goods notes: with both flags false the query text would be empty.
            if (NFSaida == false && NFEntrada == false)
                return;
            DataTable dtNotas = CarregarNotasServico(dtIni, dtFim, NFSaida, NFEntrada);

            // A separate progress line from the goods notes, added and then rewritten per row.
            listaStatus.Items.Add("Cadastrando Notas Fiscais de Serviço [0/" + dtNotas.Rows.Count + "].");
            Application.DoEvents();
            int iControle = 0;
            foreach (DataRow r in dtNotas.Rows)
            {
                iControle++;
                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastrando Notas Fiscais de Serviço [" + iControle + "/" + dtNotas.Rows.Count + "].";
                Application.DoEvents();

                // A NotaFiscalServico is built for every row and filled from the header columns.
                Sped.NotaFiscalServico notaFiscal = new Sped.NotaFiscalServico();

                // The direction comes from the fixed indoper column, 1 for outgoing and 0 for
                // incoming, not from TipoOperacao.
                notaFiscal.indicadorOperacao = Convert.ToInt32(r["indoper"]);
                notaFiscal.SituacaoDocumento = Convert.ToInt32(r["codsit"]);
                notaFiscal.IndicadorPagamento = Convert.ToInt32(r["indpag"]);
                notaFiscal.indicadorEmitente = Convert.ToInt32(r["indemit"]);

                // No model is copied for service notes, unlike goods notes.
                notaFiscal.SerieDocumento = r["serie"].ToString();
                notaFiscal.NumeroDocumento = Convert.ToInt32(r["NNF"]);
                notaFiscal.DataDocumento = Convert.ToDateTime(r["emissao"]);
                // For services, the entry or exit date is stored as the execution date.
                if (r["DSAIENT"] != System.DBNull.Value) notaFiscal.DataExecucaoServico = Convert.ToDateTime(r["DSAIENT"]);
                // Keys that are not 44 characters long were already turned into empty strings by
                // the query.
                notaFiscal.ChaveNFSe = Convert.ToString(r["chnfe"]);

                notaFiscal.idParticipante = Convert.ToInt64(r["idPessoa"]);
                notaFiscal.CPFCNPJParticipante = r["CPFCNPJ"].ToString();
                notaFiscal.NomeParticipante = r["Nome"].ToString();
                notaFiscal.FantasiaParicipante = r["Fantasia"].ToString();
                notaFiscal.LogradouroParticipante = r["Logradouro"].ToString();
                notaFiscal.NumeroEnderecoParticipante = r["NumEndereco"].ToString();
                notaFiscal.ComplementoParticipante = r["Complemento"].ToString();
                notaFiscal.BairroParticipante = r["Bairro"].ToString();
                notaFiscal.CodigoMunicipioParticipante = r["cmun"].ToString();
                notaFiscal.CodigoPaisParticipante = Convert.ToInt32(r["codPais"]);
                notaFiscal.UFParticipante = r["uf"].ToString();
                notaFiscal.IE = r["IE"].ToString();
                notaFiscal.SuframaParticipante = r["Suframa"].ToString();

                notaFiscal.ValorDesconto = Convert.ToDecimal(r["vDesc"]);
                notaFiscal.ValorPISRet = Convert.ToDecimal(r["vpis_ret"]);
                notaFiscal.ValorCOFINSRet = Convert.ToDecimal(r["vcofins_ret"]);
                // viss is the note's ISS total, which only the service mapping reads.
                notaFiscal.ValorISS = Convert.ToDecimal(r["viss"]);
                // vnf holds TotalServicos from the query.
                notaFiscal.ValorDocumento = Convert.ToDecimal(r["vnf"]);

                // These four indicators are empty strings for incoming notes.
                notaFiscal.IND_NAT_REC = Convert.ToString(r["IND_NAT_REC"]);
                notaFiscal.IND_NAT_RET = Convert.ToString(r["IND_NAT_RET"]);
                notaFiscal.IND_DEC = Convert.ToString(r["IND_DEC"]);
                notaFiscal.COD_REC = Convert.ToString(r["COD_REC"]);

                // The item list is filled below, and the header PIS and COFINS totals are
                // accumulated alongside it.
                notaFiscal.ItensNota = new ArrayList();

                DataTable dtIt = new DataTable();
                // One item query per service note, in idDFiscalItem order.
                dtIt = CarregarNotasServicoItens(Convert.ToInt64(r["idDFiscal"]));

                foreach (DataRow rowIt in dtIt.Rows)
                {
                    Sped.NotaFiscalServico.ItemNotaServico item = new Sped.NotaFiscalServico.ItemNotaServico();

                    // The item number is converted to int here, while goods items use long.
                    item.NumeroItem = Convert.ToInt32(rowIt["idDFiscalItem"]);
                    item.TipoItem = Convert.ToInt32(rowIt["tipo"]);
                    item.CodigoItem = rowIt["cprod"].ToString();
                    item.CodigoBarras = rowIt["cean"].ToString();
                    item.Descricao = rowIt["xprod"].ToString();
                    item.NCM = Convert.ToInt32(rowIt["ncm"]);
                    // The service list code must be present for every service line.
                    item.CodigoServico = Convert.ToInt32(rowIt["ListaServico"]);

                    // The service item value is the line total vprod, whereas goods items take the
                    // unit price.
                    item.ValorItem = Convert.ToDecimal(rowIt["vprod"]);
                    item.ValorDesconto = Convert.ToDecimal(rowIt["vdesc"]);

                    // Incoming services get fixed credit values, credit base nature 3 and CST 50
                    // for both PIS and COFINS, whatever CSTs are stored. Outgoing lines keep the
                    // stored CSTs with nature 0.
                    if (notaFiscal.indicadorOperacao == 0)
                    {
                        item.NaturezaBCCredito = 3;
                        item.CSTPIS = 50;
                        item.CSTCOFINS = 50;
                    }
                    else
                    {
                        item.NaturezaBCCredito = 0;
                        item.CSTPIS = Convert.ToInt32(rowIt["cst_pis"]);
                        item.CSTCOFINS = Convert.ToInt32(rowIt["cst_cofins"]);
                    }

                    item.AliquotaCOFINSPer = Convert.ToDecimal(rowIt["pcofins"]);
                    item.ValorCOFINS = Convert.ToDecimal(rowIt["vcofins"]);
                    item.AliquotaPISPer = Convert.ToDecimal(rowIt["ppis"]);
                    item.ValorPIS = Convert.ToDecimal(rowIt["vpis"]);
                    // Header PIS and COFINS are running sums: two items with PIS of 1.65 and 3.30
                    // add 4.95 to the note.
                    notaFiscal.ValorPIS += item.ValorPIS;
                    notaFiscal.ValorCOFINS += item.ValorCOFINS;

                    item.ValorBCPIS = Convert.ToDecimal(rowIt["vbc_pis"]);
                    item.ValorBCCOFINS = Convert.ToDecimal(rowIt["vbc_cofins"]);

                    // Each service item carries its own account record, as goods items do.
                    item.PCC = new Registro0500();
                    item.PCC.DT_ALT = Convert.ToDateTime(rowIt["DT_ALT"]);
                    item.PCC.COD_NAT_CC = Convert.ToInt16(rowIt["COD_NAT_CC"]);
                    item.PCC.IND_CTA = rowIt["IND_CTA"].ToString();
                    item.PCC.NIVEL = Convert.ToInt16(rowIt["NIVEL"]);
                    item.PCC.COD_CTA = rowIt["COD_CTA"].ToString();
                    item.PCC.NOME_CTA = rowIt["NOME_CTA"].ToString();
                    item.PCC.COD_CTA_REF = rowIt["COD_CTA_REF"].ToString();
                    item.PCC.CNPJ_EST = rowIt["CNPJ_EST"].ToString();

                    // The header bases accumulate the same way as the values.
                    notaFiscal.ValorBCPIS += item.ValorBCPIS;
                    notaFiscal.ValorBCCOFINS += item.ValorBCCOFINS;
                    notaFiscal.ItensNota.Add(item);
                }

                // spedC is already known to be non-null from the guard at the top.
                if (this.spedC != null) this.spedC.InserirNotasFiscaisServico(notaFiscal);
            }

            // Replaces the last progress line with the completion text.
            this.listaStatus.Items[listaStatus.Items.Count - 1] = "Notas Fiscais de Serviço cadastradas com sucesso!";
            Application.DoEvents();
        }

        /// <summary>
        /// Loads every Z reduction whose movement date, cast to DATE, falls in the range, with the
        /// ECF's number, model and identification code.
        /// </summary>
        private DataTable CarregarReducoes(DateTime dtIni, DateTime dtFim)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(" select ");
                sql.Append("    e.numECF ecf_cx, ");
                sql.Append("    z.DataMovimento dt_doc, ");
                sql.Append("    z.CRO, ");
                sql.Append("    z.CRZ, ");
                sql.Append("    z.COO num_coo_fin, ");
                sql.Append("    z.GrandeTotal gt_fin, ");
                sql.Append("    z.VendaBruta venda_bruta, ");
                sql.Append("    cod.CodModelo cod_mod, ");
                sql.Append("    cod.Modelo ecf_mod, ");
                sql.Append("    z.NumSerie ecf_serie, ");
                sql.Append("    (select em.idEmitente from EmitentePadrao em) as idEmitente ");
                sql.Append(" from  ECFReducaoZ z ");
                // The inner joins drop reductions whose ECF serial or identification code has no
                // matching row.
                sql.Append(" join ECFS e on e.NumSerie = z.NumSerie ");
                sql.Append(" join ECFCodNacIdent cod on cod.idCNI = e.idCNI ");
                sql.Append(" where cast (z.DataMovimento as DATE) between @dtIni  and @dtFim ");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                // The parameter names here are @dtIni and @dtFim, not the @dataIni and @dataFim
                // used by the note queries.
                da.SelectCommand.Parameters.AddWithValue("@dtIni", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@dtFim", dtFim);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Reduções Z..." + ex.Message);
            }
        }

        /// <summary>
        /// Loads the positive-valued totalizers of one reduction, identified by ECF serial and CRZ
        /// counter, and builds the partial-totalizer code text.
        /// </summary>
        private DataTable CarregarTotalizadores(string NumSerie, int CRZ)
        {
            try
            {
                StringBuilder sql = new StringBuilder();

                sql.Append(" select idTotalizador NumTotalizador, NumSerie, CRZ, ");
                // Four-character descriptions other than 'OPNF' are prefixed with the totalizer
                // number padded to two digits and with 'T' for ICMS or 'S' otherwise: number 3,
                // type ICMS and description '1700' give '03T1700'. Descriptions of any other
                // length, and 'OPNF', pass through unchanged.
                sql.Append("	case when Descricao != 'OPNF' then  ");
                sql.Append("	    case LEN(Descricao) when 4 ");
                sql.Append("		    then replicate('0', 2 - len(cast(idTotalizador as varchar(2)))) ");
                sql.Append("			    + cast(idTotalizador as varchar(2)) ");
                sql.Append("			    + case Tipo when 'ICMS' then 'T' else 'S' end ");
                sql.Append("			    + Descricao ");
                sql.Append("	        else Descricao end ");
                sql.Append("	    else Descricao end Descricao, ");
                sql.Append("    Valor ");
                sql.Append(" from ecftotalizadores ");
                // Zero and negative totals are left out.
                sql.Append(" where Valor > 0 and NumSerie = @NumSerie and CRZ = @CRZ ");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@NumSerie", NumSerie);
                da.SelectCommand.Parameters.AddWithValue("@CRZ", CRZ);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Totalizadores..." + ex.Message);
            }
        }

        /// <summary>
        /// For each reduction in the period, builds a Sped.ReducaoZ with its totalizers and inserts
        /// it into the fiscal builder only, then loads and inserts that day's coupons for the same
        /// ECF through CadastrarCupons. Any exception inside the loop is rethrown with a reductions
        /// prefix; the load query itself runs before the try.
        /// </summary>
        public void CadastrarReducaoZ(DateTime dtIni, DateTime dtFim)
        {
            DataTable dt = CarregarReducoes(dtIni, dtFim);
            // One progress line covers both the reductions and their coupons.
            listaStatus.Items.Add("Cadastrando Reduções Z e seus Cupons Fiscais [0/" + dt.Rows.Count + "].");
            Application.DoEvents();
            int iC = 0;
            try
            {
                foreach (DataRow r in dt.Rows)
                {
                    iC++;
                    listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastrando Reduções Z e seus Cupons Fiscais [" + iC + "/" + dt.Rows.Count + "].";
                    Application.DoEvents();

                    // The local is named notaFiscal but holds a reduction.
                    Sped.ReducaoZ notaFiscal = new Sped.ReducaoZ();

                    // ecf_cx is the ECF's numECF, used as the cash register number.
                    notaFiscal.NumeroCaixa = Convert.ToInt32(r["ecf_cx"]);
                    notaFiscal.DataDocumento = Convert.ToDateTime(r["dt_doc"]);
                    notaFiscal.CRO = Convert.ToInt32(r["cro"]);
                    notaFiscal.CRZ = Convert.ToInt32(r["crz"]);
                    notaFiscal.COOReducao = Convert.ToInt32(r["num_coo_fin"]);
                    // The grand total and gross sales are copied as stored on the reduction.
                    notaFiscal.GranteTotal = Convert.ToDecimal(r["gt_fin"]);
                    notaFiscal.VendaBruta = Convert.ToDecimal(r["venda_bruta"]);

                    notaFiscal.ModeloECF = r["ecf_mod"].ToString();
                    notaFiscal.NumeroSerie = r["ecf_serie"].ToString();

                    // Totalizers are looked up by the serial and CRZ just read, so those two
                    // fields must be set before this call.
                    DataTable dtTot = CarregarTotalizadores(notaFiscal.NumeroSerie, notaFiscal.CRZ);

                    notaFiscal.Totalizadores = new ArrayList();
                    foreach (DataRow rTot in dtTot.Rows)
                    {
                        Sped.ReducaoZ.Totalizador totalizador = new Sped.ReducaoZ.Totalizador();
                        totalizador.NumeroTotalizador = Convert.ToInt32(rTot["numtotalizador"]);
                        totalizador.CodigoTotalizadorParcial = rTot["Descricao"].ToString();
                        totalizador.ValorTotalizador = Convert.ToDecimal(rTot["Valor"]);
                        // The description is always empty; only the code text built by the query
                        // is carried.
                        totalizador.DescricaoTotalizador = string.Empty;

                        notaFiscal.Totalizadores.Add(totalizador);
                    }

                    // Reductions reach only the fiscal builder.
                    if (this.spedF != null)
                    {
                        this.spedF.InserirReducoesZ(notaFiscal);
                    }

                    // Coupons are loaded per reduction using its movement date and serial, after
                    // the reduction itself has been inserted. CadastrarCupons inserts into both
                    // builders.
                    CadastrarCupons(notaFiscal.DataDocumento, notaFiscal.NumeroSerie);
                }

                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Reduções Z e seus Cupons Fiscais cadastrados com sucesso!";
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // Wraps any failure in the loop, including failures from CadastrarCupons, under
                // the reductions message.
                throw new Exception("Erro ao registrar Reduções Z...\n" + ex.Message);
            }
        }

        /// <summary>
        /// Selects the coupons of one ECF issued between the previous reduction and the given day's
        /// reduction, using COO counters as the bounds.
        /// </summary>
        private DataTable CarregarCupons(DateTime data, string NumSerie)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" select ");
                sql.AppendLine(" 	df.idDFiscal, ");
                sql.AppendLine(" 	e.numECF ecf_cx, ");
                // 'AU' gives situation '00', and every other status gives '02'.
                sql.AppendLine(" 	case df.Status when 'AU' then '00' else '02' end cod_sit, ");
                sql.AppendLine(" 	df.COO, ");
                sql.AppendLine(" 	df.Emissao dt_doc, ");
                sql.AppendLine(" 	df.TotalNota vl_doc, ");
                sql.AppendLine(" 	df.CPFCNPJ, ");
                sql.AppendLine(" 	df.Nome nom_adq, ");
                sql.AppendLine(" 	df.idEmitente cod_est, ");
                sql.AppendLine(" 	df.DataCancelamento ");
                sql.AppendLine(" from DocumentosFiscais df ");
                // The ECF must belong to the default emitter.
                sql.AppendLine(" join ECFS e on e.NumSerie = df.NumSerie and e.idEmitente = (select idEmitente from EmitentePadrao) ");
                // The lower bound is the highest COO of any reduction of this ECF dated before
                // @data, or 0 when there is none. The upper bound is the highest COO of that ECF's
                // reductions on @data. With an earlier reduction at COO 500 and this day's at COO
                // 620, coupons 500 through 620 are selected, both ends included.
                sql.AppendLine(" where df.COO between (select coalesce(max(z2.COO), 0) from ECFReducaoZ z2 where z2.NumSerie = e.NumSerie and cast(z2.DataMovimento as date) < @data) ");
                sql.AppendLine("                   and (select coalesce(max(z2.COO), 0) from ECFReducaoZ z2 where z2.NumSerie = e.NumSerie and cast(z2.DataMovimento as date) = @data) ");
                sql.AppendLine("    and e.NumSerie = @NumSerie ");
                // Coupons come back in COO order, which is the order they are inserted.
                sql.AppendLine(" order by df.coo ");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);

                DataTable dt = new DataTable();

                // @data is the reduction's movement date as passed by CadastrarReducaoZ.
                da.SelectCommand.Parameters.AddWithValue("@data", data);
                da.SelectCommand.Parameters.AddWithValue("@NumSerie", NumSerie);

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Cupons Fiscais...\n" + ex.Message);
            }
        }

        /// <summary>
        /// Loads the active, non-service lines of one coupon, with a per-line value that spreads
        /// the coupon-level discount and surcharge in proportion to each line's gross value.
        /// </summary>
        private DataTable CarregarCuponsItens(long idDFiscal)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" select ");
                // The item code follows the same idItem-plus-idCodBarras pattern as the note
                // items.
                sql.AppendLine(" 	cast(dfi.idItem as varchar) + cast(icb.idCodBarras as varchar) cod_item, ");
                sql.AppendLine("    icb.codigo codigoBarras, ");
                sql.AppendLine(" 	case when icb.Fator != 1 then i.Descricao + ' (' + rtrim(icb.idMedida) + ', ' + cast(icb.Fator as varchar(10)) + ')' ");
                sql.AppendLine("    else i.Descricao end Descricao, ");
                sql.AppendLine("    dfi.Tipo, ");
                sql.AppendLine(" 	dfi.QtdeTributavel qtd, ");
                sql.AppendLine(" 	case dfi.Cancelado when 1 then dfi.QtdeTributavel else 0 end qtd_canc, ");
                sql.AppendLine(" 	icb.idMedida unid, ");
                sql.AppendLine("    m.Descricao unid_desc, ");
                sql.AppendLine("    case when df.DataCancelamento is null and df.TotalNota > 0 then ");
                // For a live coupon with a positive total, the line value is its gross minus its
                // own discount plus its own surcharge, minus its share of the coupon discount and
                // plus its share of the coupon surcharge; each share is the line's gross over
                // TotalNota + |Desconto| - Acrescimo. On a 90.00 coupon with a 10.00 discount, a
                // 50.00 line gets 50 - (10 / 100) * 50 = 45.00. Cancelled or zero-total coupons
                // keep the gross line value.
                sql.AppendLine(" 	    dfi.ValorTotal - dfi.DescontoTotal + dfi.AcrescimoTotal - ((abs(df.Desconto) / (df.TotalNota + abs(df.Desconto) - df.Acrescimo)) * dfi.ValorTotal) + ((df.Acrescimo / (df.TotalNota + abs(df.Desconto) - df.Acrescimo)) * dfi.ValorTotal) ");
                sql.AppendLine("    else dfi.ValorTotal end vl_item, ");
                sql.AppendLine(" 	dfi.CFOP, ");
                sql.AppendLine(" 	coalesce(dfi.ALIQT_ICMS, 0) picms, ");
                sql.AppendLine(" 	dfi.PIS vl_pis, ");
                sql.AppendLine(" 	dfi.COFINS vl_cofins, ");
                sql.AppendLine(" 	coalesce(i.NCM, dfi.NCM) NCM, ");
                sql.AppendLine(" 	(dfi.ValorTotal - dfi.DescontoTotal + dfi.AcrescimoTotal) * coalesce(dfi.ALIQT_ICMS, 0)/100 Vicms, ");
                // The CST is the origin followed by the tax situation, with origin '2' turned into
                // '0'. Origin '2' with situation '60' gives '060', which CadastrarCupons converts
                // to 60. Service products get '090'.
                sql.AppendLine(" 	case when i.Tipo != 9 then case when dfi.idTabelaA = '2' then '0' else dfi.idTabelaA end  + dfi.idTabelaB ");
                sql.AppendLine(" 	else '090' end cst_icms, ");
                // A service code is given only for products of Tipo 9; every other product gets 0.
                sql.AppendLine("    case i.Tipo when 9 then i.listaServico else 0 end cod_servico, ");
                sql.AppendLine(" 	dfi.SITTRIBPIS cst_pis, ");
                sql.AppendLine(" 	dfi.SITTRIBCOFINS cst_cofins, ");
                sql.AppendLine(" 	dfi.PISAliquota_P ppis, ");
                sql.AppendLine(" 	dfi.COFINSAliquota_P pcofins, ");
                // Lines of a live coupon take the first totalizer of the same ECF whose
                // description contains the line's partial code. The WHERE clause keeps only
                // non-cancelled lines, so the 'CAN-S' or 'CAN-T' branch is reached when the coupon
                // itself has status 'CA'.
                sql.AppendLine("    case when (dfi.Cancelado = 0 AND df.Status != 'CA') then ");
                sql.AppendLine("        (select top 1 ecft.Descricao from ECFTotalizadores ecft where ecft.Descricao like '%' + dfi.ECFCodTotalizPar + '%' and ecft.NumSerie = df.NumSerie) ");
                sql.AppendLine("    else case i.Tipo when 9 then ");
                sql.AppendLine("            (select top 1 rtrim(ecft.Descricao) from ECFTotalizadores ecft where ecft.Descricao = 'CAN-S') ");
                sql.AppendLine("         else (select top 1 rtrim(ecft.Descricao) from ECFTotalizadores ecft where ecft.Descricao = 'CAN-T') end end ECFCodTotalizPar, ");
                sql.AppendLine(" COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT, ");
                sql.AppendLine(" COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC, ");
                sql.AppendLine(" COALESCE(pcc.IND_CTA, 'A') IND_CTA, ");
                sql.AppendLine(" COALESCE(pcc.NIVEL, 1) NIVEL, ");
                sql.AppendLine(" COALESCE(pcc.COD_CTA, '') COD_CTA, ");
                sql.AppendLine(" COALESCE(pcc.NOME_CTA, '') NOME_CTA, ");
                sql.AppendLine(" COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF, ");
                sql.AppendLine(" COALESCE(pcc.CNPJ_EST, '') CNPJ_EST ");
                sql.AppendLine(" from DocumentosFiscaisItens dfi ");
                sql.AppendLine(" join DocumentosFiscais df on df.idDFiscal = dfi.idDFiscal ");
                sql.AppendLine(" join Itens i on i.idItem = dfi.idItem ");
                sql.AppendLine(" join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras ");
                sql.AppendLine(" join Medidas m on m.idMedida = icb.idMedida ");
                sql.AppendLine(" join TabelaCFOP tCFOP on tCFOP.CFOP = dfi.CFOP ");
                sql.AppendLine(" left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC ");
                // Lines of Tipo 9 are excluded here, although the select also has branches for
                // service-type products.
                sql.AppendLine(" where dfi.idDFiscal = @idDFiscal and dfi.Cancelado = 0 and dfi.Tipo != 9 ");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                // One item query runs per coupon.
                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar Itens dos Cupons...\n " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a Sped.CupomFiscal for each coupon row with its items, makes the item values add
        /// up to the coupon total by putting any difference on the highest-valued item, and inserts
        /// the coupon into each existing builder.
        /// </summary>
        public void CadastrarCupons(DateTime data, string NumSerie)
        {
            // Only coupons between the previous reduction's COO and this day's are returned.
            DataTable dt = CarregarCupons(data, NumSerie);

            foreach (DataRow r in dt.Rows)
            {
                Sped.CupomFiscal notaFiscal = new Sped.CupomFiscal();

                notaFiscal.COOCupom = Convert.ToInt32(r["COO"]);
                // The serial comes from the argument, not the row; it is the same value because
                // the query filters on it.
                notaFiscal.NumeroSerie = NumSerie;
                notaFiscal.CPFCNPJAdquirente = r["CPFCNPJ"].ToString();
                notaFiscal.DataDocumento = Convert.ToDateTime(r["dt_doc"]);
                notaFiscal.NomeAdquirente = r["nom_adq"].ToString();
                // cod_sit text '00' or '02' becomes 0 or 2.
                notaFiscal.SituacaoDocumento = Convert.ToInt32(r["cod_sit"]);
                // The coupon total that the items are balanced against below.
                notaFiscal.ValorDocumento = Convert.ToDecimal(r["vl_doc"]);

                DataTable dtIt = CarregarCuponsItens(Convert.ToInt64(r["idDFiscal"]));
                notaFiscal.ItensCupom = new ArrayList();
                // vprod, maiorItem and indexItem track the item sum and the largest item for the
                // balancing step after the loop.
                decimal vprod = 0;
                decimal maiorItem = 0;
                int indexItem = 0;

                // count starts at -1 so the first increment gives 0, matching the item's position
                // in ItensCupom.
                int count = -1;
                foreach (DataRow rowIt in dtIt.Rows)
                {
                    count++;

                    Sped.CupomFiscal.ItemCupom item = new Sped.CupomFiscal.ItemCupom();

                    item.CodigoItem = rowIt["cod_item"].ToString();
                    item.CodigoBarras = rowIt["codigoBarras"].ToString();
                    item.DescricaoItem = rowIt["Descricao"].ToString();
                    item.Quantidade = Convert.ToDecimal(rowIt["qtd"]);
                    item.UnidadeMedidaSigla = rowIt["unid"].ToString();
                    item.UnidadeMedidaSiglaInventario = item.UnidadeMedidaSigla;
                    item.UnidadeMedidaDescricao = rowIt["unid_desc"].ToString();
                    item.UnidadeMedidaDescricaoInventario = item.UnidadeMedidaDescricao;

                    item.CFOP = Convert.ToInt32(rowIt["cfop"]);
                    item.AliquotaICMS = Convert.ToDecimal(rowIt["picms"]);
                    item.CodigoServico = Convert.ToInt32(rowIt["cod_servico"]);
                    // The partial totalizer code is the text picked by the query; it is empty when
                    // no totalizer description matched.
                    item.CodigoTotalizadorParcial = rowIt["ECFCodTotalizPar"].ToString();
                    // cst_icms text such as '060' becomes 60.
                    item.CSTICMS = Convert.ToInt32(rowIt["cst_icms"]);
                    item.NCM = Convert.ToInt32(rowIt["ncm"]);
                    item.TipoItem = Convert.ToInt32(rowIt["tipo"]);
                    // The apportioned line value from the query, not the raw gross.
                    item.ValorItem = Convert.ToDecimal(rowIt["vl_item"]);

                    item.CSTPIS = Convert.ToInt32(rowIt["cst_pis"]);
                    // PIS and COFINS bases equal the apportioned line value, and their quantity
                    // bases equal the line quantity.
                    item.ValorBCPIS = item.ValorItem;
                    item.AliquotaPISPer = Convert.ToDecimal(rowIt["ppis"]);
                    item.ValorPIS = Convert.ToDecimal(rowIt["vl_pis"]);
                    item.QuantidadeBCPIS = item.Quantidade;

                    item.CSTCOFINS = Convert.ToInt32(rowIt["cst_cofins"]);
                    item.ValorBCCOFINS = item.ValorItem;
                    item.AliquotaCOFINSPer = Convert.ToDecimal(rowIt["pcofins"]);
                    item.ValorCOFINS = Convert.ToDecimal(rowIt["vl_cofins"]);
                    item.QuantidadeBCCOFINS = item.Quantidade;

                    item.PCC = new Registro0500();
                    item.PCC.DT_ALT = Convert.ToDateTime(rowIt["DT_ALT"]);
                    item.PCC.COD_NAT_CC = Convert.ToInt16(rowIt["COD_NAT_CC"]);
                    item.PCC.IND_CTA = rowIt["IND_CTA"].ToString();
                    item.PCC.NIVEL = Convert.ToInt16(rowIt["NIVEL"]);
                    item.PCC.COD_CTA = rowIt["COD_CTA"].ToString();
                    item.PCC.NOME_CTA = rowIt["NOME_CTA"].ToString();
                    item.PCC.COD_CTA_REF = rowIt["COD_CTA_REF"].ToString();
                    item.PCC.CNPJ_EST = rowIt["CNPJ_EST"].ToString();
                    // Strict greater-than keeps the first item when two share the highest value.
                    // When every value is zero or negative, indexItem stays 0.
                    if (item.ValorItem > maiorItem)
                    {
                        indexItem = count;
                        maiorItem = item.ValorItem;
                    }
                    // vprod sums the apportioned line values so it can be compared with the coupon
                    // total.
                    vprod += item.ValorItem;

                    notaFiscal.ItensCupom.Add(item);
                }

                // Balancing applies only when items exist with a non-zero sum that differs from
                // the document value. Items of 30.01 and 69.98 sum to 99.99 against a 100.00
                // coupon, so 0.01 goes to the 69.98 item, making it 69.99; at 1.65 percent its PIS
                // becomes 69.99 * 1.65 / 100 = 1.154835, and at 7.6 percent its COFINS becomes
                // 5.31924.
                if (vprod != 0 && vprod != notaFiscal.ValorDocumento)
                {
                    decimal val = notaFiscal.ValorDocumento - vprod;
                    // indexItem is the position recorded during the loop, so the cast picks the
                    // largest item.
                    Sped.CupomFiscal.ItemCupom it = (Sped.CupomFiscal.ItemCupom)notaFiscal.ItensCupom[indexItem];
                    it.ValorItem += val;
                    it.ValorBCCOFINS = it.ValorItem;
                    it.ValorBCPIS = it.ValorItem;
                    // Taxes are recomputed from the new base using the item's stored rates, while
                    // every other item keeps the values from the query.
                    it.ValorCOFINS = (it.ValorBCCOFINS * it.AliquotaCOFINSPer) / 100;
                    it.ValorPIS = (it.ValorBCPIS * it.AliquotaPISPer) / 100;
                }

                // Coupons go to both builders, unlike the reductions, which go only to the fiscal
                // one.
                if (this.spedF != null) this.spedF.InserirCuponsFiscais(notaFiscal);
                if (this.spedC != null) this.spedC.InserirCuponsFiscais(notaFiscal);
            }
        }

        /// <summary>
        /// Loads the default emitter's transport documents acquired in the period, with the
        /// participant's address and the CFOP's account. Participant data comes through left joins,
        /// but the CFOP join is inner, so a document whose CFOP is missing from TabelaCFOP is
        /// dropped.
        /// </summary>
        private DataTable CarregarServicoTransporte(DateTime dtIni, DateTime dtFim)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT								");
                sql.Append("	dft.idEmitente,                 ");
                sql.Append("	dft.idDFiscalTransp,            ");
                sql.Append("	dft.DataEmissao,                ");
                sql.Append("	dft.DataAquisicao,              ");
                sql.Append("	dft.Modelo,                     ");
                sql.Append("	dft.Serie,                      ");
                sql.Append("	dft.Subserie,                   ");
                sql.Append("	dft.Numero,                     ");
                sql.Append("	dft.Situacao,                   ");
                sql.Append("	dft.ChaveCTe,                   ");
                sql.Append("	dft.TipoFrete,                  ");
                sql.Append("	dft.ValorTotal,                 ");
                sql.Append("	dft.DescontoTotal,              ");
                sql.Append("	dft.ValorTotalServico,          ");
                sql.Append("	dft.BC_ICMS,                    ");
                sql.Append("	dft.ALIQT_ICMS,                 ");
                sql.Append("	dft.ICMS,                       ");
                sql.Append("	dft.BC_PIS,                     ");
                sql.Append("	dft.ALIQT_PIS,                  ");
                sql.Append("	dft.PIS,                        ");
                sql.Append("	dft.BC_COFINS,                  ");
                sql.Append("	dft.ALIQT_COFINS,               ");
                sql.Append("	dft.COFINS,                     ");
                sql.Append("	dft.ValorNaoTributado,          ");
                sql.Append("	dft.idTabelaA,                  ");
                sql.Append("	dft.idTabelaB,                  ");
                sql.Append("	dft.CST_PIS,                    ");
                sql.Append("	dft.CST_COFINS,                 ");
                sql.Append("	dft.CFOP,                       ");
                sql.Append("	dft.Nat_BC_Cred_PIS,             ");
                sql.Append("	dft.Nat_BC_Cred_COFINS,          ");
                sql.Append("	dft.NaturezaFrete,              ");
                sql.Append("	dft.CPFCNPJ,                    ");
                sql.Append("	dft.Nome,                       ");
                // The participant id concatenates idPessoa and idEndereco, as in the note queries.
                sql.Append("    cast(dfT.idPessoa as varchar) + cast(dfT.idEndereco as varchar) idParticipante, ");
                sql.Append("	p.Fantasia,                     ");
                sql.Append("	p.IE,                           ");
                sql.Append("	e.Logradouro,                   ");
                sql.Append("	e.Numero numEndereco,           ");
                sql.Append("	e.Complemento,                  ");
                sql.Append("	e.Bairro,                       ");
                sql.Append("	c.codCidade,                    ");
                sql.Append("	c.Descricao cidade,             ");
                sql.Append("	c.idEstado uf,                  ");
                sql.Append("	pais.codPais,                   ");
                sql.Append("	e.CEP,                          ");
                sql.Append("	p.Suframa,                      ");
                // The participant's city is also returned as the origin municipality.
                sql.Append("    c.codCidade cod_mun_orig,       ");
                sql.Append(" COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT, ");
                sql.Append(" COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC, ");
                sql.Append(" COALESCE(pcc.IND_CTA, 'A') IND_CTA, ");
                sql.Append(" COALESCE(pcc.NIVEL, 1) NIVEL, ");
                sql.Append(" COALESCE(pcc.COD_CTA, '') COD_CTA, ");
                sql.Append(" COALESCE(pcc.NOME_CTA, '') NOME_CTA, ");
                sql.Append(" COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF, ");
                sql.Append(" COALESCE(pcc.CNPJ_EST, '') CNPJ_EST ");
                sql.Append("FROM DocumentosFiscaisTransp dft	");
                sql.Append("LEFT JOIN Pessoas p on p.idPessoa = dft.idPessoa ");
                sql.Append("LEFT JOIN Enderecos e on e.idPessoa = dft.idPessoa and e.idEndereco = dft.idEndereco ");
                sql.Append("LEFT JOIN cidades c on c.idCidade = e.idCidade  ");
                sql.Append("LEFT JOIN estados uf on uf.idEstado = c.idEstado  ");
                sql.Append("LEFT JOIN paises pais on pais.idPais = uf.idPais  ");
                sql.Append(" join TabelaCFOP tCFOP on tCFOP.CFOP = dft.CFOP ");
                sql.Append(" left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC ");
                sql.Append("WHERE DataAquisicao between @DataInicial AND @DataFinal   ");
                sql.Append("AND dft.idEmitente = (select idEmitente FROM EmitentePadrao)	");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                da.SelectCommand.Parameters.AddWithValue("@DataInicial", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@DataFinal", dtFim);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Maps each transport document to a Sped.ServicoTransporte and inserts it into each
        /// existing builder. Participant, document, ICMS, PIS and COFINS fields come straight from
        /// the row.
        /// </summary>
        public void CadastrarServicoTransporte(DateTime dtIni, DateTime dtFim)
        {
            DataTable dt = CarregarServicoTransporte(dtIni, dtFim);
            // The progress line shows the total; the loop below does not write '[n/total]' counts.
            listaStatus.Items.Add("Cadastrando Documentos de Transporte [0/" + dt.Rows.Count + "].");
            Application.DoEvents();
            int iControle = 0;
            foreach (DataRow r in dt.Rows)
            {
                iControle++;

                Sped.ServicoTransporte servicoTransporte = new Sped.ServicoTransporte();

                // The concatenated id must parse to a long, and a null participant join makes the
                // later Convert calls on codPais throw.
                servicoTransporte.idParticipante = Convert.ToInt64(r["idParticipante"]);
                servicoTransporte.NomeParticipante = r["Nome"].ToString();
                servicoTransporte.CPFCNPJParticipante = r["CPFCNPJ"].ToString();
                servicoTransporte.FantasiaParicipante = r["Fantasia"].ToString();
                servicoTransporte.LogradouroParticipante = r["Logradouro"].ToString();
                servicoTransporte.NumeroEnderecoParticipante = r["NumEndereco"].ToString();
                servicoTransporte.ComplementoParticipante = r["Complemento"].ToString();
                servicoTransporte.BairroParticipante = r["Bairro"].ToString();
                servicoTransporte.CodigoMunicipioParticipante = r["codCidade"].ToString();
                servicoTransporte.CodigoPaisParticipante = Convert.ToInt32(r["codPais"]);
                servicoTransporte.UFParticipante = r["uf"].ToString();
                servicoTransporte.IE = r["IE"].ToString();
                servicoTransporte.SuframaParticipante = r["Suframa"].ToString();

                servicoTransporte.ModeloDocumento = r["Modelo"].ToString();
                servicoTransporte.Serie = r["Serie"].ToString();
                servicoTransporte.Sub = r["Subserie"].ToString();
                servicoTransporte.NumeroDocumento = Convert.ToInt32(r["Numero"]);
                servicoTransporte.ChaveCTe = r["ChaveCTe"].ToString();
                servicoTransporte.DataEmissao = Convert.ToDateTime(r["DataEmissao"]);
                servicoTransporte.DataAquisicao = Convert.ToDateTime(r["DataAquisicao"]);
                // TipoCTe is always 0.
                servicoTransporte.TipoCTe = 0;
                // ValorTotal is the document value, and ValorTotalServico fills ValorServico a few
                // lines below.
                servicoTransporte.ValorDocumento = Convert.ToDecimal(r["ValorTotal"]);
                servicoTransporte.ValorDesconto = Convert.ToDecimal(r["DescontoTotal"]);
                servicoTransporte.IndicadorFrete = Convert.ToInt32(r["TipoFrete"]);
                servicoTransporte.ValorServico = Convert.ToDecimal(r["ValortotalServico"]);

                servicoTransporte.ValorBCICMS = Convert.ToDecimal(r["BC_ICMS"]);
                servicoTransporte.ValorICMS = Convert.ToDecimal(r["ICMS"]);
                servicoTransporte.ValorNaoTributado = Convert.ToDecimal(r["ValorNaoTributado"]);
                // The ICMS CST comes from idTabelaB alone, with no origin prefix.
                servicoTransporte.CST = Convert.ToInt32(r["idTabelaB"]);
                servicoTransporte.CFOP = Convert.ToInt32(r["CFOP"]);
                servicoTransporte.AliquotaICMS = Convert.ToDecimal(r["ALIQT_ICMS"]);
                servicoTransporte.ValorBCICMS = Convert.ToDecimal(r["BC_ICMS"]);
                servicoTransporte.ValorICMS = Convert.ToDecimal(r["ICMS"]);

                servicoTransporte.indicadorNaturezaFrete = Convert.ToInt32(r["NaturezaFrete"]);
                servicoTransporte.CSTPIS = Convert.ToInt32(r["CST_PIS"]);
                // The credit base natures are kept as text, while the CSTs are converted to int.
                servicoTransporte.NatBCCredPIS = r["Nat_BC_Cred_PIS"].ToString();
                servicoTransporte.ValorBCPIS = Convert.ToDecimal(r["BC_PIS"]);
                servicoTransporte.AliquotaPIS = Convert.ToDecimal(r["ALIQT_PIS"]);
                servicoTransporte.ValorPIS = Convert.ToDecimal(r["PIS"]);

                servicoTransporte.CSTCOFINS = Convert.ToInt32(r["CST_COFINS"]);
                servicoTransporte.NatBCCredCOFINS = r["Nat_BC_Cred_COFINS"].ToString();
                servicoTransporte.ValorBCCOFINS = Convert.ToDecimal(r["BC_COFINS"]);
                servicoTransporte.AliquotaCOFINS = Convert.ToDecimal(r["ALIQT_COFINS"]);
                servicoTransporte.ValorCOFINS = Convert.ToDecimal(r["COFINS"]);

                // The origin is the participant's city and the destination is the default
                // emitter's city, so every transport document is reported as arriving at the
                // emitter.
                servicoTransporte.COD_MUN_ORIG = Convert.ToInt32(r["cod_mun_orig"]);
                servicoTransporte.COD_MUN_DEST = (int)EmitentePadrao.CodCidade;

                // The account record comes from the CFOP of the transport document itself.
                servicoTransporte.PCC = new Registro0500();
                servicoTransporte.PCC.DT_ALT = Convert.ToDateTime(r["DT_ALT"]);
                servicoTransporte.PCC.COD_NAT_CC = Convert.ToInt16(r["COD_NAT_CC"]);
                servicoTransporte.PCC.IND_CTA = r["IND_CTA"].ToString();
                servicoTransporte.PCC.NIVEL = Convert.ToInt16(r["NIVEL"]);
                servicoTransporte.PCC.COD_CTA = r["COD_CTA"].ToString();
                servicoTransporte.PCC.NOME_CTA = r["NOME_CTA"].ToString();
                servicoTransporte.PCC.COD_CTA_REF = r["COD_CTA_REF"].ToString();
                servicoTransporte.PCC.CNPJ_EST = r["CNPJ_EST"].ToString();

                // Transport documents go to both builders.
                if (this.spedF != null) this.spedF.InserirServicosTransporte(servicoTransporte);
                if (this.spedC != null) this.spedC.InserirServicosTransporte(servicoTransporte);

                // The completion text is written inside the loop, so it appears after the first
                // row. With no rows the '[0/0]' line stays.
                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Documentos de Transporte cadastrados com sucesso!";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Loads the default emitter's telecom documents whose entry date falls in the period, with
        /// the same join layout as the transport query, adding the subscriber type and the
        /// other-state ICMS base and value.
        /// </summary>
        private DataTable CarregarServicoTelecomunicacao(DateTime dtIni, DateTime dtFim)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.Append("SELECT								");
                sql.Append("	dft.idEmitente,                 ");
                sql.Append("	dft.idDFiscalTele,              ");
                sql.Append("	dft.DataEmissao,                ");
                sql.Append("	dft.DataEntrada,                ");
                sql.Append("	dft.Modelo,                     ");
                sql.Append("	dft.Serie,                      ");
                sql.Append("	dft.Subserie,                   ");
                sql.Append("	dft.Numero,                     ");
                sql.Append("	dft.Situacao,                   ");
                sql.Append("	dft.ValorTotalDocumento,        ");
                sql.Append("	dft.ValorTotalServico,          ");
                sql.Append("	dft.ValorNaoTributado,          ");
                sql.Append("	dft.ValorTerceiros,             ");
                sql.Append("	dft.DespesasAcessorias,         ");
                sql.Append("	dft.DescontoTotal,              ");
                sql.Append("	dft.ValorTotalServico,          ");
                sql.Append("	dft.BC_ICMS,                    ");
                sql.Append("	dft.ALIQT_ICMS,                 ");
                sql.Append("	dft.ICMS,                       ");
                sql.Append("	dft.VL_BC_ICMS_UF,                       ");
                sql.Append("	dft.VL_ICMS_UF,                       ");
                sql.Append("	dft.BC_PIS,                     ");
                sql.Append("	dft.ALIQT_PIS,                  ");
                sql.Append("	dft.PIS,                        ");
                sql.Append("	dft.BC_COFINS,                  ");
                sql.Append("	dft.ALIQT_COFINS,               ");
                sql.Append("	dft.COFINS,                     ");
                sql.Append("	dft.ValorNaoTributado,          ");
                sql.Append("	dft.idTabelaA,                  ");
                sql.Append("	dft.idTabelaB,                  ");
                sql.Append("	dft.CST_PIS,                    ");
                sql.Append("	dft.CST_COFINS,                 ");
                sql.Append("	dft.CFOP,                       ");
                sql.Append("	dft.Nat_BC_Cred_PIS,             ");
                sql.Append("	dft.Nat_BC_Cred_COFINS,          ");
                sql.Append("	dft.TipoAssinante,             ");
                sql.Append("	dft.CPFCNPJ,                    ");
                sql.Append("	dft.Nome,                       ");
                sql.Append("    cast(dfT.idPessoa as varchar) + cast(dfT.idEndereco as varchar) idParticipante, ");
                sql.Append("	p.Fantasia,                     ");
                sql.Append("	p.IE,                           ");
                sql.Append("	e.Logradouro,                   ");
                sql.Append("	e.Numero numEndereco,           ");
                sql.Append("	e.Complemento,                  ");
                sql.Append("	e.Bairro,                       ");
                sql.Append("	c.codCidade,                    ");
                sql.Append("	c.Descricao cidade,             ");
                sql.Append("	c.idEstado uf,                  ");
                sql.Append("	pais.codPais,                   ");
                sql.Append("	e.CEP,                          ");
                sql.Append("	p.Suframa,                      ");
                sql.Append(" COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT, ");
                sql.Append(" COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC, ");
                sql.Append(" COALESCE(pcc.IND_CTA, 'A') IND_CTA, ");
                sql.Append(" COALESCE(pcc.NIVEL, 1) NIVEL, ");
                sql.Append(" COALESCE(pcc.COD_CTA, '') COD_CTA, ");
                sql.Append(" COALESCE(pcc.NOME_CTA, '') NOME_CTA, ");
                sql.Append(" COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF, ");
                sql.Append(" COALESCE(pcc.CNPJ_EST, '') CNPJ_EST ");
                sql.Append("FROM DocumentosFiscaisTele dft	");
                sql.Append("LEFT JOIN Pessoas p on p.idPessoa = dft.idPessoa ");
                sql.Append("LEFT JOIN Enderecos e on e.idPessoa = dft.idPessoa and e.idEndereco = dft.idEndereco ");
                sql.Append("LEFT JOIN cidades c on c.idCidade = e.idCidade  ");
                sql.Append("LEFT JOIN estados uf on uf.idEstado = c.idEstado  ");
                sql.Append("LEFT JOIN paises pais on pais.idPais = uf.idPais  ");
                sql.Append(" join TabelaCFOP tCFOP on tCFOP.CFOP = dft.CFOP ");
                sql.Append(" left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC ");
                sql.Append("WHERE DataEntrada between @DataInicial AND @DataFinal   ");
                sql.Append("AND dft.idEmitente = (select idEmitente FROM EmitentePadrao)	");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                da.SelectCommand.Parameters.AddWithValue("@DataInicial", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@DataFinal", dtFim);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void CadastrarServicoTelecomunicacao(DateTime dtIni, DateTime dtFim)
        {
            // Maps each telecom row to Sped.ServicoTelecomunicacao and inserts it into each
            // existing builder.
            DataTable dt = CarregarServicoTelecomunicacao(dtIni, dtFim);
            listaStatus.Items.Add("Cadastrando Documentos de Telecomunicacao [0/" + dt.Rows.Count + "].");
            Application.DoEvents();
            int iControle = 0;
            foreach (DataRow r in dt.Rows)
            {
                iControle++;

                Sped.ServicoTelecomunicacao serv = new Sped.ServicoTelecomunicacao();

                serv.idParticipante = Convert.ToInt64(r["idParticipante"]);
                serv.NomeParticipante = r["Nome"].ToString();
                serv.CPFCNPJParticipante = r["CPFCNPJ"].ToString();
                serv.FantasiaParicipante = r["Fantasia"].ToString();
                serv.LogradouroParticipante = r["Logradouro"].ToString();
                serv.NumeroEnderecoParticipante = r["NumEndereco"].ToString();
                serv.ComplementoParticipante = r["Complemento"].ToString();
                serv.BairroParticipante = r["Bairro"].ToString();
                serv.CodigoMunicipioParticipante = r["codCidade"].ToString();
                serv.CodigoPaisParticipante = Convert.ToInt32(r["codPais"]);
                serv.UFParticipante = r["uf"].ToString();
                serv.IE = r["IE"].ToString();
                serv.SuframaParticipante = r["Suframa"].ToString();

                serv.ModeloDocumento = r["Modelo"].ToString();
                serv.Serie = r["Serie"].ToString();
                serv.Sub = r["Subserie"].ToString();
                serv.NumeroDocumento = Convert.ToInt32(r["Numero"]);
                serv.DataEmissao = Convert.ToDateTime(r["DataEmissao"]);
                // The entry date becomes DataAquisicao.
                serv.DataAquisicao = Convert.ToDateTime(r["DataEntrada"]);
                serv.ValorDocumento = Convert.ToDecimal(r["ValorTotalDocumento"]);
                serv.ValorDesconto = Convert.ToDecimal(r["DescontoTotal"]);
                serv.ValorServico = Convert.ToDecimal(r["ValortotalServico"]);
                // ValorNaoTributado fills both ValorServicoNaoTributado here and ValorNaoTributado
                // a few lines below.
                serv.ValorServicoNaoTributado = Convert.ToDecimal(r["ValorNaoTributado"]);
                serv.ValorTerceiros = Convert.ToDecimal(r["ValorTerceiros"]);
                serv.ValorOutrasDespesas = Convert.ToDecimal(r["DespesasAcessorias"]);

                serv.ValorBCICMS = Convert.ToDecimal(r["BC_ICMS"]);
                serv.ValorICMS = Convert.ToDecimal(r["ICMS"]);
                serv.ValorNaoTributado = Convert.ToDecimal(r["ValorNaoTributado"]);
                serv.CST = Convert.ToInt32(r["idTabelaB"]);
                serv.CFOP = Convert.ToInt32(r["CFOP"]);
                serv.AliquotaICMS = Convert.ToDecimal(r["ALIQT_ICMS"]);
                serv.ValorBCICMS = Convert.ToDecimal(r["BC_ICMS"]);
                serv.ValorICMS = Convert.ToDecimal(r["ICMS"]);

                // The other-state ICMS base and value feed the OutrasUF fields.
                serv.ValorBCICMSOutrasUF = Convert.ToDecimal(r["VL_BC_ICMS_UF"]);
                serv.ValorICMSOutrasUF = Convert.ToDecimal(r["VL_ICMS_UF"]);

                serv.CSTPIS = Convert.ToInt32(r["CST_PIS"]);
                serv.NatBCCredPIS = r["Nat_BC_Cred_PIS"].ToString();
                serv.ValorBCPIS = Convert.ToDecimal(r["BC_PIS"]);
                serv.AliquotaPIS = Convert.ToDecimal(r["ALIQT_PIS"]);
                serv.ValorPIS = Convert.ToDecimal(r["PIS"]);

                serv.CSTCOFINS = Convert.ToInt32(r["CST_COFINS"]);
                serv.NatBCCredCOFINS = r["Nat_BC_Cred_COFINS"].ToString();
                serv.ValorBCCOFINS = Convert.ToDecimal(r["BC_COFINS"]);
                serv.AliquotaCOFINS = Convert.ToDecimal(r["ALIQT_COFINS"]);
                serv.ValorCOFINS = Convert.ToDecimal(r["COFINS"]);

                // TipoAssinante must be non-null and numeric.
                serv.TipoAssinante = Convert.ToInt32(r["TipoAssinante"]);

                serv.PCC = new Registro0500();
                serv.PCC.DT_ALT = Convert.ToDateTime(r["DT_ALT"]);
                serv.PCC.COD_NAT_CC = Convert.ToInt16(r["COD_NAT_CC"]);
                serv.PCC.IND_CTA = r["IND_CTA"].ToString();
                serv.PCC.NIVEL = Convert.ToInt16(r["NIVEL"]);
                serv.PCC.COD_CTA = r["COD_CTA"].ToString();
                serv.PCC.NOME_CTA = r["NOME_CTA"].ToString();
                serv.PCC.COD_CTA_REF = r["COD_CTA_REF"].ToString();
                serv.PCC.CNPJ_EST = r["CNPJ_EST"].ToString();

                // Telecom documents go to both builders.
                if (this.spedF != null) this.spedF.InserirServicosTelecomunicacao(serv);
                if (this.spedC != null) this.spedC.InserirServicosTelecomunicacao(serv);

                // Written inside the loop, like the transport step, so the '[0/0]' line stays when
                // there are no rows.
                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Documentos de Telecomunicação cadastrados com sucesso!";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Loads utility bills from DocumentosFiscaisEnergia by entry date, with the participant
        /// and the CFOP's account. Unlike the transport and telecom queries, it has no emitter
        /// condition and joins the country straight from the address.
        /// </summary>
        private DataTable CarregarContasConsumo(DateTime dtIni, DateTime dtFim)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("SELECT");
                // The participant id is the plain idPessoa here, without the address id appended
                // as in the other queries.
                sql.AppendLine(" 	dfe.idPessoa idParticipante,");
                sql.AppendLine(" 	p.Nome,");
                sql.AppendLine(" 	p.Fantasia,");
                sql.AppendLine(" 	p.CPFCNPJ,");
                sql.AppendLine(" 	p.IE,");
                sql.AppendLine(" 	pais.codPais,");
                sql.AppendLine(" 	c.codCidade,");
                sql.AppendLine(" 	c.idEstado,");
                sql.AppendLine(" 	e.Logradouro,");
                sql.AppendLine(" 	e.Numero NumEndereco,");
                sql.AppendLine(" 	e.Complemento,");
                sql.AppendLine(" 	e.Bairro,");
                sql.AppendLine(" 	p.Suframa,");
                sql.AppendLine(" 	dfe.Modelo,");
                sql.AppendLine(" 	dfe.Serie,");
                sql.AppendLine(" 	dfe.Subserie,");
                sql.AppendLine(" 	dfe.Classe,");
                sql.AppendLine(" 	dfe.Numero,");
                sql.AppendLine(" 	dfe.DataEmissao,");
                sql.AppendLine(" 	dfe.DataEntrada,");
                sql.AppendLine(" 	dfe.ValorTotalDocumento,");
                sql.AppendLine(" 	dfe.DescontoTotal,");
                sql.AppendLine(" 	dfe.ValorTotalFornecido,");
                sql.AppendLine(" 	dfe.ValorNaoTributado,");
                sql.AppendLine(" 	dfe.ValorTerceiros,");
                sql.AppendLine(" 	dfe.CFOP,");
                sql.AppendLine(" 	dfe.idTabelaA,");
                sql.AppendLine(" 	dfe.idTabelaB,");
                sql.AppendLine(" 	dfe.BC_ICMS,");
                sql.AppendLine(" 	dfe.ALIQT_ICMS,");
                sql.AppendLine(" 	dfe.ICMS,");
                sql.AppendLine(" 	dfe.BC_ICMS_ST,");
                sql.AppendLine(" 	dfe.ICMS_ST,");
                sql.AppendLine(" 	dfe.CST_PIS,");
                sql.AppendLine(" 	dfe.Nat_BC_Cred_PIS,");
                sql.AppendLine(" 	dfe.BC_PIS,");
                sql.AppendLine(" 	dfe.ALIQT_PIS,");
                sql.AppendLine(" 	dfe.PIS,");
                sql.AppendLine(" 	dfe.CST_COFINS,");
                sql.AppendLine(" 	dfe.Nat_BC_Cred_COFINS,");
                sql.AppendLine(" 	dfe.BC_COFINS,");
                sql.AppendLine(" 	dfe.ALIQT_COFINS,");
                sql.AppendLine(" 	dfe.COFINS,");
                // Connection type and voltage group are filled only for bills whose electronic key
                // CHV_DOCe is empty; bills with a key get empty text.
                sql.AppendLine(" 	case when dfe.CHV_DOCe = '' then CAST(dfe.TipoLigacao as varchar) else '' end TipoLigacao,");
                sql.AppendLine(" 	case when dfe.CHV_DOCe = '' then dfe.Tensao else '' end Tensao,");
                sql.AppendLine(" 	dfe.CHV_DOCe,");
                // A purpose code of '0' becomes empty, and any other value passes through.
                sql.AppendLine(" 	case dfe.FIN_DOCe when '0' then '' else dfe.FIN_DOCe end FIN_DOCe,");
                sql.AppendLine(" 	dfe.CHV_DOCe_REF,");
                sql.AppendLine("    COALESCE(pcc.DT_ALT, GETDATE()) DT_ALT,");
                sql.AppendLine("    COALESCE(pcc.COD_NAT_CC, 9) COD_NAT_CC,");
                sql.AppendLine("    COALESCE(pcc.IND_CTA, 'A') IND_CTA,");
                sql.AppendLine("    COALESCE(pcc.NIVEL, 1) NIVEL,");
                sql.AppendLine("    COALESCE(pcc.COD_CTA, '') COD_CTA,");
                sql.AppendLine("    COALESCE(pcc.NOME_CTA, '') NOME_CTA,");
                sql.AppendLine("    COALESCE(pcc.COD_CTA_REF, '') COD_CTA_REF,");
                sql.AppendLine("    COALESCE(pcc.CNPJ_EST, '') CNPJ_EST");
                sql.AppendLine("FROM DocumentosFiscaisEnergia dfe");
                sql.AppendLine("LEFT JOIN Pessoas p on p.idPessoa = dfe.idPessoa");
                sql.AppendLine("LEFT JOIN Enderecos e on e.idEndereco = dfe.idEndereco AND e.idPessoa = dfe.idPessoa");
                sql.AppendLine("LEFT JOIN Cidades c on c.idCidade = e.idCidade");
                sql.AppendLine("LEFT JOIN Paises pais on pais.idPais = e.idPais");
                sql.AppendLine("join TabelaCFOP tCFOP on tCFOP.CFOP = dfe.CFOP ");
                sql.AppendLine("left join PContasContabil pcc on pcc.idPCC = tCFOP.idPCC");
                sql.AppendLine("WHERE DataEntrada between @DataInicial AND @DataFinal");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@DataInicial", dtIni);
                da.SelectCommand.Parameters.AddWithValue("@DataFinal", dtFim);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps each bill to Sped.ContaConsumo and inserts it into each existing builder.
        /// </summary>
        public void CadastrarContasConsumo(DateTime dtIni, DateTime dtFim)
        {
            DataTable dt = CarregarContasConsumo(dtIni, dtFim);
            listaStatus.Items.Add("Cadastrando Contas de Consumo [0/" + dt.Rows.Count + "].");
            Application.DoEvents();
            int iControle = 0;
            foreach (DataRow r in dt.Rows)
            {
                iControle++;

                Sped.ContaConsumo cons = new Sped.ContaConsumo();

                cons.idParticipante = Convert.ToInt64(r["idParticipante"]);
                cons.NomeParticipante = r["Nome"].ToString();
                cons.FantasiaParicipante = r["Fantasia"].ToString();
                cons.CPFCNPJParticipante = r["CPFCNPJ"].ToString();
                cons.IE = r["IE"].ToString();
                // codPais comes through the address's own country id and must be non-null.
                cons.CodigoPaisParticipante = Convert.ToInt32(r["codPais"]);
                cons.CodigoMunicipioParticipante = r["codCidade"].ToString();
                // The state comes from the city's idEstado column.
                cons.UFParticipante = r["idEstado"].ToString();
                cons.LogradouroParticipante = r["Logradouro"].ToString();
                cons.NumeroEnderecoParticipante = r["NumEndereco"].ToString();
                cons.ComplementoParticipante = r["Complemento"].ToString();
                cons.BairroParticipante = r["Bairro"].ToString();
                cons.SuframaParticipante = r["Suframa"].ToString();

                cons.ModeloDocumento = r["Modelo"].ToString();
                cons.Serie = r["Serie"].ToString();
                cons.Subserie = r["Subserie"].ToString();
                // The consumption class is copied as text.
                cons.ClasseConsumo = r["Classe"].ToString();
                cons.NumeroDocumento = Convert.ToInt32(r["Numero"]);
                cons.DataEmissao = Convert.ToDateTime(r["DataEmissao"]);
                cons.DataEntrada = Convert.ToDateTime(r["DataEntrada"]);
                cons.ValorDocumento = Convert.ToDecimal(r["ValorTotalDocumento"]);
                cons.ValorDesconto = Convert.ToDecimal(r["DescontoTotal"]);
                cons.ValorFornecido = Convert.ToDecimal(r["ValorTotalFornecido"]);
                cons.ValorServNaoTrib = Convert.ToDecimal(r["ValorNaoTributado"]);
                cons.ValorTerceiros = Convert.ToDecimal(r["ValorTerceiros"]);

                cons.CFOP = Convert.ToInt32(r["CFOP"]);
                // The ICMS CST is taken from idTabelaB alone, as for transport and telecom.
                cons.CSTICMS = Convert.ToInt32(r["idTabelaB"]);
                cons.ValorBCICMS = Convert.ToDecimal(r["BC_ICMS"]);
                cons.AliquotaICMS = Convert.ToDecimal(r["ALIQT_ICMS"]);
                cons.ValorICMS = Convert.ToDecimal(r["ICMS"]);
                cons.ValorBCICMSST = Convert.ToDecimal(r["BC_ICMS_ST"]);
                cons.ValorICMSST = Convert.ToDecimal(r["ICMS_ST"]);

                cons.CSTPIS = Convert.ToInt32(r["CST_PIS"]);
                cons.NatBCCredPIS = r["Nat_BC_Cred_PIS"].ToString();
                cons.ValorBCPIS = Convert.ToDecimal(r["BC_PIS"]);
                cons.AliquotaPIS = Convert.ToDecimal(r["ALIQT_PIS"]);
                cons.ValorPIS = Convert.ToDecimal(r["PIS"]);
                cons.CSTCOFINS = Convert.ToInt32(r["CST_COFINS"]);
                cons.NatBCCredCOFINS = r["Nat_BC_Cred_COFINS"].ToString();
                cons.ValorBCCOFINS = Convert.ToDecimal(r["BC_COFINS"]);
                cons.AliquotaCOFINS = Convert.ToDecimal(r["ALIQT_COFINS"]);
                cons.ValorCOFINS = Convert.ToDecimal(r["COFINS"]);

                // Connection type and voltage arrive already blanked by the query for keyed bills.
                cons.TipoLigacao = Convert.ToString(r["TipoLigacao"]);
                cons.GrupoTensao = Convert.ToString(r["Tensao"]);

                cons.CHV_DOCe = Convert.ToString(r["CHV_DOCe"]);
                cons.FIN_DOCe = Convert.ToString(r["FIN_DOCe"]);
                cons.CHV_DOCe_REF = Convert.ToString(r["CHV_DOCe_REF"]);
                // Bills without an electronic key are marked with IND_DEST '1' and the default
                // emitter's city as destination; keyed bills leave both fields empty.
                if (string.IsNullOrWhiteSpace(cons.CHV_DOCe))
                {
                    cons.IND_DEST = "1";
                    cons.COD_MUN_DEST = EmitentePadrao.CodCidade.ToString();
                }
                else
                {
                    cons.IND_DEST = string.Empty;
                    cons.COD_MUN_DEST = string.Empty;
                }

                // The account record comes from the bill's CFOP.
                cons.PCC = new Registro0500();
                cons.PCC.DT_ALT = Convert.ToDateTime(r["DT_ALT"]);
                cons.PCC.COD_NAT_CC = Convert.ToInt16(r["COD_NAT_CC"]);
                cons.PCC.IND_CTA = r["IND_CTA"].ToString();
                cons.PCC.NIVEL = Convert.ToInt16(r["NIVEL"]);
                cons.PCC.COD_CTA = r["COD_CTA"].ToString();
                cons.PCC.NOME_CTA = r["NOME_CTA"].ToString();
                cons.PCC.COD_CTA_REF = r["COD_CTA_REF"].ToString();
                cons.PCC.CNPJ_EST = r["CNPJ_EST"].ToString();

                // Bills go to both builders.
                if (this.spedF != null) this.spedF.InserirContaConsumo(cons);
                if (this.spedC != null) this.spedC.InserirContaConsumo(cons);

                // Written inside the loop, so with no rows the '[0/0]' line stays.
                this.listaStatus.Items[listaStatus.Items.Count - 1] = "Documentos de Contas de Consumo cadastrados com sucesso!";
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Loads the stock of one reference month: items with a factor-1 barcode, quantity above
        /// zero, non-negative average cost, Tipo 0 and not inactive, each with its ICMS rate.
        /// </summary>
        public DataTable CarregarInventario(int RefMes, int RefAno)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("select");
                // The item code follows the same idItem-plus-idCodBarras pattern as the notes, so
                // inventory lines match the codes of note items with the same barcode.
                sql.AppendLine("    cast(i.idItem as varchar) + cast(icb.idCodBarras as varchar) CPROD,");
                sql.AppendLine("    i.Descricao XPROD,");
                sql.AppendLine("    icb.Codigo EAN,");
                sql.AppendLine("    i.NCM NCM,");
                sql.AppendLine("    icb.idMedida UND,");
                sql.AppendLine("    m.Descricao XMEDIDA, ");
                sql.AppendLine("    i.Tipo, ");
                sql.AppendLine("    COALESCE(i.listaServico, 0) CODSERVICO, ");
                sql.AppendLine("    ii.Quantidade QTD,");
                // The average cost serves as the unit value.
                sql.AppendLine("    ii.CustoMedio UNT,");
                sql.AppendLine("    ie.ALIQT_ICMS PICMS,");
                sql.AppendLine("    0 IND_PROP,");
                sql.AppendLine("    Data");
                sql.AppendLine("from ItensEmitente ie");
                sql.AppendLine("join Itens i on i.idItem = ie.idItem");
                // Fator = 1 picks the base-unit barcode. A product with several factor-1 barcodes
                // appears once per barcode.
                sql.AppendLine("join ItensCodBarras icb on icb.idItem = ie.idItem and icb.Fator = 1");
                sql.AppendLine("join ItensInventario ii on ii.idItem = i.idItem");
                sql.AppendLine("join Medidas m on m.idMedida = icb.idMedida");
                sql.AppendLine("where ii.Quantidade > 0 and ii.CustoMedio >= 0 and i.Tipo = 0 and ii.Inativo = 0");
                // Month and year are matched separately against the inventory's reference columns.
                sql.AppendLine("and ii.RefMes = @refMes and ii.RefAno = @RefAno");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@RefMes", RefMes);
                da.SelectCommand.Parameters.AddWithValue("@RefAno", RefAno);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a Sped.Inventario per stock row and inserts it into spedF with the date UltimoDia
        /// returns for the reference month and the account chosen by idPCC_Inventario. spedF is
        /// used without a null check, so the fiscal builder must exist; GerarSped calls this method
        /// only inside the spedFiscal branch.
        /// </summary>
        public void CadastrarInventario(int RefMes, int RefAno, int idPCC_Inventario)
        {
            DataTable dt = CarregarInventario(RefMes, RefAno);
            listaStatus.Items.Add("Cadastrando Inventário [0/" + dt.Rows.Count + "].");
            Application.DoEvents();
            // Failures in the loop are wrapped with a prefixed message; the load query itself runs
            // before the try.
            try
            {
                int iControle = 0;
                foreach (DataRow r in dt.Rows)
                {
                    iControle++;
                    listaStatus.Items[listaStatus.Items.Count - 1] = "Cadastrando Inventário [" + iControle + "/" + dt.Rows.Count + "].";
                    Application.DoEvents();

                    Sped.Inventario notaFiscal = new Sped.Inventario();

                    // The local is named notaFiscal but holds one inventory line.
                    notaFiscal.CodigoItem = r["CPROD"].ToString();
                    notaFiscal.Descricao = r["XPROD"].ToString();
                    notaFiscal.CodigoBarras = r["EAN"].ToString();
                    // NCM is converted without a fallback, so a null NCM stops the load.
                    notaFiscal.NCM = Convert.ToInt32(r["NCM"]);
                    notaFiscal.UnidadeMedidaSigla = r["UND"].ToString();
                    notaFiscal.UnidadeMedidaDescricao = r["XMEDIDA"].ToString();
                    // The inventory unit fields copy the trade unit, as for note items.
                    notaFiscal.UnidadeMedidaSiglaInventario = notaFiscal.UnidadeMedidaSigla;
                    notaFiscal.UnidadeMedidaDescricaoInventario = notaFiscal.UnidadeMedidaDescricao;

                    notaFiscal.Quantidade = Convert.ToDecimal(r["QTD"]);
                    notaFiscal.ValorUnitario = Convert.ToDecimal(r["UNT"]);
                    // The item value is quantity times average cost: 4 units at 2.50 give 10.00.
                    notaFiscal.ValorItem = notaFiscal.Quantidade * notaFiscal.ValorUnitario;

                    // PICMS comes from ItensEmitente.
                    notaFiscal.AliquotaICMS = Convert.ToDecimal(r["PICMS"]);

                    notaFiscal.CodigoServico = Convert.ToInt32(r["CODSERVICO"]);
                    notaFiscal.TipoItem = Convert.ToInt32(r["Tipo"]);

                    // The account lookup is repeated for every row with the same id. When Exibir
                    // returns null, the item is inserted with a null account.
                    Sped.Registro0500 pcc = null;
                    DALPContasContabil dal = new DALPContasContabil();
                    GENOMA.Modelos.PContasContabil contaC = dal.Exibir(idPCC_Inventario);
                    if (contaC != null)
                    {
                        pcc = new Registro0500();
                        pcc.DT_ALT = contaC.DT_ALT;
                        pcc.COD_NAT_CC = contaC.COD_NAT_CC;
                        pcc.IND_CTA = contaC.IND_CTA;
                        pcc.NIVEL = contaC.NIVEL;
                        pcc.COD_CTA = contaC.COD_CTA;
                        pcc.NOME_CTA = contaC.NOME_CTA;
                        pcc.COD_CTA_REF = contaC.COD_CTA_REF;
                        pcc.CNPJ_EST = contaC.CNPJ_EST;
                    }

                    // All lines share the date UltimoDia returns for the reference month and year.
                    spedF.InserirInventario(notaFiscal, Auxiliar.DetalharData.UltimoDia(RefMes, RefAno), pcc);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao registrar Cupons Fiscais...\n" + ex.Message);
            }

            // Reached only when the loop finishes without an exception.
            this.listaStatus.Items[listaStatus.Items.Count - 1] = "Inventário cadastrado com sucesso!";
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the electronic payment rows from the table-valued function DadosRegistro1601 for
        /// one month and year; that function defines the column set.
        /// </summary>
        public DataTable CarregarPagEletronicos(int RefMes, int RefAno)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("SELECT * FROM DadosRegistro1601(@RefMes, @RefAno)");

                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@RefMes", RefMes);
                da.SelectCommand.Parameters.AddWithValue("@RefAno", RefAno);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps each payment row to a Sped.Registro1601 with its participant and inserts it into
        /// spedF, which must exist; GerarSped calls this method only when the fiscal file is
        /// requested.
        /// </summary>
        public void CadastrarPagEletronico(int RefMes, int RefAno)
        {
            DataTable dt = CarregarPagEletronicos(RefMes, RefAno);
            // The row count is read once and reused in every progress line.
            int totalReg = dt.Rows.Count;
            listaStatus.Items.Add($"Cadastrando Pagamentos Eletrônicos [0/{totalReg}].");
            Application.DoEvents();
            // Failures in the loop are wrapped with a prefixed message; the function call runs
            // before the try.
            try
            {
                int iControle = 0;
                foreach (DataRow r in dt.Rows)
                {
                    iControle++;
                    listaStatus.Items[listaStatus.Items.Count - 1] = $"Cadastrando Pagamentos Eletrônicos [{iControle}/{totalReg}].";
                    Application.DoEvents();

                    Sped.Registro1601 pgto = new Sped.Registro1601();

                    // The two participant codes are kept as text on the record, while COD_PART_IP
                    // is also parsed as the participant's numeric id below.
                    pgto.COD_PART_IP = r["COD_PART_IP"].ToString();
                    pgto.COD_PART_IT = r["COD_PART_IT"].ToString();
                    pgto.TOT_VS = Convert.ToDecimal(r["TOT_VS"]);
                    pgto.TOT_ISS = Convert.ToDecimal(r["TOT_ISS"]);
                    pgto.TOT_OUTROS = Convert.ToDecimal(r["TOT_OUTROS"]);

                    // The participant id is parsed from COD_PART_IP, so that column must hold
                    // digits that fit a long. The municipality code passes through int and back to
                    // text, so a value like '0012' becomes '12'.
                    pgto.participante = new Sped.Participante
                    {
                        idParticipante = Convert.ToInt64(r["COD_PART_IP"]),
                        Nome = r["Reg0150_NOME"].ToString(),
                        CodigoPais = Convert.ToInt32(r["Reg0150_COD_PAIS"]),
                        CPFCNPJ = r["Reg0150_CNPJ"].ToString(),
                        IE = r["Reg0150_IE"].ToString(),
                        CodigoMunicipio = (Convert.ToInt32(r["Reg0150_COD_MUN"])).ToString(),
                        Logradouro = r["Reg0150_END"].ToString(),
                        NumeroEndereco = r["Reg0150_NUM"].ToString(),
                        Complemento = r["Reg0150_COMPL"].ToString(),
                        Bairro = r["Reg0150_BAIRRO"].ToString()
                    };

                    // No null check on spedF; the calling branch in GerarSped has already created
                    // it.
                    spedF.InserirPagamentosEletronicos(pgto);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao registrar Cupons Fiscais...\n" + ex.Message);
            }

            // Reached only when every payment row has been inserted.
            this.listaStatus.Items[listaStatus.Items.Count - 1] = "Pagamentos Eletrônicos cadastrados com sucesso!";
            Application.DoEvents();
        }
    }
}
