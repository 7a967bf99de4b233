/*
 * Manages paint colors together with their colorants. Lookups by code or name attach colorants
 * through ExibirComplete, while lookups by brand, base or filter return the data-access rows
 * without them. GravarCompleto replaces colors: it deletes the existing ones, saves the new ones,
 * then stamps each colorant with its saved color's Codigo and saves the colorants. Deletions
 * remove colorants before colors. MontarCorPeloItem builds an unsaved color from an item's text
 * fields and composition table.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GENOMA.BLL
{
    public class BLLTintaCor : BusinessBase<TintaCor, DALTintaCor>
    {
        /// <summary>
        /// These helpers are built here with the default constructor. The Conexoes constructor
        /// replaces them so that they use the same connection passed to the base.
        /// </summary>
        private BLLTintaCorante BLLTintaCorante { get; set; } = new BLLTintaCorante();

        private BLLItens BLLItens { get; set; } = new BLLItens();

        public BLLTintaCor() { }
        public BLLTintaCor(Conexoes conexao) : base(conexao)
        {
            BLLTintaCorante = new BLLTintaCorante(conexao);
            BLLItens = new BLLItens(conexao);
        }

        public TintaCor ExibirPorCodigo(long codigo)
        {
            // Returns null when no color has this code.
            return ExibirPorCodigo(new[] { codigo }).FirstOrDefault();
        }

        /// <summary>
        /// Exibe as cores, com seus corantes, de acordo com os códigos informados
        /// </summary>       
        /// <param name="codigos">Códigos das cores</param>
        public IEnumerable<TintaCor> ExibirPorCodigo(IEnumerable<long> codigos)
        {
            return ExibirComplete(DataAccess.ExibirPorCodigo(codigos));
        }

        public IEnumerable<TintaCor> ExibirPorFiltro(IEnumerable<string> marcas, TintaCor filtro)
        {
            return DataAccess.ExibirPorFiltro(marcas, filtro);
        }

        public IEnumerable<TintaCor> ExibirPorMarcaDeTinta(string marca)
        {
            return ExibirPorMarcaDeTinta(new[] { marca });
        }

        /// <summary>
        /// Exibe as cores de acordo com as marcas de tinta
        /// </summary>       
        /// <param name="marcas">Marcas de tintas</param>
        public IEnumerable<TintaCor> ExibirPorMarcaDeTinta(IEnumerable<string> marcas)
        {            
            return DataAccess.ExibirPorMarcaDeTinta(marcas);
        }

        public IEnumerable<TintaCor> ExibirPorBaseDeTinta(string marca)
        {
            return ExibirPorBaseDeTinta(new string[] { marca });
        }

        /// <summary>
        /// Exibe as cores de acordo com as bases de tinta
        /// </summary>       
        /// <param name="marcas">Nome base</param>
        public IEnumerable<TintaCor> ExibirPorBaseDeTinta(IEnumerable<string> marcas)
        {
            return DataAccess.ExibirPorBaseDeTinta(marcas);
        }
        
        /// <summary>
        /// Exibe a cor, com seus corantes, pelo nome
        /// </summary>       
        /// <param name="nome">Nome cor</param>
        public TintaCor ExibirPorNome(string nome)
        {
            // Returns null if the lookup yields null, because ExibirComplete passes a null input
            // through unchanged.
            return ExibirPorNome(new[] { nome })?.FirstOrDefault();
        }

        /// <summary>
        /// Exibe as cores, com seus corantes, pelos nomes
        /// </summary>       
        /// <param name="nomes">Nome cor</param>
        public IEnumerable<TintaCor> ExibirPorNome(IEnumerable<string> nomes)
        {
            return ExibirComplete(DataAccess.ExibirPorNome(nomes));
        }

        public IEnumerable<TintaCor> GravarCompleto(IEnumerable<TintaCor> instances)
        {
            var listaMarcaDetinta = instances.Select(x => x.MarcaTinta).Distinct();

            // If every incoming color has the brand "SHW", all stored colors of that brand are
            // deleted, not only the ones being saved.
            if (listaMarcaDetinta.Count() == 1 && listaMarcaDetinta.FirstOrDefault() == "SHW")
                ExcluirPorMarcaDeTinta(listaMarcaDetinta);
            else
            {
                // Otherwise only stored colors that equal an incoming one under TintaCor.COMPARER
                // are removed, along with their colorants. Other colors of the same brands are
                // kept.
                var tintasASeremRemovidas = ExibirPorMarcaDeTinta(listaMarcaDetinta)
                    .Where(x => instances.Contains(x, TintaCor.COMPARER))
                    .ToList();
                
                ExcluirCompleto(tintasASeremRemovidas);
            }
            
            // Pairs saved color i with the colorants of input color i, so it relies on Gravar
            // returning the saved colors in input order.
            instances = Gravar(instances).Select((cor, index) =>
            {
                cor.ListaCorantes = instances.ToList()[index].ListaCorantes.Select(corante =>
                {
                    // For example, if the saved color gets Codigo 42, each of its colorants gets
                    // CodigoCor 42 before the colorants are saved.
                    corante.CodigoCor = cor.Codigo;
                    return corante;
                }).ToList();
                return cor;
            }).ToList();

            // Passes the colorants that were just saved, so ExibirComplete does not query them
            // again.
            var result = ExibirComplete(instances, BLLTintaCorante.GravarCorantesPorCor(instances));
            return result;
        }

        public void ExcluirPorMarcaDeTinta(IEnumerable<string> marcas)
        {
            // Colorants are deleted first, before the colors they point to.
            BLLTintaCorante.ExcluirPorMarcaDeTinta(marcas);

            // Builds one MarcaTinta equality condition per brand.
            Excluir(marcas.Select(marca => WhereCollection<TintaCor>.CreateWhere(x => x.MarcaTinta, marca, Criteria.Igual)).ToArray());
        }

        public void ExcluirCompleto(IEnumerable<TintaCor> instances)
        {
            BLLTintaCorante.ExcluirCorantesPorCor(instances);

            Excluir(instances);
        }

        /// <summary>
        /// Exibe a cor com a composição completa, contendo os corantes
        /// </summary>
        private IEnumerable<TintaCor> ExibirComplete(IEnumerable<TintaCor> instances, IEnumerable<TintaCorante> listaCorantes = null)
        {
            // GroupJoin keeps every color, and a color with no matching colorant gets an empty
            // ListaCorantes. The colorant list is loaded for these colors only when none is passed
            // in. ListaCorantes is assigned when the result is enumerated, not when this method is
            // called.
            return instances?.GroupJoin(
                listaCorantes ?? BLLTintaCorante.ExibirCorantesPorCor(instances), 
                cor => cor.Codigo, 
                corante => corante.CodigoCor,
                    (cores, corantes) =>
                    {
                        cores.ListaCorantes = corantes?.ToList();
                        return cores;
                    });
        }

        public TintaCor MontarCorPeloItem(long idItem, string infoAdicional)
        {
            var item = BLLItens.Exibir(idItem);

            // Items without paint information give no color.
            if (string.IsNullOrEmpty(item.InformacoesTinta))
                return null;

            // Splits on the en dash character, not the hyphen. The description and the paint
            // information must each have exactly three parts and infoAdicional exactly two;
            // otherwise the method returns null.
            var nomeComposto = item.Descricao.Split('–');
            var infoAdicionalComposto = infoAdicional.Split('–');
            var infoTintaComposta = item.InformacoesTinta.Split('–');

            if (!(infoTintaComposta.Length == 3 && nomeComposto.Length == 3) || !(infoAdicionalComposto.Length == 2))
                return null;

            // The first part of the description is a short name that is mapped to a TamanhoBase
            // value.
            var sigla = nomeComposto[0];
            var tamanhoBase = sigla.GetEnumByShortName<TamanhoBase>();

            // NomeBase takes the whole infoAdicional string. ValorBase comes from column 9 of the
            // first composition row, and each following row becomes a colorant.
            return new TintaCor
            {
                CodigoCor = infoTintaComposta[0].Trim(),
                Colecao = infoTintaComposta[1].Trim(),
                SubColecao = infoTintaComposta[2].Trim(),
                NomeBase = infoAdicional,
                TamanhoBase = tamanhoBase,
                ValorBase = Convert.ToDecimal(item.DtComposicao.Rows.Cast<DataRow>().FirstOrDefault()[9]),
                NomeCor = nomeComposto[1].Trim(),
                ListaCorantes = item.DtComposicao.Rows
                .Cast<DataRow>().Skip(1)
                .Select(row =>
                {
                    var corante = new TintaCorante
                    {
                        NomeCorante = row[2].ToString(),
                        ValorCorantePorML = Convert.ToDecimal(row[9])
                    };

                    // Column 4 must hold a decimal for this cast. It is passed with the base size
                    // to set the colorant's milliliters.
                    corante.InformarMililitro((decimal)row[4], tamanhoBase);
                    return corante;
                })
                .ToList()
            };
        }
    }
}
