using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    /// <summary>
    /// Operações gerais do sistema: data e hora do servidor, conexões, menu, CFOP, comandos SQL
    /// e os modelos HTML dos e-mails. Os dados vêm de DALGeral e de Dados.
    /// </summary>
    public static class BLLGeral
    {
        #region Servidor e conexões

        /// <summary>Data e hora do servidor de banco de dados.</summary>
        public static DateTime DataHoraServidor => DALGeral.DataHoraServidor;

        /// <summary>Grava o logotipo do emitente padrão como logotipo.png na pasta do programa.</summary>
        public static void AtualizarLogoTipo() => DALGeral.AtualizarLogoTipo();

        public static bool VerificarConexao() => DALGeral.VerificarConexao();

        public static List<Conexoes> DadosConexoesERP() => Dados.DadosConexoesERP();

        public static bool GravarDadosConexoesERP(List<Conexoes> conexoes) => Dados.GravarDadosConexoesERP(conexoes);

        public static List<Conexoes> ListarBasesMesmaInstancia(Conexoes conexao, bool simples = false) => Dados.ListarBasesMesmaInstancia(conexao, simples);

        public static void AtualizaBancoDados() => Dados.AtualizaBancoDados();

        #endregion

        #region Rotinas do banco de dados

        public static bool Gravar_inventario() => DALGeral.GravarInventario();

        public static bool Gravar_metas() => DALGeral.GravarMetas();

        public static bool Gravar_prevfinanc() => DALGeral.GravarPrevfinanc();

        public static bool ExecutarSQL(StreamReader sql) => DALGeral.ExecutarSQL(sql);

        public static int ExecutarSQL(StringBuilder sql) => DALGeral.ExecutarSQL(sql);

        public static DataTable ExecutarSQLDataTable(StringBuilder sql) => DALGeral.ExecutarSQLDataTable(sql);

        public static bool VerificarTriggerInativa(string trigger) => DALGeral.VerificarTriggerInativa(trigger);

        public static int ObterProximoValor() => DALGeral.ObterProximoValor();

        #endregion

        #region Consultas

        public static List<Lembretes> DadosLembretes() => DALGeral.DadosLembretes();

        /// <summary>Os meses com documentos fiscais; a lista vazia (não null, como o DAL devolve) sem nenhum documento.</summary>
        public static List<DadosPeriodosDFs> RelatPeriodos(int idEmitente) => DALGeral.RelatPeriodos(idEmitente) ?? new List<DadosPeriodosDFs>();

        /// <summary>Com cfop 0, todos os CFOP; com outro valor, só aquele código.</summary>
        public static List<CFOP> ListaCFOP(short cfop = 0) => DALGeral.ListaCFOP(cfop);

        public static List<MenuLateral> Menu() => DALGeral.Menu();

        /// <summary>Favoritos da pessoa sob a sua pasta "Favoritos" (id 0, a única linha sem superior); null sem nenhum.</summary>
        public static List<MenuLateral> MenuFavoritos(long idPessoa) => DALGeral.Menu(idPessoa)?.Prepend(new MenuLateral { Descricao = "Favoritos" }).ToList();

        public static bool MenuAddFavoritos(int idMenu) => DALGeral.MenuAddFavoritos(idMenu);

        public static bool MenuRemoveFavoritos(int idMenu) => DALGeral.MenuRemoveFavoritos(idMenu);

        #endregion

        #region NF-e / NFC-e

        /// <summary>Endereço da consulta da NF-e pela chave de acesso no portal nacional.</summary>
        public static string LinkNota(string chaveNFe, bool homologacao) =>
            (homologacao ? "http://hom.nfe.fazenda.gov.br" : "http://www.nfe.fazenda.gov.br") +
            "/Portal/consultaRecaptcha.aspx?tipoConsulta=resumo&tipoConteudo=7PhJ+gAVw2g=&nfe=" + chaveNFe;

        /// <summary>
        /// Verifica se a venda pode sair em NFC-e: consumidor final não contribuinte (sem IE), da
        /// mesma UF do emitente e com CPF/CNPJ válido quando informado. Sem os dados, usa os do
        /// atendimento. Avisa o motivo e devolve false quando não pode.
        /// </summary>
        public static bool AnalisarUsoNFCe(Atendimentos atendimento, string cpfcnpj = "", string ie = "", string uf = "")
        {
            if (atendimento != null)
            {
                if (string.IsNullOrEmpty(cpfcnpj)) cpfcnpj = atendimento.CPFCNPJ;
                if (string.IsNullOrEmpty(ie)) ie = atendimento.Endereco?.IE;
                if (string.IsNullOrEmpty(uf)) uf = atendimento.Endereco?.idUF;
            }

            string mensagem = null;
            if (!string.IsNullOrWhiteSpace(Converter.toNumeros(ie)))
                mensagem = "Consumidor contribuinte do ICMS (com Inscrição Estadual).\nEmita uma NF-e para esta venda.";
            else if (!string.IsNullOrWhiteSpace(uf) && EmitentePadrao != null && !uf.Equals(EmitentePadrao.idEstado, StringComparison.OrdinalIgnoreCase))
                mensagem = "Consumidor de outra UF (" + uf + ").\nA NFC-e só é emitida em operações dentro do estado; emita uma NF-e.";
            else if (!string.IsNullOrWhiteSpace(Converter.toNumeros(cpfcnpj)) && !Verificar.isCPFCNPJ(cpfcnpj, false))
                mensagem = "CPF/CNPJ do consumidor inválido: " + cpfcnpj;

            if (mensagem == null) return true;
            MessageBox.Show(mensagem, "NFC-e...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        #endregion

        #region Modelos HTML dos e-mails

        const string Assinatura =
            "<font face='Arial' style='font-size:10px; font-weight:bold'><hr />Mensagem gerada automaticamente. Não é necessário responder.</font>";

        static string Corpo(string texto) =>
            "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /></head><body>" +
            "<font face='Arial' style='font-size:13px;'><p align='justify'>" + texto + "</p></font>" + Assinatura + "</body></html>";

        /// <summary>{0} número, {1} série, {2} empresa, {3} total, {4} chave de acesso, {5} telefone, {6} cliente, {7} link da consulta.</summary>
        public static StringBuilder EnvioNFeHTML => new StringBuilder(Corpo(
            "Prezado(a) {6},<br /><br />Você está recebendo a Nota Fiscal Eletrônica número {0}, série {1} de {2}, no valor de {3}.<br /><br />" +
            "Consulte sua autenticidade em <a href='{7}'>{7}</a>, utilizando a chave de acesso {4}.<br /><br />" +
            "Atenciosamente,<br />{2}<br />Telefone: {5}"));

        /// <summary>{0} número, {1} série, {2} empresa, {3} chave de acesso, {4} protocolo, {5} telefone, {6} link da consulta.</summary>
        public static StringBuilder EnvioCCeHTML => new StringBuilder(Corpo(
            "Prezado cliente,<br /><br />Você está recebendo a Carta de Correção Eletrônica referente a NF-e número {0}, série {1} de {2}.<br /><br />" +
            "Consulte sua autenticidade em <a href='{6}'>{6}</a>, utilizando a chave de acesso {3}, protocolo {4}.<br /><br />" +
            "Atenciosamente,<br />{2}<br />Telefone: {5}"));

        /// <summary>{0} número, {1} série, {2} empresa, {3} total, {4} chave de acesso, {5} telefone, {6} QR Code.</summary>
        public static StringBuilder EnvioNFCeHTML => new StringBuilder(Corpo(
            "Prezado cliente,<br /><br />Você está recebendo a NFC-e número {0}, série {1} de {2}, no valor de {3}.<br /><br />" +
            "Chave de acesso: {4}<br />Consulta: <a href='{6}'>{6}</a><br /><br />Atenciosamente,<br />{2}<br />Telefone: {5}"));

        /// <summary>{0} número, {1} série, {2} empresa, {3} telefone.</summary>
        public static StringBuilder EnvioMDFeHTML => new StringBuilder(Corpo(
            "Prezado cliente,<br /><br />Você está recebendo o Manifesto Eletrônico de Documentos Fiscais número {0}, série {1} de {2}.<br /><br />" +
            "Atenciosamente,<br />{2}<br />Telefone: {3}"));

        /// <summary>{0} empresa, {1} número do atendimento, {2} telefone, {3} cliente.</summary>
        public static StringBuilder EnvioAtendimentoHTML => new StringBuilder(Corpo(
            "Prezado(a) {3},<br /><br />Segue o atendimento número {1} de {0}.<br /><br />Atenciosamente,<br />{0}<br />Telefone: {2}"));

        /// <summary>Marcadores entre colchetes trocados por quem envia ([Nome_Pagador], [Numero_Documento] ...).</summary>
        public static StringBuilder EnvioNFSeHTML => new StringBuilder(Corpo(
            "Prezado(a) [Nome_Pagador] ([CPF_CNPJ] [CPFCNPJ_Pagador]),<br /><br />" +
            "Você está recebendo a Nota Fiscal de Serviços Eletrônica número [Numero_Documento], emitida em [Emissao] por [Nome_Beneficiario] (CNPJ [CNPJ_Beficiario]), " +
            "no valor de [Valor] ([Valor_Extenso]).<br />Código de autenticidade: [Codigo_Autenticidade]<br />Chave de acesso: [Chave_Acesso]<br /><br />" +
            "Atenciosamente,<br />[Nome_Beneficiario]<br />Telefone: [Fone_Beneficiario]<br />[Ano]"));

        /// <summary>Marcadores entre colchetes trocados por quem envia ([Nome_Pagador], [Numero_Boleto] ...).</summary>
        public static StringBuilder EnvioBoletoHTML => new StringBuilder(Corpo(
            "Prezado(a) [Nome_Pagador] ([CPF_CNPJ] [CPFCNPJ_Pagador]),<br /><br />" +
            "Segue o boleto [Numero_Boleto] referente ao documento [Numero_Documento], no valor de [Valor] ([Valor_Extenso]), com vencimento em [Vencimento].<br /><br />" +
            "Atenciosamente,<br />[Razao_Beneficiario] - [Fantasia_Beneficiario] (CNPJ [CNPJ_Beficiario])<br />Telefone: [Fone_Beneficiario]<br />[Ano]"));

        #endregion
    }
}
