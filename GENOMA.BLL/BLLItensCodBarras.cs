/*
 * Business rules for item barcodes and the rows related to them. Reads by barcode list attach each
 * barcode's related rows through a second, shared business object. Deletion removes the related
 * rows before the barcode itself. The constructor that takes a connection gives both objects the
 * same connection.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLItensCodBarras : BusinessBase<ItensCodBarras, DALItensCodBarras>
    {
        /// <summary>
        /// Default helper for related rows; the connection constructor replaces it so both objects
        /// use the same connection.
        /// </summary>
        private BLLItensCodBarrasRelacionados BLLItensCodBarrasRelacionados { get; set; } = new BLLItensCodBarrasRelacionados();

        public BLLItensCodBarras()
        {
        }

        public BLLItensCodBarras(Conexoes conexao) : base(conexao)
        {
            BLLItensCodBarrasRelacionados = new BLLItensCodBarrasRelacionados(conexao);
        }

        /// <summary>
        /// Unlike ExibirPorIdItem, results here come back with their related rows already attached.
        /// </summary>
        public IEnumerable<ItensCodBarras> ExibirPorCodigoBarras(IEnumerable<string> codigos) => PreencherCodBarrasRelacionados(DataAccess.ExibirPorCodigoBarras(codigos));
        public IEnumerable<ItensCodBarras> ExibirPorIdItem(long idItem) => Exibir(
                                Where<ItensCodBarras>().Create(x => x.idItem, idItem)
            );

        /// <summary>
        /// Deletes related rows first, then the barcode, each matched by both idCodBarras and
        /// idItem. A null argument makes both keys 0.
        /// </summary>
        public void ExcluirCodigoDeBarras(ItensCodBarras itensCodBarras)
        {
            BLLItensCodBarrasRelacionados.Excluir(Where<ItensCodBarrasRelacionados>()
                    .Create(x => x.IdCodBarras, itensCodBarras?.idCodBarras ?? 0)
                    .AndAlso(Where<ItensCodBarrasRelacionados>().Create(x => x.IdItem, itensCodBarras?.idItem ?? 0))
                    );

            Excluir(Where<ItensCodBarras>()
                    .Create(x => x.idCodBarras, itensCodBarras?.idCodBarras ?? 0)
                    .AndAlso(Where<ItensCodBarras>().Create(x => x.idItem, itensCodBarras?.idItem ?? 0))
                    );
        }

        /// <summary>
        /// Loads related rows for all barcodes in one call, at once, then groups them by the
        /// (idCodBarras, idItem) pair. The grouping is lazy and mutates the inputs. For example,
        /// barcode (5, 10) with two related rows keyed (5, 10) gets both. A barcode with no match
        /// gets an empty list. Each related row gets a back-reference to its barcode.
        /// </summary>
        public IEnumerable<ItensCodBarras> PreencherCodBarrasRelacionados(IEnumerable<ItensCodBarras> codBarras)
            => codBarras.GroupJoin(
               BLLItensCodBarrasRelacionados
               .ExibirPorCodigoDeBarras(codBarras).ToList(),
               itemCodBarras => new { IdCodBarras = itemCodBarras.idCodBarras, IdItem = itemCodBarras.idItem },
               itensCodBarrasRelacionado => new { IdCodBarras = itensCodBarrasRelacionado.IdCodBarras, IdItem = itensCodBarrasRelacionado.IdItem },
               (itemCodBarras, itensCodBarrasRelacionado) => {
                   itemCodBarras.ItensCodBarrasRelacionados = itensCodBarrasRelacionado.Select(x => {
                       x.IdCodBarras = itemCodBarras.idCodBarras;
                       x.IdItem = itemCodBarras.idItem;
                       x.ItemCodBarras = itemCodBarras;
                       return x;
                   }).ToList();
                   return itemCodBarras;
               });
    }
}
