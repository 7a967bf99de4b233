using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using LeitorTintometrico.Infraestructure.Enums;
using LeitorTintometrico.Tintometrias;
using LeitorTintometrico.Tintometrias.Interfaces;

namespace LeitorTintometrico
{
    /// <summary>
    /// Reads a tinting machine's formula file: text, one colourant of a formula per line, fields
    /// separated by ';', the first line a header. Columns, in order:
    /// MARCA (the brand: short name such as CRL, name such as Coral, or the MarcasTintas member);
    /// CODIGO_COR; NOME_COR; NOME_BASE; CODIGO_PRODUTO; PRODUTO; COLECAO; SUBCOLECAO;
    /// ANOTACOES_QT; ANOTACOES_GL; ANOTACOES_LT; CORANTE;
    /// then for the quarter (QT), gallon (GL) and can (LT) in turn: ML; CAPACIDADE; ONCAS.
    /// Consecutive lines whose first eleven columns match are one formula; a formula line with no
    /// colourant name has no colourant. A blank quantity stays null; decimals take ',' or '.'.
    /// </summary>
    public class LeituraTintometrica
    {
        public const char SEPARADOR = ';';
        private const int COLUNAS_COR = 11;
        private const int COLUNAS = COLUNAS_COR + 1 + 3 * 3;

        public IEnumerable<ITintometria> EfetuarLeituraDoArquivo(string caminhoArquivo)
        {
            var lista = new List<ITintometria>();
            Tintometria atual = null;
            string chaveAtual = null;
            var linhas = File.ReadAllLines(caminhoArquivo, Encoding.UTF8);

            for (int i = 1; i < linhas.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(linhas[i]))
                    continue;

                var campos = linhas[i].Split(SEPARADOR).Select(x => x.Trim()).ToList();
                while (campos.Count < COLUNAS)
                    campos.Add(string.Empty);

                var chave = string.Join(SEPARADOR.ToString(), campos.Take(COLUNAS_COR));
                if (chave != chaveAtual)
                {
                    atual = new Tintometria
                    {
                        MarcaTinta = ObterMarca(campos[0], i + 1),
                        CodigoCor = campos[1],
                        NomeCor = campos[2],
                        NomeBase = campos[3],
                        CodigoProduto = campos[4],
                        Produto = campos[5],
                        Colecao = campos[6],
                        SubColecao = campos[7],
                        AnotacoesQuarto = campos[8],
                        AnotacoesGalao = campos[9],
                        AnotacoesLata = campos[10]
                    };
                    chaveAtual = chave;
                    lista.Add(atual);
                }

                if (campos[COLUNAS_COR] == string.Empty)
                    continue;

                atual.Corantes.Add(new Corante
                {
                    NomeCorante = campos[COLUNAS_COR],
                    Quarto = ObterDosagem(campos, COLUNAS_COR + 1, i + 1),
                    Galao = ObterDosagem(campos, COLUNAS_COR + 4, i + 1),
                    Lata = ObterDosagem(campos, COLUNAS_COR + 7, i + 1)
                });
            }

            return lista;
        }

        private static MarcasTintas ObterMarca(string texto, int linha)
        {
            foreach (MarcasTintas marca in Enum.GetValues(typeof(MarcasTintas)))
            {
                var display = (DisplayAttribute)typeof(MarcasTintas).GetField(marca.ToString())
                    .GetCustomAttributes(typeof(DisplayAttribute), false).FirstOrDefault();

                if (new[] { marca.ToString(), display?.ShortName, display?.Name }.Any(x => string.Equals(x, texto, StringComparison.OrdinalIgnoreCase)))
                    return marca;
            }

            throw new FormatException($"Linha {linha}: marca de tinta '{texto}' não reconhecida.");
        }

        /// <summary>
        /// A size whose three columns are blank has no dose (null).
        /// </summary>
        private static Dosagem ObterDosagem(IList<string> campos, int inicio, int linha)
        {
            if (campos.Skip(inicio).Take(3).All(string.IsNullOrEmpty))
                return null;

            return new Dosagem
            {
                Mililitro = ObterDecimal(campos[inicio], linha),
                Capacidade = ObterDecimal(campos[inicio + 1], linha),
                Oncas = campos[inicio + 2]
            };
        }

        private static decimal? ObterDecimal(string texto, int linha)
        {
            if (texto == string.Empty)
                return null;

            if (!decimal.TryParse(texto.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var valor))
                throw new FormatException($"Linha {linha}: quantidade '{texto}' inválida.");

            return valor;
        }
    }
}
