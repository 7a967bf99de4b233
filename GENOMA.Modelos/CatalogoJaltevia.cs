/*
 * Typed read-only view over one DataRow whose columns are read by position. The column count taken
 * at construction selects the layout: in the 11-column and 8-column layouts the money fields sit
 * at different indexes, and a field absent from a layout returns 0 or falls back to a related
 * field. Each numeric getter parses the cell text with decimal.TryParse on every read, so an empty
 * or unparsable cell comes back as 0.
 */
using System;
using System.Data;

namespace GENOMA.Modelos
{
	public class CatalogoJaltevia
	{
		private DataRow _linha;

		private int _qtdCol = 0;

		public CatalogoJaltevia(DataRow linha)
		{
			_linha = linha;
			// The count is read once here, and every layout-dependent getter branches on this
			// stored value.
			_qtdCol = linha.ItemArray.Length;
		}

		public string IpCode
		{
			get
			{
				// The row needs at least four columns for these text getters; a DBNull cell gives
				// an empty string.
				return _linha[0].ToString();
			}
		}

		public string Dimension
		{
			get
			{
				return _linha[1].ToString();
			}
		}

		public string Brand
		{
			get
			{
				return _linha[2].ToString();
			}
		}

		public string Pattern
		{
			get
			{
				return _linha[3].ToString();
			}
		}

		public decimal NETS1
		{
			get
			{
				string valor = _linha[4].ToString();

				decimal n;
				n = 0;
				// Parsing uses the current culture; a failed parse, including DBNull's empty text,
				// leaves n at 0.
				decimal.TryParse(valor, out n);
				return n;
			}
		}

		public decimal Impostos
		{
			get
			{
				// Index 5 in the 11-column layout, index 6 in the 8-column layout; any other count
				// gives 0.
				if (_qtdCol == 11)
				{
					string valor = _linha[5].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else if (_qtdCol == 8)
				{
					string valor = _linha[6].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					return 0;
				}
			}
		}

		public decimal TOTA1
		{
			get
			{
				if (_qtdCol == 11)
				{
					string valor = _linha[6].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else if (_qtdCol == 8)
				{
					string valor = _linha[7].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					return 0;
				}
			}
		}

		public decimal ZZEQ
		{
			get
			{
				if (_qtdCol == 11)
				{
					// A percent sign is stripped before parsing, so "15%" parses to 15.
					string valor = _linha[7].ToString().Replace("%", string.Empty);

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					return 0;
				}
			}
		}

		public decimal NETS2
		{
			get
			{
				if (_qtdCol == 11)
				{
					string valor = _linha[8].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					// Outside the 11-column layout there is no second net column, so NETS1 is
					// reused.
					return NETS1;
				}
			}
		}

		public decimal TAX
		{
			get
			{
				if (_qtdCol == 11)
				{
					string valor = _linha[9].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					return 0;
				}
			}
		}

		public decimal TOTA2
		{
			get
			{
				if (_qtdCol == 11)
				{
					string valor = _linha[10].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					// Outside the 11-column layout TOTA1 is reused, so an 8-column row reports the
					// same total twice.
					return TOTA1;
				}
			}
		}

		public decimal IBRX
		{
			get
			{
				// Only the 8-column layout has this field, at index 5, which the 11-column layout
				// uses for Impostos instead.
				if (_qtdCol == 8)
				{
					string valor = _linha[5].ToString();

					decimal n;
					n = 0;
					decimal.TryParse(valor, out n);
					return n;
				}
				else
				{
					return decimal.Zero;
				}
			}
		}

	}
}
