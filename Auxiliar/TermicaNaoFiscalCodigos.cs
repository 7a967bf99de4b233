using System;
using System.Windows.Forms;
using ImpressaoBematech.Modelos;
using System.Collections.Generic;
using ImpressaoBematech.Interfaces;

namespace Auxiliar
{
    public class TermicaNaoFiscalCodigos
    {
        #region Enumeradores Públicos
        public const int IMPRESSORA_NAO_BEMATECH = -1;
        public const int MP20TH_MP2000CI_MP2000TH_MP2100TH = 0;
        public const int MP20CI_MP20MI_MP20S = 1;
        public const int BLOCOS_TERMICOS_COM_COMUNICACAO_SERIAL_DTR_DSR = 2;
        public const int BLOCO_112MM = 3;
        public const int THERMAL_KIOSK = 4;
        public const int MP4000TH = 5;
        public const int MP4200TH = 7;
        public const int MP2800TH = 9;
        #endregion //Enumeradores
        private IBematech impressoraBematech;
        #region Métodos Públicos
        /// <summary>
        /// Retorna a quantidade de caracteres por linha para texto condensado na impressora
        /// </summary>
        public int TamanhoCaracteresPagina_Condensado
        {
            get => impressoraBematech?.QuantidadesCaracteresNaLinha_Condensado ?? 57;
        }
        /// <summary>
        /// Retorna a quantidade de caracteres por linha para texto expandido na impressora
        /// </summary>
        public int TamanhoCaracteresPagina_Expandido
        {
            get => impressoraBematech?.QuantidadesCaracteresNaLinha_Expandido ?? 24;
        }
        /// <summary>
        /// Retorna a quantidade de caracteres por linha para texto normal na impressora (nem condensado nem expandido)
        /// </summary>
        public int TamanhoCaracteresPagina_Normal
        {
            get => impressoraBematech?.QuantidadesCaracteresNaLinha_Normal ?? 48;
        }
        /// <summary>
        /// Retorna a margem inicial da impressora. 
        /// Impressoras como Bematech-3260, Bematech-4000TH, etc. precisam de caracteres iniciais diferentes
        /// </summary>
        public string MargemInicial
        {
            get => impressoraBematech?.MargemInicial;
        }
        private Dictionary<int, Func<string, IBematech>> dicModeloImpressora = new Dictionary<int, Func<string, IBematech>>()
        {
            { -1                     , null },
            { MP20TH_MP2000CI_MP2000TH_MP2100TH, (porta) => { return new Bematech_2100TH(porta); } },
            { MP20CI_MP20MI_MP20S                  , null },
            { BLOCOS_TERMICOS_COM_COMUNICACAO_SERIAL_DTR_DSR, null },
            { BLOCO_112MM                       , null },
            { THERMAL_KIOSK                     , null },
            { MP4000TH                          , (porta) => { return new Bematech_4000TH(porta); } },
            { MP4200TH                          , (porta) => { return new Bematech_4200TH(porta); } },
            { MP2800TH                          , (porta) => { return new Bematech_2800TH(porta); } }
        };
          
        #endregion //Métodos Públicos
        /// <summary>
        /// Método construtor
        /// </summary>
        public TermicaNaoFiscalCodigos() { }
        /// <summary>
        /// Método construtor
        /// </summary>
        /// <param name="codigoImpressora">Modelo da impressora (Ex. TermicaNaoFiscalCodigos.MP20TH_MP2000CI_MP2000TH_MP2100TH)</param>
        /// <param name="porta">Porta de comunicação com a impressora. Ex: USB001 ou LPT1</param>
        public TermicaNaoFiscalCodigos(int codigoImpressora, string porta)
        {
            impressoraBematech = dicModeloImpressora?[codigoImpressora]?.Invoke(porta);
        }

        /// <summary>
        /// Retorna sequência de comandos para impressão do código de barras linear COD128 de até 13 dígitos.
        /// </summary>
        /// <param name="texto">Sequência numérica de até 13 dígitos</param>
        public string MontarCod128(string texto)
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            return impressoraBematech.MontarCod128(texto, 60, 3);
        }

