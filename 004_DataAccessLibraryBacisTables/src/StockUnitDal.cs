/*
 * Carries one stock unit record's names, decimal count, conversion value and ChiledID on top of
 * the CommanFeilds_Dal fields.
 */
using System;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class StockUnitDal : CommanFeilds_Dal
    {
        public string UnitName { get; set; } = String.Empty;

        public string UnitNamePrint { get; set; } = String.Empty;

        public int NumberOfDecimal { get; set; }

        public int ConversionValue { get; set; }

        public int ChiledID { get; set; }
    }
}
