/*
 * Lets the user send one or more service records (Atendimentos) as a FastReport document to the
 * screen, a printer, email, a PDF file on disk, or a WhatsApp send. The constructors load the
 * records through BLLAtendimentos, and the Load handler attaches each record's person. Each output
 * builds its report with ObterFormReport, which loads items, attendants, addresses and
 * classification, turns them into related data tables, and passes the checkbox choices and
 * Util.Config values as report variables. Disk saves go through SalvarPDF, which resolves the
 * folder from the stored local configuration or a folder picker and stores the folder back.
 * arquivosSalvos and arquivosOld keep the paths of the latest and earlier saves between clicks, so
 * the notification link and the change-folder link can act on them.
 */
using GENOMA.BLL;
using GENOMA.BLL.Base.Classes;
using GENOMA.BLL.Infraestructure;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using RelatorioFastReport;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmExportarPDF : Form
    {
        /// <summary>
        /// Last report form built. Every action reassigns it right before using it.
        /// </summary>
        private frmReport frmReport;
        private IEnumerable<Atendimentos> listaAtendimentos;
        /// <summary>
        /// Paths from saves before the latest one. SalvarPDF takes the directory of the first entry
        /// as the previous folder, which is where the picker starts and where an existing file may
        /// be moved from.
        /// </summary>
        IList<String> arquivosOld = new List<String>();
        /// <summary>
        /// Paths returned by the latest save, with null or empty results removed. It is empty until
        /// a save succeeds.
        /// </summary>
        IList<String> arquivosSalvos = new List<String>();

        private IEnumerable<Atendimentos> ListaAtendimentos
        {
            get { return listaAtendimentos; }
            // Rebuilds the header label on every assignment. For ids 5 and 7 it reads
            // "Atendimentos: 5, 7"; for one record, "Atendimento: 5".
            set
            {
                lblAtendimentos.Text = "Atendimento" + (value == null || value.Count(x => x.idAtendimento > 0) <= 1 ? string.Empty : "s") + ": ";
                // A null list joins a one-element zero array, giving "0", but the check below then
                // replaces the text.
                lblAtendimentos.Text += string.Join(", ", value?.Select(x => x.idAtendimento) ?? new long[1]);
                // True when the list is null or holds no positive id. The label then gets a
                // crimson warning in place of the id list.
                if (!value?.Any(x => x.idAtendimento > 0) ?? true)
                {
                    lblAtendimentos.Text = "SEM ATENDIMENTOS PARA IMPRESSÃO";
                    lblAtendimentos.ForeColor = Color.Crimson;
                }
                listaAtendimentos = value;
            }
        }

        public frmExportarPDF(Atendimentos atendimentos)
        {
            InitializeComponent();

            // Reloads the record by its id instead of using the passed object, and wraps it in a
            // one-element array.
            ListaAtendimentos = new[] { new BLLAtendimentos().Exibir(atendimentos.idAtendimento) };
        }

        public frmExportarPDF(IEnumerable<long> listaIdAtendimento)
        {
            InitializeComponent();

            ListaAtendimentos = new BLLAtendimentos().Exibir(listaIdAtendimento);
        }

        private void btnBtnTela_Click(object sender, EventArgs e)
        {
            // The null-conditional yields null for a null list, and "?? true" turns that into the
            // warning path, as it does when no id is positive. The other buttons use the same
            // guard.
            if (!ListaAtendimentos?.Any(x => x.idAtendimento > 0) ?? true)
            {
                MessageBox.Show("Não há atendimento para exibição", "Sem Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmReport = ObterFormReport(ListaAtendimentos.ToList());
            frmReport.ImprimirEmTela();
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (!ListaAtendimentos?.Any(x => x.idAtendimento > 0) ?? true)
            {
                MessageBox.Show("Não há atendimento para envio de email", "Sem Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Select is deferred, so a separate one-record report is built each time Anexos is
            // enumerated, giving one PDF named "Atendimento {id}.pdf" per record.
            var emailAtendimento = new EmailAtendimento()
            {
                Atendimentos = ListaAtendimentos,
                Emitente = Util.EmitentePadrao,
                Anexos = ListaAtendimentos.Select(x =>
                {
                    frmReport = ObterFormReport(new[] { x });
                    return frmReport.ObterAnexoEmail($"Atendimento {x.idAtendimento}.pdf");
                })
            };

            var bllEmail = new BLLEmailAtendimento();
            // The client name is filled only when every record has the same person under
            // Pessoas.Comparer. For clients A, A it gives A's name; for A, B it gives an empty
            // string.
            string nomeCliente = ListaAtendimentos?.Select(x => x.Pessoa).Distinct(Pessoas.Comparer)?.Count() == 1 ? ListaAtendimentos.FirstOrDefault()?.Pessoa?.Nome : string.Empty;

            var frm = new frmEnviarEmail(bllEmail.ObterEmail(emailAtendimento), nomeCliente);

            // The handlers are attached before ShowDialog so they fire while the dialog is open.
            frm.AoFalharEnvioDeEmail += Frm_AoFalharEnvioDeEmail;
            frm.AoEnviarEmail += Frm_AoEnviarEmail;

            frm.ShowDialog();
        }

        private void Frm_AoEnviarEmail(object sender, EmailEventArgs e)
        {
            MessageBox.Show("Email enviado com sucesso", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Frm_AoFalharEnvioDeEmail(object sender, EmailEventArgs e)
        {
            MessageBox.Show(e.Erro?.Message, "Erro ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnImpressora_Click(object sender, EventArgs e)
        {
            if (!ListaAtendimentos?.Any(x => x.idAtendimento > 0) ?? true)
            {
                MessageBox.Show("Não há atendimento para impressão", "Sem Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Unlike email, printing puts all records in a single report.
            frmReport = ObterFormReport(ListaAtendimentos);
            frmReport.ImprimirEmImpressora();
        }

        private void ExportarArquivosUnificados()
        {
            // Copies the latest paths into arquivosOld first, so SalvarPDF can find the previous
            // folder.
            arquivosOld = arquivosSalvos.ToList();
            try
            {
                // Writes all records into one PDF. A null result is filtered out, so the list can
                // end up empty. If either exception is thrown, the assignment never happens and
                // arquivosSalvos keeps its earlier paths.
                arquivosSalvos = new[] { SalvarPDF(ListaAtendimentos) }.Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            catch (ApplicationException x)
            {
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            catch (UnauthorizedAccessException x)
            {
                MessageBox.Show(x.Message, "Sem Acesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            lblAlterarCaminho.Visible = true;
        }

        public string ExportarArquivos()
        {
            arquivosOld = arquivosSalvos.ToList();
            int i = 1;
            int qtdAtendimento = ListaAtendimentos.Count();
            try
            {
                // The side-effecting Select updates a progress label for each record, and
                // Application.DoEvents repaints it between files. With 3 records it shows "1 de 3
                // salvos...", then 2, then 3. ToList forces every save to run here. If a later
                // record throws, files already written stay on disk, but arquivosSalvos is not
                // updated.
                arquivosSalvos = ListaAtendimentos.ToList().Select(x => { lblNotificacao.Text = $"{i++} de {qtdAtendimento} salvos..."; Application.DoEvents(); return SalvarPDF(new[] { x }); }).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            catch (ApplicationException x)
            {
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                lblNotificacao.Text = string.Empty;
                return string.Empty;
            }
            catch (UnauthorizedAccessException x)
            {
                MessageBox.Show(x.Message, "Sem Acesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                lblNotificacao.Text = string.Empty;
                return string.Empty;
            }

            lblAlterarCaminho.Visible = true;

            // Returns the first record's path. The click handlers ignore this value.
            return arquivosSalvos[0];
        }

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            if (!ListaAtendimentos?.Any(x => x.idAtendimento > 0) ?? true)
            {
                MessageBox.Show("Não há atendimento para gravação", "Sem Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // chkUnificar chooses one combined file or one file per record. It stays unchecked and
            // hidden when there is only one record.
            if (chkUnificar.Checked)
                ExportarArquivosUnificados();
            else
                ExportarArquivos();
        }

        private string SalvarPDF(IEnumerable<Atendimentos> listaAtendimentos)
        {
            var bllConfiguracaoLocal = new BLLConfiguracaoLocal();
            // The configuration is re-read on every call and is keyed by the default emitter's id.
            var configuracaoLocal = bllConfiguracaoLocal.Exibir(Util.EmitentePadrao.idEmitente);
            FolderBrowserDialog fbd = null;

            // On the first save arquivosOld is empty, and Path.GetDirectoryName(null) returns
            // null, so there is no previous folder.
            string pasta = Path.GetDirectoryName(arquivosOld.FirstOrDefault());
            // Directory.Exists returns false for a null path, so a missing stored folder also
            // opens the picker.
            if (!Directory.Exists(configuracaoLocal?.CaminhoArquivoAtendimentosPDF))
            {
                fbd = new FolderBrowserDialog { SelectedPath = pasta };
                lblNotificacao.Text = string.Empty;
                // Cancelling throws, and the callers catch this and show "Pasta não selecionada".
                if (fbd.ShowDialog() != DialogResult.OK)
                    throw new ApplicationException("Pasta não selecionada");
                configuracaoLocal.CaminhoArquivoAtendimentosPDF = fbd.SelectedPath;
            }

            string pathFolder = string.IsNullOrEmpty(configuracaoLocal?.CaminhoArquivoAtendimentosPDF) ? fbd?.SelectedPath : configuracaoLocal?.CaminhoArquivoAtendimentosPDF;

            if (string.IsNullOrEmpty(pathFolder))
                return null;

            // Without write access, the previous folder is stored as the configured path, the
            // notification points to it when known, and the callers receive the exception.
            if (!CurrentUserSecurity.HasAccess(new DirectoryInfo(pathFolder), FileSystemRights.Write))
            {
                configuracaoLocal.CaminhoArquivoAtendimentosPDF = pasta;
                configuracaoLocal.IdEmitente = Util.EmitentePadrao.idEmitente;
                bllConfiguracaoLocal.Gravar(configuracaoLocal);
                lblNotificacao.Text = string.IsNullOrEmpty(pasta) ? string.Empty : "Arquivo salvo na pasta: " + pasta + "\\";
                throw new UnauthorizedAccessException("Acesso à pasta negado");
            }

            string arquivo = null;
            int sizeOfFile = 0;
            List<long> atendimentos = listaAtendimentos?.Select(x => x.idAtendimento)?.ToList();
            string limiter = string.Empty;
            // Joins the ids with "_". While the name is longer than 100 characters, the first half
            // of the ids is dropped and " (...)" is appended. For 20 eight-digit ids: 179
            // characters, then the last 10 ids plus " (...)" give 95 characters, and the loop
            // stops.
            do
            {
                arquivo = string.Join("_", atendimentos) + limiter;
                sizeOfFile = arquivo.Length;
                atendimentos.RemoveRange(0, atendimentos.Count / 2);
                limiter = " (...)";
            } while (sizeOfFile > 100);

            string newPath = pathFolder + "\\" + arquivo + ".pdf";
            string oldPath = pasta + "\\" + arquivo + ".pdf";
            // An unlocked file of the same name in the previous folder is moved, not regenerated,
            // so it keeps the content it was rendered with.
            if (File.Exists(oldPath) && !File.Exists(newPath) && ArquivoPodeSerAlterado(oldPath))
            {
                File.Move(oldPath, newPath);
            }
            else
            {
                // When the target exists but is locked or read-only, the warning is shown, and its
                // path is still returned and counted as saved.
                if (File.Exists(newPath) && !ArquivoPodeSerAlterado(newPath))
                {
                    MessageBox.Show("O PDF do arquivo " + arquivo + ".pdf já existe na pasta e não foi possível atualiza-lo.", "Falha de acesso...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return newPath;
                }

                if (File.Exists(oldPath) && ArquivoPodeSerAlterado(oldPath))
                    File.Delete(oldPath);

                // Renders the report to PDF bytes and writes them, replacing any existing file.
                frmReport = ObterFormReport(listaAtendimentos);
                File.WriteAllBytes(newPath, frmReport.ObterPDF());
            }

            configuracaoLocal.CaminhoArquivoAtendimentosPDF = pathFolder;
            // An IdEmitente of 0 is treated as no stored row, so Gravar is called. Otherwise
            // Alterar updates the row for the default emitter.
            if (configuracaoLocal.IdEmitente == 0)
            {
                configuracaoLocal.IdEmitente = Util.EmitentePadrao.idEmitente;
                bllConfiguracaoLocal.Gravar(configuracaoLocal);
            }
            else bllConfiguracaoLocal.Alterar(configuracaoLocal, WhereCollection<ConfiguracaoLocal>.CreateWhere(x => x.IdEmitente, Util.EmitentePadrao.idEmitente));

            string folderPath = pathFolder;
            // Shortens the folder shown to 60 characters. "C:\X\Y\Z" becomes "(...)\Y\Z". Later
            // passes drop the "(...)" and the next segment and add the prefix again, so each pass
            // after the first removes one real folder.
            while (folderPath.Length > 60)
            {
                var caminhos = folderPath.Split('\\');
                folderPath = "(...)\\" + string.Join("\\", caminhos.Skip(2));
            }
            lblNotificacao.Text = "Arquivo salvo na pasta: " + folderPath + "\\";

            return newPath;
        }

        private bool ArquivoPodeSerAlterado(string caminhoArquivo)
        {
            // A file counts as changeable only when no other process has it open and the current
            // user has write rights.
            return !Win32Processes.AbertoEmOutroProcesso(caminhoArquivo) && CurrentUserSecurity.HasAccess(caminhoArquivo, FileSystemRights.Write);
        }


        private void frmExportarPDF_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches the form even while a child control
            // has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private frmReport ObterFormReport(IEnumerable<Atendimentos> atendimentos)
        {
            BLLPessoas bllPessoas = new BLLPessoas();
            List<long> listaIdAtendimento = atendimentos?.Select(x => x.idAtendimento)?.ToList();
            IEnumerable<AtendimentosItens> itens = new BLLAtendimentosItens().Exibir(listaIdAtendimento);
            IEnumerable<Pessoas> pessoasAtendentes = bllPessoas.Exibir(itens.Select(x => x.idAtendente));
            IEnumerable<Pessoas> pessoas = atendimentos.Select(x => x.Pessoa);
            IEnumerable<Enderecos> enderecos = new BLLEnderecos().ExibirPorPessoas(pessoas);
            // Two Vias rows per record, numbered 1 and 2, keyed by the record id.
            IEnumerable<NumeroDeVias> vias = atendimentos.Select(x => new NumeroDeVias { CodigoChave = x.idAtendimento, Via = 1 }).Concat(atendimentos.Select(x => new NumeroDeVias { CodigoChave = x.idAtendimento, Via = 2 }));

            // GroupJoin is deferred. When it is enumerated, it writes the item list onto the
            // shared Atendimentos objects.
            atendimentos = atendimentos.GroupJoin(itens,
                    atendimento => atendimento.idAtendimento,
                    item => item.idAtendimento,
                    (a, i) => { a.Itens = i.ToList(); return a; });

            IEnumerable<AtendimentosClasse> respAtendimentosClasse = new BLLAtendimentosClasse().ObterClassificacaoPorIdAtendimento(atendimentos.Select(x => x?.idAtendimento ?? 0));
            // The inner Join keeps only records that have a classification row. ToList runs the
            // GroupJoin above, so the items are attached at this point.
            atendimentos = atendimentos.Join(respAtendimentosClasse, atendimento => atendimento.idAtendimento, atendimentoClasse => atendimentoClasse.IdAtendimento,
                                             (atendimento, atendimentoClasse) => { atendimento.AtendimentosClasse = atendimentoClasse; return atendimento; }).ToList();

            // Fills in each record's address and person from the loaded lists, leaving null where
            // there is no match.
            atendimentos = atendimentos.Select(atendimento =>
            {
                atendimento.Endereco = enderecos.FirstOrDefault(endereco => endereco.idEndereco == atendimento.idEndereco);
                atendimento.Pessoa = pessoas.FirstOrDefault(pessoa => pessoa.idPessoa == atendimento.idPessoa);
                return atendimento;
            });

            // Records with no items get one placeholder item, with the current user as attendant,
            // so every record has a row in AtendimentosItens.
            List<AtendimentosItens> resitemPadrao = atendimentos.Where(x => !itens.Any(y => y.idAtendimento == x.idAtendimento))
               .Select(atendimentoDefault =>
                   new AtendimentosItens
                   {
                       idAtendimento = atendimentoDefault.idAtendimento,
                       idCliente = atendimentoDefault.idPessoa,
                       idAtendente = Util.UsuarioAtual.idPessoa
                   }).ToList();

            // The item rows are expanded for two copies when chkImpDuasVias is checked, and for
            // one otherwise. An indeterminate chkImprimirValores still reads as Checked, so the
            // single checked product or service box decides its variable. For example, Valores on
            // and produtos off gives ImprimirValores_Produtos false.
            return new frmReport(Resources.frxAtendimentos, new[]
            {
                Util.EmitentePadrao.ToDataTable(),
                atendimentos.ToDataTable(),
                pessoas.ToDataTable(),
                new[] { Util.UsuarioAtual }.Concat(pessoasAtendentes).ToDataTable("Atendentes"),
                enderecos.ToDataTable(),
                vias.ToDataTable(),
                itens.Concat(resitemPadrao).ToDataTable_NumeroDeVias(chkImpDuasVias.Checked ? 2 : 1),
            }).AddRelations("Atendimentos", "AtendimentosItens", "idAtendimento")
              .AddRelations("Atendentes", "AtendimentosItens", "idPessoa", "idAtendente")
              .AddRelations("Pessoas", "AtendimentosItens", "idPessoa", "idCliente")
              .AddRelations("Enderecos", "AtendimentosItens", "idPessoa", "idCliente")
              .AddRelations("Vias", "AtendimentosItens", "CodigoChave", "idAtendimento")
              .AddRelations("AtendimentosFormaPagto", "Atendimentos", "idAtendimento")
              .AddVariaveis("ImprimirValores_Produtos", chkImprimirValores.Checked && chkImpValProdutos.Checked)
              .AddVariaveis("ImprimirValores_Servicos", chkImprimirValores.Checked && chkImpValServicos.Checked)
              .AddVariaveis("ImprimirValores_Total", chkImpValTotal.Checked)
              .AddVariaveis("ImprimirDocumentos", chkImprimirDocumentos.Checked)
              .AddVariaveis("ImprimirEndereco", chkImprimirEndereco.Checked)
              .AddVariaveis("ImprimirTelefones", chkImprimirTelefones.Checked)
              .AddVariaveis("ImprimirCanhoto", chkCanhoto.Checked)
              .AddVariaveis("ImprimirDeclaracao", chkDeclaracao.Checked)
              .AddVariaveis("ImprimirLinhaAssinatura", Util.Config.xLinhaAssin)
              .AddVariaveis("ZerarAcrescimo", Util.Config.ZerarAcrescimo)
              .AddVariaveis("ZerarDesconto", Util.Config.ZerarDesconto)
              .AddVariaveis("ImprimirEspacoParaAssinatura", Util.Config.EspacoAssinatura)
              .AddVariaveis("ImprimirFormaPagamento", Util.Config.FormaPagamento)
              .AddVariaveis("ImprimirMarca", Util.Config.AtendImpMarca)
              .AddVariaveis("OcultarDesconto", Util.Config.OcultarDesconto)
              .AddVariaveis("OcultarAcrescimo", Util.Config.OcultarAcrescimo)
              .AddVariaveis("MostrarNCM", Util.Config.AtendImpNCM)
              .AddVariaveis("ImprimirQuantidadeEmEstoque", Util.Config.xImpQtdEstoque)
              .AddVariaveis("CabecalhoPrimeiraColunaItens", Util.Config.AtendPrimColItensDescription)
              .AddVariaveis("InfoPrimeiraColunaItens", Util.Config.AtendPrimColItens)
              .AddVariaveis("ImprimirIdentificadores", chkIdentificadores.Checked)
              .AddVariaveis("TituloIdentificador_1", Util.Config.TituloIdent1)
              .AddVariaveis("TituloIdentificador_2", Util.Config.TituloIdent2)
              .AddVariaveis("TituloIdentificador_3", Util.Config.TituloIdent3)
              .AddVariaveis("TituloIdentificador_4", Util.Config.TituloIdent4)
              .AddVariaveis("TituloIdentificador_5", Util.Config.TituloIdent5)
              .AddVariaveis("AutoCentro", Util.Config.autoCentro)
              .AddVariaveis("AutoInfoAtendimentos", Util.Config.AutoInfoAtendimentos)
                .EstiloFonte(Util.Config.TamanhoFonte);
        }

        /// <summary>
        /// Row type for the Vias table, holding a record id and a copy number.
        /// </summary>
        public class NumeroDeVias : ModelBase
        {
            public long CodigoChave { get; set; }
            public int Via { get; set; }
        }

        /// <summary>
        /// True when exactly one path was saved. This includes a per-record export of a single
        /// record.
        /// </summary>
        private bool Unificado => arquivosSalvos?.Count == 1;

        private void lblNotificacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbrirPastaDoPdfSalvo();
        }

        public void AbrirPastaDoPdfSalvo()
        {
            if (!arquivosSalvos?.Any() ?? true)
                return;

            var arquivo = arquivosSalvos.FirstOrDefault();
            // For one file, Explorer opens with that file selected. For several, only the folder
            // of the first file is opened.
            if (Unificado)
                Process.Start("explorer.exe", "/select, \"" + arquivo + "\"");
            else
                Process.Start(Path.GetDirectoryName(arquivo));
        }

        private void lvlAlterarCaminho_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var bllConfiguracaoLocal = new BLLConfiguracaoLocal();
            // Deleting the stored configuration makes SalvarPDF's folder check fail, so the picker
            // opens again.
            bllConfiguracaoLocal.Excluir(WhereCollection<ConfiguracaoLocal>.CreateWhere(x => x.IdEmitente, Util.EmitentePadrao.idEmitente));
            // Adds the latest paths to the old ones, so existing files can be moved from the
            // previous folder.
            arquivosOld = arquivosOld.Concat(arquivosSalvos).ToList();
            try
            {
                // Repeats the mode of the last save, taken from Unificado and not from
                // chkUnificar.
                if (Unificado)
                    arquivosSalvos = new[] { SalvarPDF(ListaAtendimentos) }.Where(x => !string.IsNullOrEmpty(x)).ToList();
                else
                    arquivosSalvos = ListaAtendimentos.ToList().Select(x => SalvarPDF(new[] { x })).Where(x => !string.IsNullOrEmpty(x)).ToList();
            }
            catch (ApplicationException x)
            {
                lblNotificacao.Text = string.Empty;
                MessageBox.Show(x.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (UnauthorizedAccessException x)
            {
                lblNotificacao.Text = string.Empty;
                MessageBox.Show(x.Message, "Sem Acesso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void chkImpValProdutos_CheckedChanged(object sender, EventArgs e)
        {
            // XOR is true when exactly one of produtos and serviços is checked. The master box is
            // then shown as indeterminate and disabled. When both match, it is enabled and set to
            // match them.
            bool isImpValProdServ = chkImpValProdutos.Checked ^ chkImpValServicos.Checked;
            chkImprimirValores.Enabled = !isImpValProdServ;
            if (isImpValProdServ)
            {
                chkImprimirValores.CheckState = CheckState.Indeterminate;
            }
            else
            {
                // Setting Unchecked first runs the master handler, which disables both sub-boxes.
                // If both were off, they stay disabled. If both were on, Checked = true re-enables
                // them.
                chkImprimirValores.CheckState = CheckState.Unchecked;
                chkImprimirValores.Checked = chkImpValProdutos.Checked;
            }
        }

        private void chkImpValServicos_CheckedChanged(object sender, EventArgs e)
        {
            // Same logic as the products handler, so either box triggers it.
            bool isImpValProdServ = chkImpValProdutos.Checked ^ chkImpValServicos.Checked;
            chkImprimirValores.Enabled = !isImpValProdServ;
            if (isImpValProdServ)
            {
                chkImprimirValores.CheckState = CheckState.Indeterminate;
            }
            else
            {
                chkImprimirValores.CheckState = CheckState.Unchecked;
                chkImprimirValores.Checked = chkImpValProdutos.Checked;
            }
        }

        private void chkImprimirValores_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the master box while both sub-boxes are off checks both of them again.
            if (!chkImpValServicos.Checked && !chkImpValProdutos.Checked && chkImprimirValores.Checked)
            {
                chkImpValServicos.Checked = true;
                chkImpValProdutos.Checked = true;
            }
            // The sub-boxes can be edited only while the master box reads as checked, which
            // includes indeterminate.
            chkImpValProdutos.Enabled = chkImprimirValores.Checked;
            chkImpValServicos.Enabled = chkImprimirValores.Checked;
        }

        private void frmExportarPDF_Load(object sender, EventArgs e)
        {
            // The stub option starts from the stored configuration.
            chkCanhoto.Checked = Util.Config.xAtendFixCanhoto;
            BLLPessoas bllPessoas = new BLLPessoas();
            IEnumerable<Pessoas> pessoas = bllPessoas.Exibir(ListaAtendimentos?.Select(x => x.idPessoa));

            // Assigning through the property rebuilds the label. The GroupJoin is deferred, so
            // each later enumeration reattaches each record's first matching person.
            ListaAtendimentos = ListaAtendimentos.GroupJoin(pessoas,
                    atendimento => atendimento.idPessoa,
                    pessoa => pessoa.idPessoa,
                    (a, p) => { a.Pessoa = p.FirstOrDefault(); return a; });

            chkUnificar.Visible = ListaAtendimentos?.Count() > 1;
            chkIdentificadores.Text = $"Identificadores: {Util.Config.TituloIdent1}, {Util.Config.TituloIdent2}, {Util.Config.TituloIdent3}, {Util.Config.TituloIdent4}, {Util.Config.TituloIdent5}";
        }

        private void btnWhats_Click(object sender, EventArgs e)
        {
            if (!ListaAtendimentos?.Any(x => x.idAtendimento > 0) ?? true)
            {
                MessageBox.Show("Não há atendimento para envio", "Sem Atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Uses the same export paths as the file button, with the branches in the opposite
            // order.
            if (!chkUnificar.Checked)
                ExportarArquivos();
            else
                ExportarArquivosUnificados();

            // When the export throws, arquivosSalvos keeps its earlier paths, and these checks
            // look at those.
            if (arquivosSalvos.Count == 0)
            {
                MessageBox.Show($"Nenhum arquivo para enviar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // WhatsApp takes exactly one file, so several records need chkUnificar checked.
            if (arquivosSalvos.Count > 1)
            {
                MessageBox.Show("É necessário que haja apenas 1 arquivo para enviar.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Sends the first record with the single saved PDF path.
            var frm = new frmEnviarWhats(listaAtendimentos.First(), arquivosSalvos[0]);
            frm.ShowDialog();
        }
    }
}