        /// <summary>
        /// Retorna o texto em Negrito com fonte condensado e escolhe a fonte como condensada permanentemente.
        /// </summary>
        public string Negrito_ComCondensadoFixo(string texto)
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            return Negrito(Condensado(texto)) + FixarFonte_Condensada();
        }

        /// <summary>
        /// Retorna a Sequência de Comandos para Impressão de texto em Negrito
        /// </summary>
        /// <param name="texto">Texto ou parte de texto que será formatado em Negrito</param>
        public string Negrito(string texto)
        {
            string Comando = "\u001B" + "E" + texto + "\u001B" + "F";
            return impressoraBematech?.Negrito(texto) ?? Comando;
        }

        /// <summary>
        /// Retorna a sequência de comandos para impressão de código QR
        /// </summary>
        public string MontarQRCode(string texto)
        {
            return impressoraBematech.MontarQRCode(texto);
        }
 
        /// <summary>
        /// Retorna a Sequência de Comandos para Impressão de texto Condensado
        /// </summary>
        /// <param name="texto">Texto ou parte de texto que será Condensado</param>
        public string Condensado(string texto)
        {
            string Comando = ((char)15) + texto + ((char)18);
            return impressoraBematech?.Condensando(texto) ?? Comando;
        }

        /// <summary>
        ///   Retorna a sequência de comandos impressos e códigos para a impressora de guilhotina
        /// </summary>
        public string Guilhotina()
        {
            return SaltarLinha(3) + (impressoraBematech?.AtivarGuilhotina() ?? "\u001Bm");
        }

        /// <summary>
        /// Retorna a Sequência de Comandos para Impressão de pular para próxima linha
        /// </summary>
        /// <param name="qtdLinhas">Quantidade de linhas a serem puladas</param>
        public string SaltarLinha(int qtdLinhas)
        {
            string pularLinha = string.Empty;
            for (int i = 0; i < qtdLinhas; i++)
            {
                pularLinha += "\n";
            }
            return impressoraBematech?.InserirQuebraDeLinha(qtdLinhas) ?? pularLinha;
        }

        /// <summary>
        /// Retorna a Sequência de Comandos para Impressão de texto Expandido
        /// </summary>
        /// <param name="texto">Texto ou parte de texto que será Expandido</param>
        public string Expandido(string texto)
        {
            string Comando = "\u001B" + "W" + "1" + texto + "\u001B" + "W" + "0";
            return impressoraBematech?.FonteLarguraDupla(texto) ?? Comando;
        }
        /// <summary>
        /// Retorna um comando permanente para que a impressora alinhe o texto centralizado (só impressora bematech)
        /// </summary>
        public string FixarAlinhamento_Centralizado()
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            else
                return impressoraBematech.FixarAlinhamentoCentralizado();
        }
        /// <summary>
        /// Fixa a impressora para imprimir em fonte condensada
        /// </summary>
        public string FixarFonte_Condensada()
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            else
                return impressoraBematech.AtivarCondensando();
        }
        /// <summary>
        /// Fixa a impressora para imprimir em negrito
        /// </summary>
        public string FixarFonte_Negrito()
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            else
                return impressoraBematech.AtivarNegrito();
        }
        /// <summary>
        /// Fixa a impressora para desfazer fonte em negrito
        /// </summary>
        public string Fonte_RemoverNegrito()
        {
            if (impressoraBematech == null)
                throw new ApplicationException("Este método só pode ser usado com impressora Bematech previamente configurada.");
            else
                return impressoraBematech.DesativarNegrito();
        }

        /// <summary>
        /// Retorna a Sequência de Comandos para Impressão de texto Centralizado
        /// </summary>
        /// <param name="texto">Texto ou parte de texto que será Centralizado</param>
        public string Centralizar(string texto, tFonte tipo, int modeloImp)
        {
            string valCentro = string.Empty;
            bool bReta = modeloImp > -1;
            switch (tipo)
            {
                case tFonte.Condensado:
                    int tamPagCond = (TamanhoCaracteresPagina_Condensado - texto.Length) / 2;
                    if (tamPagCond > 0)
                        valCentro = new String(' ', tamPagCond) + texto;
                    else
                        valCentro = texto;
                    return impressoraBematech?.Condensando(valCentro) ?? Condensado(valCentro);
                case tFonte.Expandido:
                    int tamPagExp = (TamanhoCaracteresPagina_Expandido - texto.Length) / 2;
                    if (tamPagExp > 0)
                        valCentro = new String(' ', tamPagExp) + texto;
                    else
                        valCentro = texto;
                    return impressoraBematech?.FonteExpandida(valCentro) ?? Expandido(valCentro);
                case tFonte.Normal:
                    int tamPagNorm = (TamanhoCaracteresPagina_Normal - texto.Length) / 2;
                    if (tamPagNorm > 0)
                        valCentro = new String(' ', tamPagNorm) + texto;
                    else
                        valCentro = texto;
                    return valCentro;
                default:
                    return texto;
            }
        }
        /// <summary>
        /// Envia o texto recebido à impressora sem finalizar o dispositivo
        /// </summary>
        public bool ImprimirSemFinalizarImpressora(string texto)
        {
            bool valida = impressoraBematech != null;
            impressoraBematech?.Imprimir(texto);
            return valida;
        }
        /// <summary>
        /// Envia o texto recebido à impressora e finaliza o dispositivo
        /// </summary>
        public bool Imprimir(string texto)
        {
            bool valida = impressoraBematech != null;
            impressoraBematech?.Imprimir(texto);            
            EncerrarImpressora();
            return valida;
        }
        /// <summary>
        /// Finaliza sinalizador da impressora
        /// </summary>
        public void EncerrarImpressora()
        {
            ((IDisposable)impressoraBematech)?.Dispose();
        }
    }
}
