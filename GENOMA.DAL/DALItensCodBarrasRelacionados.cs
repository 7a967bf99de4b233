/*
 * Reads and rewrites the links between an item's barcodes and their related barcodes through the
 * base class's Exibir, Excluir and Gravar. Lookups match on (idItem, idCodBarras) pairs, and
 * Alterar deletes all of an item's links before saving the ones nested under its barcodes.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.DAL
{
    public class DALItensCodBarrasRelacionados : DataAccessBaseDB<ItensCodBarrasRelacionados>
    {
        public DALItensCodBarrasRelacionados() : base() { }
        public DALItensCodBarrasRelacionados(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// Each barcode adds one pair joined by OR; barcodes (5,1) and (5,2) give "(idItem = 5 AND
        /// idCodBarras = 1) OR (idItem = 5 AND idCodBarras = 2)".
        /// </summary>
        public IEnumerable<ItensCodBarrasRelacionados> ExibirPorCodigoDeBarras(
            IEnumerable<ItensCodBarras> itensCodBarras
        ) => this.Exibir(
                WhereCollection<ItensCodBarrasRelacionados>.CreateWhere(
                    string.Join(" OR ",
                        itensCodBarras.Select(x => $@"(idItem = {x.idItem} AND idCodBarras = {x.idCodBarras})")
                    )
                )
            );

        /// <summary>
        /// Replaces every linked barcode of the item: all existing links for idItem are deleted
        /// first, then the links nested under item.ItensCodBarras are saved.
        /// </summary>
        public IEnumerable<ItensCodBarrasRelacionados> Alterar(Itens item)
        {
            // The delete must come before Gravar, or the links just saved would be removed too.
            this.Excluir(
                WhereCollection<ItensCodBarrasRelacionados>.CreateWhere(x =>
                    x.IdItem, item?.idItem
                )
            );

            // A null barcode or a null related list adds nothing, because either one becomes an
            // empty sequence.
            return this.Gravar(
                item?.ItensCodBarras?.SelectMany(x =>
                    x?.ItensCodBarrasRelacionados ?? Enumerable.Empty<ItensCodBarrasRelacionados>()
                )
            );
        }
    }
}
